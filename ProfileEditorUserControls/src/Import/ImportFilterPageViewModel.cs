/*
 * Holds the bindable state of an import filter page: a file name, a text filter, a flag for
 * filtering by functional constraint with its list of constraints, and a tree of nodes. Each
 * property setter stores its value and raises PropertyChanged with the property's name, so WPF
 * bindings read the value again. The collections are ObservableCollection instances, so adds and
 * removes also reach the view. Each node keeps two child lists. A depth-first visual-tree search
 * finds elements of one type; the import page uses it to find its filter toggle buttons.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace ProfileEditor.UserControls.Import
{
    /// <summary>
    /// The data of ImportFilterPage: the file name, the IEDs with their report control blocks,
    /// the functional constraints and the filter mode.
    /// </summary>
    public class ImportFilterPageViewModel : INotifyPropertyChanged
    {
        #region Private Fields
        private string _strImportFileName;
        private string _strTextFilter;
        private bool _bFilterByFunctionalConstraint;
        /// <summary>
        /// Starts as an empty collection rather than null, so a binding to FunctionalConstraints
        /// always has a list to show.
        /// </summary>
        private ObservableCollection<string> _lstFunctionalConstraints = new ObservableCollection<string>();
        private ObservableCollection<HierarchicalStringViewModel> _lstTreeDataItemsSource = new ObservableCollection<HierarchicalStringViewModel>();
        /// <summary>
        /// This is a plain List, not an ObservableCollection, so items added or removed through
        /// SelectedItems raise no collection-changed notification.
        /// </summary>
        private List<HierarchicalStringViewModel> _lstSelectedItems = new List<HierarchicalStringViewModel>();
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties
        public string ImportFileName
        {
            get { return _strImportFileName; }
            // Every setter in these classes raises PropertyChanged on each set, even when the new
            // value equals the old one.
            set { _strImportFileName = value; OnPropertyChanged("ImportFileName"); }
        }

        public string TextFilter
        {
            get { return _strTextFilter; }
            set { _strTextFilter = value; OnPropertyChanged("TextFilter"); }
        }

        public bool FilterByFunctionalConstraint
        {
            get { return _bFilterByFunctionalConstraint; }
            set { _bFilterByFunctionalConstraint = value; OnPropertyChanged("FilterByFunctionalConstraint"); }
        }

        public ObservableCollection<string> FunctionalConstraints
        {
            get { return _lstFunctionalConstraints; }
            // Replacing the whole collection raises PropertyChanged, so a binding moves to the new
            // instance; changes inside the collection are reported by the collection itself.
            set { _lstFunctionalConstraints = value; OnPropertyChanged("FunctionalConstraints"); }
        }

        public ObservableCollection<HierarchicalStringViewModel> TreeDataItemsSource
        {
            // The property is get-only, so the instance created with the field lasts as long as
            // the view model and a binding set once keeps tracking it. Callers fill or clear it
            // rather than replace it.
            get { return _lstTreeDataItemsSource; }
        }

        /// <summary>
        /// Every IED and block that can be ticked.
        /// </summary>
        public ICollection<HierarchicalStringViewModel> SelectedItems
        {
            // The List is exposed as an ICollection, so callers can Add, Remove or Clear it
            // directly.
            get { return _lstSelectedItems; }
        }
        #endregion

        /// <summary>
        /// This is internal, so other classes in the assembly can raise a change for a named
        /// property. The handler is copied to a local first, so an unsubscription between the null
        /// check and the call cannot leave a null delegate to invoke.
        /// </summary>
        internal void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// An IED or report control block of the filter tree, in the page's view model.
    /// </summary>
    public class HierarchicalStringViewModel : INotifyPropertyChanged
    {
        #region Private Fields
        private string _strName;
        private string _strParentName;
        private bool _bVisible;
        private bool _bIsExpanded;
        private bool _bItemIsSelected;
        private bool _bItemIsSelectedViewable;
        private ObservableCollection<HierarchicalStringViewModel> _lstVisualChildren = new ObservableCollection<HierarchicalStringViewModel>();
        private ObservableCollection<HierarchicalStringViewModel> _lstChildren = new ObservableCollection<HierarchicalStringViewModel>();
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        public HierarchicalStringViewModel(ImportFilterPageViewModel owner)
        {
        }

        #region Properties
        public string Name
        {
            get { return _strName; }
            set { _strName = value; OnPropertyChanged("Name"); }
        }

        public string ParentName
        {
            get { return _strParentName; }
            set { _strParentName = value; OnPropertyChanged("ParentName"); }
        }

        public bool Visible
        {
            get { return _bVisible; }
            set { _bVisible = value; OnPropertyChanged("Visible"); }
        }

        public bool IsExpanded
        {
            get { return _bIsExpanded; }
            set { _bIsExpanded = value; OnPropertyChanged("IsExpanded"); }
        }

        public bool ItemIsSelected
        {
            get { return _bItemIsSelected; }
            set { _bItemIsSelected = value; OnPropertyChanged("ItemIsSelected"); }
        }

        public bool ItemIsSelectedViewable
        {
            get { return _bItemIsSelectedViewable; }
            set { _bItemIsSelectedViewable = value; OnPropertyChanged("ItemIsSelectedViewable"); }
        }

        /// <summary>
        /// The children the tree shows.
        /// </summary>
        public ObservableCollection<HierarchicalStringViewModel> VisualChildren
        {
            get { return _lstVisualChildren; }
            // Unlike Children, this collection can be replaced, and replacing it notifies the
            // tree, which then binds to the new list.
            set { _lstVisualChildren = value; OnPropertyChanged("VisualChildren"); }
        }

        /// <summary>
        /// The children kept while the tree does not show them.
        /// </summary>
        public ObservableCollection<HierarchicalStringViewModel> Children
        {
            get { return _lstChildren; }
        }
        #endregion

        /// <summary>
        /// Only the node's own setters raise its changes, because this method is private.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public static class VisualTreeExtensions
    {
        /// <summary>
        /// The visual descendants of parent of type T, depth first.
        /// </summary>
        public static IEnumerable<T> GetVisualChildren<T>(this DependencyObject parent) where T : DependencyObject
        {
            // The iterator is lazy, so the walk runs only as the caller enumerates and sees the
            // visual tree as it is at that moment. GetChildrenCount is evaluated again on each
            // pass.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                // For a child of another type, as gives null, so that child is not yielded but is
                // still searched below.
                T found = child as T;
                if (found != null)
                {
                    yield return found;
                }
                // The match is yielded before its descendants, giving pre-order. For a StackPanel
                // holding a Border holding a ToggleButton, the Border is skipped and the
                // ToggleButton is yielded from the recursive call. Each level of depth adds one
                // nested iterator.
                foreach (T descendant in child.GetVisualChildren<T>())
                {
                    yield return descendant;
                }
            }
        }
    }
}
