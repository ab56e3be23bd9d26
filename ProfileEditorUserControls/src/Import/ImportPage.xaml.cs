/*
 * LoadDataFromImport supplies the tree and the worker that every command and refresh use. Each
 * user action changes the selected item through the worker and then calls ShowTree. ShowTree
 * reruns the filters, rebuilds every node view model from the full tree or from the active
 * filter's results, and expands again the nodes whose paths were expanded before. The selection
 * command records the chosen leaf in _selectedLeaf. The filter buttons and the text box decide
 * which single filter is active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using ProfileEditor.Business;
using ProfileEditor.Business.ImportExport;

namespace ProfileEditor.UserControls.Import
{
    /// <summary>
    /// The reconciliation page of the import: the import tree with each item's status, filters
    /// for the unmatched and partly matched items and for names, and Match, Unmatch, Ignore, New
    /// and New (all) on the selected item. Complete Import raises SaveImport.
    /// </summary>
    public partial class ImportPage : UserControl
    {
        #region Private Fields
        /// <summary>
        /// This must be set by LoadDataFromImport before any command runs, because the commands
        /// call it without a null check.
        /// </summary>
        private IImportWorker _worker;
        private Tree<IImportItem> _tree;
        /// <summary>
        /// This is the data context of the tree view, and it is passed to every node CreateNode
        /// builds.
        /// </summary>
        private VirtualizedTreeViewModel _treeViewModel = new VirtualizedTreeViewModel();
        private List<FilterBase> _lstFilters = new List<FilterBase>();
        private FilterBase _activeFilter;
        /// <summary>
        /// A single instance is reused, and SetFilterName changes its text. It is not in
        /// _lstFilters, so ShowTree refreshes it separately, and only while it is active.
        /// </summary>
        private TreeLeafTextFilter _textFilter = new TreeLeafTextFilter(string.Empty);
        /// <summary>
        /// This always holds a leaf of the full tree, because CreateNode sets each node's Tag from
        /// _tree.NodeLookup. It is kept across rebuilds of the view.
        /// </summary>
        private TreeLeaf<IImportItem> _selectedLeaf;
        #endregion

        public event EventHandler<ImportSaveEventArgs> SaveImport;

        public ImportPage()
        {
            InitializeComponent();
            treeView.DataContext = _treeViewModel;
            treeView.Configuration = TreeConfiguration.None;
            // CreateNode sets a TreeLeaf as each Tag. The as cast gives null for any other tag,
            // which ChangeSelected and MatchSelected treat as no selection.
            treeView.SelectionChangedCommand = new clsRelayCommand(x => _selectedLeaf = ((IVirtualizedNodeViewModel)x).Tag as TreeLeaf<IImportItem>);
            treeView.MatchItemCommand = new clsRelayCommand(x => MatchSelected());
            // Re-match shares the same command object, so re-matching an item opens the same
            // search dialog as matching.
            treeView.ReMatchItemCommand = treeView.MatchItemCommand;
            treeView.UnmatchItemCommand = new clsRelayCommand(x => ChangeSelected(leaf => _worker.UnMatch(leaf)));
            treeView.IgnoreItemCommand = new clsRelayCommand(x => ChangeSelected(leaf => _worker.IgnoreItem(leaf)));
            treeView.NewItemCommand = new clsRelayCommand(x => ChangeSelected(leaf => CreateNew(leaf, false)));
            treeView.NewAllItemCommand = new clsRelayCommand(x => ChangeSelected(CreateNewAll));
            _lstFilters.Add(new TagUnmatchedFilter());
            _lstFilters.Add(new TagPartialMatchFilter());
            // Each filter button's DataContext is its FilterBase, which filterButton_Click reads
            // back.
            lstFilters.ItemsSource = _lstFilters;
        }

        public void LoadDataFromImport(Tree<IImportItem> tree, IImportWorker worker)
        {
            _tree = tree;
            _worker = worker;
            // The active filter is cleared, so the new tree is first shown unfiltered.
            _activeFilter = null;
            ShowTree();
        }

        #region Private Methods
        /// <summary>
        /// Shows the tree, or the results of the active filter, keeping what was expanded.
        /// </summary>
        private void ShowTree()
        {
            // The expanded paths are captured before the nodes are replaced. Each rebuild creates
            // new node objects, so a leaf's Path is what identifies it across a rebuild.
            HashSet<string> setExpanded = new HashSet<string>(_treeViewModel.VisibleNodes.Where(x => x.IsExpanded).Select(x => ((TreeLeaf<IImportItem>)x.Tag).Path));

            foreach (FilterBase filter in _lstFilters)
            {
                // Every button filter is rerun on each refresh, active or not, with the full tree
                // passed as both arguments.
                filter.UpdateFilter(_tree, _tree);
            }
            if (_activeFilter == _textFilter)
            {
                _textFilter.UpdateFilter(_tree, _tree);
            }

            // shown is null before a tree is loaded or when the filter has no results; the view
            // then gets an empty list.
            Tree<IImportItem> shown = (_activeFilter == null) ? _tree : _activeFilter.FilterResults;
            List<IVirtualizedNodeViewModel> lstNodes = (shown == null) ? new List<IVirtualizedNodeViewModel>()
                : shown.Base.Children.Select(x => CreateNode(x)).ToList();
            treeView.ItemsSource = lstNodes;

            // Expand runs on the new nodes after they are bound. It only descends into nodes it
            // expands, so a node whose parent was collapsed stays collapsed even if its own path
            // is in the set.
            Expand(lstNodes, setExpanded);
        }

        /// <summary>
        /// The shown leaf may come from a filter's results. The node's text, status and Tag come
        /// from the leaf with the same Path in the full tree, so actions apply to the real item.
        /// Its children come from the shown leaf, so only filtered children appear. For example, a
        /// leaf named Q1 with status NoMatch is labelled "Q1   [NoMatch]".
        /// </summary>
        private IVirtualizedNodeViewModel CreateNode(TreeLeaf<IImportItem> shownLeaf)
        {
            TreeLeaf<IImportItem> leaf = _tree.NodeLookup[shownLeaf.Path];
            VirtualizedNodeViewModel node = new VirtualizedNodeViewModel(leaf.Name + "   [" + leaf.Data.Status + "]", _treeViewModel, shownLeaf.Children.Count > 0);
            node.Tag = leaf;
            node.ItemStatus = leaf.Data.Status;
            foreach (TreeLeaf<IImportItem> child in shownLeaf.Children)
            {
                node.Children.Add(CreateNode(child));
            }

            return node;
        }

        private static void Expand(IEnumerable<IVirtualizedNodeViewModel> nodes, HashSet<string> setExpanded)
        {
            // ToList takes a snapshot, so the loop is unaffected if setting IsExpanded alters the
            // node collections.
            foreach (IVirtualizedNodeViewModel node in nodes.ToList())
            {
                if (setExpanded.Contains(((TreeLeaf<IImportItem>)node.Tag).Path))
                {
                    node.IsExpanded = true;
                    Expand(node.Children, setExpanded);
                }
            }
        }

        private void ChangeSelected(Action<TreeLeaf<IImportItem>> change)
        {
            // With no selection, both the action and the refresh are skipped.
            if (_selectedLeaf == null)
            {
                return;
            }

            change(_selectedLeaf);
            // The refresh comes after the change, so the tree shows the item's new status.
            ShowTree();
        }

        private void CreateNewAll(TreeLeaf<IImportItem> leaf)
        {
            // Every NoMatch item in the leaf's subtree, visited breadth-first, goes through
            // CreateNew without force. Each one that fails validation therefore opens its own edit
            // dialog.
            IEnumerator<TreeLeaf<IImportItem>> enumerator = leaf.GetBreadthFirstEnumerator(true);
            while (enumerator.MoveNext())
            {
                // Groups and items that are already matched or ignored are skipped.
                if (enumerator.Current.Data.Status == ImportItemStatus.NoMatch && !(enumerator.Current.Data is ImportGroup))
                {
                    CreateNew(enumerator.Current, false);
                }
            }
        }

        /// <summary>
        /// Lets the user search a tag or device type to match the selected item to, or create it.
        /// </summary>
        private void MatchSelected()
        {
            // Groups cannot be matched, so for a group no dialog opens and no refresh happens.
            if (_selectedLeaf == null || _selectedLeaf.Data is ImportGroup)
            {
                return;
            }

            // A Windows Forms dialog hosts ucImportMatch, and both are disposed when the using
            // blocks end.
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            using (ucImportMatch match = new ucImportMatch(_worker))
            {
                match.SetData(_selectedLeaf);
                match.ItemSelected += (sender, e) =>
                {
                    // An empty Id is ignored and the dialog stays open.
                    if (!string.IsNullOrEmpty(e.Id))
                    {
                        _worker.MatchItem(e.Leaf, e.Id);
                        // Setting DialogResult on a modal form closes it and makes ShowDialog
                        // return.
                        form.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                };
                match.ItemNewlyCreated += (sender, e) =>
                {
                    CreateNew(e.Leaf, e.Force);
                    form.DialogResult = System.Windows.Forms.DialogResult.OK;
                };
                form.Text = _selectedLeaf.Name;
                form.ClientSize = match.Size;
                form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                form.Controls.Add(match);
                // ShowDialog blocks until one of the handlers or the user closes the form.
                form.ShowDialog();
            }

            // The tree is refreshed however the dialog closed.
            ShowTree();
        }

        /// <summary>
        /// As in ucImportMaster: a forced create, or an item that fails validation, goes through
        /// the item's edit dialog; a cancelled dialog leaves the item unmatched.
        /// </summary>
        private void CreateNew(TreeLeaf<IImportItem> leaf, bool force)
        {
            // The worker's dialog rows are reached through a node holding the item, as ucImportMatch makes.
            System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(leaf.Name) { Tag = leaf.Data };
            // If the item is not forced and passes validation, it is created without a dialog. If
            // it is forced or fails validation, the edit dialog decides. For example, with force
            // false and ValidateNode false the dialog opens, and cancelling it unmatches the item.
            if ((!force && _worker.ValidateNode(node)) || EditDialogSuccess(node))
            {
                _worker.CreateNew(leaf);
            }
            else
            {
                _worker.UnMatch(leaf);
            }
        }

        /// <summary>
        /// The edit dialogs of the item types an SCL import has: tags and device types.
        /// </summary>
        private bool EditDialogSuccess(System.Windows.Forms.TreeNode node)
        {
            // Item types other than Tag and DeviceType fall through to false, which makes
            // CreateNew unmatch the item.
            switch (_worker.GetNodeType(node))
            {
                case ImportItemType.Tag: return ucImportMaster.LetUserEditTag(_worker, node);
                case ImportItemType.DeviceType: return ucImportMaster.LetUserEditDeviceType(_worker, node);
            }
            return false;
        }
        #endregion

        #region Event Handlers
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // With no subscriber, the click does nothing.
            if (SaveImport != null)
            {
                SaveImport(this, new ImportSaveEventArgs(true));
            }
        }

        /// <summary>
        /// One filter at a time: a pressed filter button shows its results, pressing it again the
        /// whole tree.
        /// </summary>
        private void filterButton_Click(object sender, RoutedEventArgs e)
        {
            // The cast assumes this handler is wired only to ToggleButtons.
            ToggleButton button = (ToggleButton)sender;
            // IsChecked is a nullable bool, so an indeterminate state counts as unchecked and
            // clears the filter.
            _activeFilter = (button.IsChecked == true) ? (FilterBase)button.DataContext : null;
            // Clearing the text raises TextChanged. _activeFilter is no longer the text filter, so
            // that handler returns early and the button's choice stands.
            txtFilter.Text = string.Empty;
            // Unchecking the other buttons keeps one button filter at a time.
            foreach (ToggleButton other in lstFilters.GetVisualChildren<ToggleButton>().Where(x => x != button))
            {
                other.IsChecked = false;
            }
            ShowTree();
        }

        private void txtFilter_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Empty text while another filter, or none, is active returns at once and leaves that
            // filter in place.
            if (txtFilter.Text.Length == 0 && _activeFilter != _textFilter)
            {
                return;
            }

            _textFilter.SetFilterName(txtFilter.Text);
            // Non-empty text makes the text filter active and replaces any button filter. Empty
            // text turns it off and shows the full tree.
            _activeFilter = (txtFilter.Text.Length == 0) ? null : _textFilter;
            ShowTree();
        }
        #endregion

        /// <summary>
        /// A command that runs an action.
        /// </summary>
        private class clsRelayCommand : ICommand
        {
            private readonly Action<object> _execute;

            public clsRelayCommand(Action<object> execute)
            {
                _execute = execute;
            }

            public event EventHandler CanExecuteChanged
            {
                // CanExecute always returns true and this event is never raised, so the bound
                // controls stay enabled.
                add { }
                remove { }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                // The command parameter is passed through unchanged; for SelectionChangedCommand
                // it is the selected node view model.
                _execute(parameter);
            }
        }
    }
}
