/*
 * Builds a two-level tree from the import worker's SCLImportFilter list, with one node per Ied
 * value and under it one node per report control block, and lets the user narrow what gets
 * imported. LoadDataFromImport must run first, because the tree, the text filter's node snapshot
 * and the functional-constraint list all come from it. The two radio handlers switch modes by
 * moving the block nodes between each Ied node's VisualChildren and Children. The text box only
 * toggles Visible on nodes. On submit, SetUserSelectedFilters removes the unchosen entries from
 * _filters in place, and then SubmitFilters is raised.
 */
using ProfileEditor.Business.ImportExport;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ProfileEditor.UserControls.Import
{
    public partial class ImportFilterPage : UserControl
    {
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private IImportWorker Worker;
        /// <summary>
        /// Created at field initialisation so that the constructor can assign it as DataContext
        /// before any data is loaded.
        /// </summary>
        private ImportFilterPageViewModel _viewModel = new ImportFilterPageViewModel();
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private List<ImportFilterBase> _filters;
        /// <summary>
        /// Snapshot of the top-level Ied nodes taken after loading; it holds the same node objects
        /// as TreeDataItemsSource, so Visible changes made through it show in the tree.
        /// </summary>
        private ObservableCollection<HierarchicalStringViewModel> _defaultFilterViewModel;

        public ImportFilterPage()
        {
            InitializeComponent();
            this.DataContext = _viewModel;
        }

        /// <summary>
        /// Initial pass of user managed actions (populate list, select first item).
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public void LoadDataFromImport(IImportWorker worker)
        {
            this.Worker = worker;
            // A null worker throws here. A null filter list returns before anything is built,
            // leaving the tree empty and making SetUserSelectedFilters a no-op.
            this._filters = worker.GetDeviceRcbFilters();

            if (_filters == null) return;

            _viewModel.ImportFileName = Path.GetFileName(worker.ImportFilePath);

            // Only SCLImportFilter entries get tree nodes; entries of other types stay in _filters
            // until submit, where the RemoveAll drops them.
            IEnumerable<SCLImportFilter> filters = _filters.OfType<SCLImportFilter>();

            // GroupBy keeps devices in first-appearance order and keeps each device's filters in
            // their original order.
            var iedGroupings = filters.GroupBy(f => f.Ied);
            foreach (var ied in iedGroupings)
            {
                HierarchicalStringViewModel iedHierarchicalStringViewModel = new HierarchicalStringViewModel(_viewModel)
                {
                    Name = ied.Key,
                    Visible = true,
                    VisualChildren = new ObservableCollection<HierarchicalStringViewModel>(
                    ied.Select(i =>
                    {
                        HierarchicalStringViewModel rcbHierarchicalStringViewModel = new HierarchicalStringViewModel(_viewModel);
                        // For example, LogicalDevice "LD0", LogicalNode "LLN0" and ReportControl
                        // "rcb01" give the node name "LD0.LLN0.rcb01"; SetUserSelectedFilters
                        // rebuilds this exact string to match nodes back to filters.
                        rcbHierarchicalStringViewModel.Name = (i.LogicalDevice + "." + i.LogicalNode + "." + i.ReportControl);
                        rcbHierarchicalStringViewModel.Visible = true;
                        // The page opens in report control block mode, whose handler ran before any node existed.
                        rcbHierarchicalStringViewModel.ItemIsSelectedViewable = true;
                        // Block names repeat across devices, so ParentName is what ties a block
                        // node to its filter's Ied when selections are matched.
                        rcbHierarchicalStringViewModel.ParentName = ied.Key;
                        return rcbHierarchicalStringViewModel;
                    }).ToList())
                };

                _viewModel.TreeDataItemsSource.Add(iedHierarchicalStringViewModel);
                // SelectedItems receives every node, whether it is checked or not; the user's
                // actual choice is read later from each node's ItemIsSelected and
                // ItemIsSelectedViewable flags.
                _viewModel.SelectedItems.Add(iedHierarchicalStringViewModel);
                foreach (var child in iedHierarchicalStringViewModel.VisualChildren)
                {
                    _viewModel.SelectedItems.Add(child);
                }
            }

            // When the import has exactly one device, that device's node starts checked.
            if (_viewModel.TreeDataItemsSource.Count == 1)
            {
                _viewModel.TreeDataItemsSource[0].ItemIsSelected = true;
            }

            _defaultFilterViewModel = new ObservableCollection<HierarchicalStringViewModel>(_viewModel.TreeDataItemsSource);
            // Categories come from the first filter only, and all devices are assumed to share
            // them. When no SCLImportFilter exists the category list stays empty.
            SCLImportFilter firstFilter = filters.FirstOrDefault();
            _viewModel.FunctionalConstraints = new ObservableCollection<string>(firstFilter == null ? Enumerable.Empty<string>() : firstFilter.FunctionalConstraints.OrderBy(fc => fc));
            // Preselects the entry equal to "CO" if the list has one; otherwise FirstOrDefault
            // yields null and nothing is selected.
            lstFunctionalConstraints.SelectedItem = _viewModel.FunctionalConstraints.FirstOrDefault(fc => fc == "CO");
        }

        public event EventHandler<System.EventArgs> SubmitFilters;
        protected void InvokeSubmitFilters(object sender, System.EventArgs args)
        {
            if (SubmitFilters != null)
                SubmitFilters(sender, args);
        }

        private void txtFilter_Loaded(object sender, RoutedEventArgs e)
        {
            Image btn = ((TextBox)sender)
                    .GetVisualChildren<Image>()
                    .Where(i => i.Name == "imgXFilter")
                    .FirstOrDefault();
            if (btn != null)
                btn.MouseLeftButtonUp += xFilterImage_MouseLeftButtonUp;
        }

        private void xFilterImage_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            _viewModel.TextFilter = String.Empty;
        }

        private void SetNodesVisibile(bool isVisible)
        {
            // Children is reset along with VisualChildren because in functional-constraint mode
            // the block nodes live in Children.
            foreach (HierarchicalStringViewModel iedNode in _defaultFilterViewModel)
            {
                iedNode.Visible = isVisible;
                foreach (HierarchicalStringViewModel child in iedNode.VisualChildren)
                    child.Visible = isVisible;
                foreach (HierarchicalStringViewModel child in iedNode.Children)
                    child.Visible = isVisible;
            }
        }

        private void txtFilter_TextChanged(object sender, TextChangedEventArgs e)
        {
            SetNodesVisibile(true);
            if (String.IsNullOrEmpty(txtFilter.Text))
                return;


            string parentFilter;
            string childFilter = String.Empty;

            // Only the first '.' splits the text. For example, "ied1.ld0" gives parent "ied1" and
            // child "ld0", and "a.b.c" gives child "b.c". Both parts are lower-cased so that
            // matching ignores case.
            if (txtFilter.Text.Contains('.'))
            {
                parentFilter = txtFilter.Text.Substring(0, txtFilter.Text.IndexOf('.')).ToLowerInvariant();
                childFilter = txtFilter.Text.Substring(txtFilter.Text.IndexOf('.') + 1).ToLowerInvariant();
            }
            else
            {
                parentFilter = txtFilter.Text.ToLowerInvariant();
            }

            // Text such as "ied1." leaves the child part empty and falls to device-only filtering.
            // Text such as ".ld0" gives an empty parent part, which every name contains, so only
            // blocks are filtered.
            if (!String.IsNullOrEmpty(childFilter))
            {
                foreach (var vm in _defaultFilterViewModel.Where(vm => !vm.Name.ToLowerInvariant().Contains(parentFilter)))
                    vm.Visible = false;
                IEnumerable<HierarchicalStringViewModel> matchingIeds = _defaultFilterViewModel.Where(vm => vm.Name.ToLowerInvariant().Contains(parentFilter));
                if (matchingIeds.Count() > 0)
                {
                        // Blocks hidden here are made visible again by SetNodesVisibile, which
                        // resets devices and their blocks when the text changes.
                        foreach (HierarchicalStringViewModel child in matchingIeds.SelectMany(r => r.VisualChildren.Where(c => !c.Name.ToLowerInvariant().Contains(childFilter))))
                        {
                            child.Visible = false;
                        }
                }
            }
            else
            {
                foreach (var vm in _defaultFilterViewModel.Where(vm => !vm.Name.ToLowerInvariant().Contains(parentFilter)))
                    vm.Visible = false;
            }

        }

        private void collapseAllSpnl_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Only top-level device nodes are touched, because block nodes sit one level below
            // them.
            foreach (var iedViewModel in _viewModel.TreeDataItemsSource)
            {
                iedViewModel.IsExpanded = false;
            }
        }

        private void expandAllSpnl_MouseUp(object sender, MouseButtonEventArgs e)
        {
            foreach (var iedViewModel in _viewModel.TreeDataItemsSource)
            {
                iedViewModel.IsExpanded = true;
            }
        }

        /// <summary>
        /// Ordering of RCBs is moved to the Children of each IED.
        /// </summary>
        private void radioFC_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            foreach (var iedViewModel in _viewModel.TreeDataItemsSource)
            {
                // Clearing first keeps the blocks from being listed twice if this mode is checked
                // more than once.
                iedViewModel.Children.Clear();
                iedViewModel.ItemIsSelectedViewable = true;
                foreach (var rcbViewModel in iedViewModel.VisualChildren)
                {
                    iedViewModel.Children.Add(rcbViewModel);
                    rcbViewModel.ItemIsSelectedViewable = false;
                }
                iedViewModel.VisualChildren.Clear();
            }
        }

        /// <summary>
        /// Ordering of RCBs is moved to the VisualChildren of each IED.
        /// </summary>
        private void radioRCB_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            foreach (var iedViewModel in _viewModel.TreeDataItemsSource)
            {
                // This is the reverse of the category mode move. It runs once at load through the
                // initially checked radio button, before any node exists, so LoadDataFromImport
                // shows the blocks' checkboxes itself. Clearing first keeps the blocks from being
                // listed twice.
                iedViewModel.VisualChildren.Clear();
                iedViewModel.ItemIsSelectedViewable = false;
                foreach (var rcbViewModel in iedViewModel.Children)
                {
                    iedViewModel.VisualChildren.Add(rcbViewModel);
                    rcbViewModel.ItemIsSelectedViewable = true;
                }
                iedViewModel.Children.Clear();
            }
        }

        private void SetUserSelectedFilters()
        {
            if (_filters == null) return;
            var user = _filters.OfType<SCLImportFilter>();
            // Requiring ItemIsSelectedViewable counts only the nodes whose checkboxes show in the
            // current mode: device nodes in functional-constraint mode and block nodes in block
            // mode.
            List<HierarchicalStringViewModel> userSelectedItems = _viewModel.SelectedItems.Where(s => s.ItemIsSelected && s.ItemIsSelectedViewable).ToList();

            List<SCLImportFilter> selectedFilters;
            if (_viewModel.FilterByFunctionalConstraint)
            {
                // Keeps every filter whose Ied matches a checked device node by name, and
                // overwrites each kept filter's FunctionalConstraints with the constraints
                // selected in the list box. This changes the filter objects in place.
                selectedFilters = user.Where(f => userSelectedItems.FirstOrDefault(s => s.Name == f.Ied) != null).ToList();
                foreach (var sf in selectedFilters)
                {
                    sf.FunctionalConstraints.Clear();
                    sf.FunctionalConstraints.AddRange(lstFunctionalConstraints.SelectedItems.OfType<string>());
                }
            }
            else
            {
                // A filter is kept only when both its Ied and its rebuilt
                // "LogicalDevice.LogicalNode.ReportControl" name match a checked block node, so
                // blocks that share a name under different devices stay distinct.
                selectedFilters = user.Where(f => userSelectedItems.FirstOrDefault(s=>s.ParentName == f.Ied && s.Name == (f.LogicalDevice+"."+f.LogicalNode+"."+f.ReportControl)) != null).ToList();
                //enforce using all FC as indicated by the user in the UI
                selectedFilters.ForEach(f => { f.FunctionalConstraints.Clear(); });
            }

            // The cast gives null for any entry that is not an SCLImportFilter, and
            // selectedFilters never holds null, so those entries are removed together with the
            // unchosen ones.
            _filters.RemoveAll(f => !selectedFilters.Contains(f as SCLImportFilter));

        }

        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            // Pruning must finish before the event is raised, so that handlers reading the
            // worker's filters see only the user's choice.
            SetUserSelectedFilters();
            InvokeSubmitFilters(this, new System.EventArgs());
        }
    }
}
