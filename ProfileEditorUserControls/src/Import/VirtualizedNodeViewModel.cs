/*
 * Models one node of a tree shown as indented rows: each node keeps its children, its check and
 * expansion state, and derived display values such as indentation, arrow angle and colours.
 * Expansion and checking go through the owning tree view model held in Container: changing
 * IsExpanded calls its ToggleExpanded, and checking cascades to children only when its
 * CheckChildrenWithParent is set. Changes are announced through INotifyPropertyChanged, and
 * IsChecked also announces the colour properties that depend on it. Replacing the child list
 * through SetChildren ends by calling Init on the tree view model passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.ComponentModel;
using ProfileEditor.Business.ImportExport;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace ProfileEditor.UserControls.Import
{
    public class VirtualizedNodeViewModel : IVirtualizedNodeViewModel, INotifyPropertyChanged
    {

        ImportItemStatus _itemStatus = ImportItemStatus.Unmatched;

        private bool _isExpanded;
        private bool _isChecked;

        /// <summary>
        /// Replaced wholesale by SetChildren, which keeps the caller's list object itself rather
        /// than a copy.
        /// </summary>
        private IList<IVirtualizedNodeViewModel> _children;

        public string Name { get; set; }

        public object Tag { get; set; }

        public IVirtualizedTreeViewModel Container { get; set; }

        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                // Each child's setter repeats this step, so a whole subtree follows when cascading
                // is on; descendants raise their notifications before this node raises its own.
                _isChecked = value;
                // Container must be set here; a node built with a null container throws
                // NullReferenceException on any check change.
                if (Container.CheckChildrenWithParent)
                {
                    foreach (var child in Children)
                    {
                        child.IsChecked = value;
                    }
                }

                OnPropertyChanged("IsChecked");
                OnPropertyChanged("FillColor");
                OnPropertyChanged("StrokeColor");
            }
        }

        public bool ShowCheckBox
        {
            // && binds tighter than ||, so this is true for every node under CheckboxOnEveryNode,
            // or only for childless nodes under CheckboxOnLeafOnly.
            get { return Container.Configuration == TreeConfiguration.CheckboxOnEveryNode ||
                Container.Configuration == TreeConfiguration.CheckboxOnLeafOnly && Children != null && Children.Count == 0;
            }
        }

        public bool IsFolder { get; set; }

        public int Index { get; set; }

        public int Indentation { get; set; }

        /// <summary>
        /// Fifteen units per level, e.g. Indentation 3 gives 45.
        /// </summary>
        public double IndentationDistance { get { return Indentation * 15; } }

        public SolidColorBrush FillColor
        {
            get
            {
                // Expanded wins over checked descendants; a collapsed node with a checked
                // descendant at any depth shows cyan. A new brush is built on every read.
                if (IsExpanded) { return new SolidColorBrush(Colors.DarkGray); }
                if (HasCheckedChildren(Children)) { return new SolidColorBrush(Colors.Cyan); }
                return new SolidColorBrush(Colors.LightGray);
            }
        }
        public SolidColorBrush StrokeColor
        {
            get
            {
                if (IsExpanded) { return new SolidColorBrush(Colors.Black); }
                if (HasCheckedChildren(Children)) { return new SolidColorBrush(Colors.Green); }
                return new SolidColorBrush(Colors.LightGray);
            }
        }


        public ImportItemStatus ItemStatus
        {
            get
            {
                return _itemStatus ;
            }
            set
            {
                // The early return means ItemStatus is raised only on a real change.
                if (_itemStatus == value) return;
                _itemStatus = value;
                OnPropertyChanged("ItemStatus");

            }
        }

        public int Count
        {
            get
            {
                // Counts this node plus all descendants, e.g. a node with two childless children
                // gives 1 + 1 + 1 = 3; every child must be a VirtualizedNodeViewModel or the cast
                // throws InvalidCastException.
                return 1 + Children.Sum(c => ((VirtualizedNodeViewModel)c).Count);
            }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                // The early return keeps ToggleExpanded from being called when nothing changes,
                // which also limits SetExpansionAll to nodes that really flip.
                if (_isExpanded == value) return;

                _isExpanded = value;
                OnPropertyChanged("IsExpanded");
                OnPropertyChanged("ArrowAngle");

                Container.ToggleExpanded(this);
            }
        }

        public double ArrowAngle { get { return _isExpanded ? 45 : 0; } }

        public Visibility ExpanderVisibility
        {
            get
            {
                if (Children != null && Children.Count() > 0)
                    return Visibility.Visible;
                return Visibility.Collapsed;
            }
        }



        public IList<IVirtualizedNodeViewModel> Children { get { return _children; } }

        public VirtualizedNodeViewModel(string name, IVirtualizedTreeViewModel container)
        {
            _children = new List<IVirtualizedNodeViewModel>();
            this.Name = name;
            Container = container;
        }

        public VirtualizedNodeViewModel(string name, IVirtualizedTreeViewModel container, bool isFolder)
            : this(name, container)
        {
            this.IsFolder = isFolder;
        }

        /// <summary>
        /// Writes the field only: no notifications and no ToggleExpanded call, so bindings show the
        /// old state until they re-read it.
        /// </summary>
        public void ResetIsExpanded()
        {
            _isExpanded = false;
        }

        public void SetExpansionAll(bool isExpanded)
        {
            // This node changes before its children, so ToggleExpanded sees a parent before any of
            // its descendants.
            IsExpanded = isExpanded;

            foreach (IVirtualizedNodeViewModel child in Children)
            {
                child.SetExpansionAll(isExpanded);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
        public void SetChildren(IEnumerable<IVirtualizedNodeViewModel> children, IVirtualizedTreeViewModel root)
        {
            // A null sequence leaves the current children in place and skips the Init call.
            if (children == null)
                return;
            // The cast throws InvalidCastException when the sequence is not an IList.
            _children = (IList<IVirtualizedNodeViewModel>)children;
            root.Init();
        }

        private static bool HasCheckedChildren(IEnumerable<IVirtualizedNodeViewModel> nodes)
        {
            // The direct level is checked first, then each child's own children, so a checked
            // grandchild also counts.
            if (nodes.Any(node => node.IsChecked)) { return true; }
            return nodes.Any(node => HasCheckedChildren(node.Children));
        }

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

    }

}
