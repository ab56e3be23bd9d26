/*
 * Hosts a tree of node view models as rows of a list control and passes user actions to outside
 * code. The DataContext must be a VirtualizedTreeViewModel: ItemsSource changes go to that model's
 * RootNode, and the write-only Configuration and CheckChildrenWithParent properties are forwarded
 * to it, so it has to be in place before any of them is assigned. Context menu clicks and
 * selection changes are passed to bindable ICommand properties, each skipped while unset. Clicks
 * on a row's expand arrow surface as the bubbling ItemToggleButtonClicked routed event carrying
 * that row's node, and a mouse-up on the list checks a selected leaf or expands a selected branch.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel;

namespace ProfileEditor.UserControls.Import
{
    public partial class VirtualizedTreeView : UserControl, INotifyPropertyChanged
    {
        public VirtualizedTreeView()
        {
            // Loads the control's markup, which defines VirtualizingListBox used below.
            InitializeComponent();
        }


        /// <summary>
        /// Bubble routing lets any ancestor element listen for arrow clicks from every row without
        /// holding a reference to this control.
        /// </summary>
        public static readonly RoutedEvent ItemToggleButtonClickedEvent = EventManager.RegisterRoutedEvent("ItemToggleButtonClicked", RoutingStrategy.Bubble, typeof(ToggleButtonClickRoutedEventHandler), typeof(VirtualizedTreeView));


        /// <summary>
        /// This node has no container. It is replaced by the row's node when an arrow is pressed
        /// or clicked.
        /// </summary>
        VirtualizedNodeViewModel _clickedNodeViewModelObject = new VirtualizedNodeViewModel("name", null);

        #region CustomEvents
        /// <summary>
        /// The CLR event wraps the routed event through AddHandler and RemoveHandler, so handlers
        /// attached either way receive the same raises.
        /// </summary>
        public event ToggleButtonClickRoutedEventHandler ItemToggleButtonClicked
        {
            add { AddHandler(ItemToggleButtonClickedEvent, value); }
            remove { RemoveHandler(ItemToggleButtonClickedEvent, value); }
        }
        #endregion CustomEvents


        #region Commands Properties
        /// <summary>
        /// Match Command
        /// </summary>
        public static readonly DependencyProperty MatchItemCommandProperty = DependencyProperty.Register("MatchItemCommand", typeof(ICommand), typeof(VirtualizedTreeView));

        /// <summary>
        /// Match Command
        /// </summary>
        public ICommand MatchItemCommand
        {
            // The command properties are registered without metadata, so each defaults to null,
            // and every click handler below checks for that before executing.
            get { return (ICommand)GetValue(MatchItemCommandProperty); }
            set { SetValue(MatchItemCommandProperty, value); }
        }


        /// <summary>
        /// ReMatch Command
        /// </summary>
        public static readonly DependencyProperty ReMatchItemCommandProperty = DependencyProperty.Register("ReMatchItemCommand", typeof(ICommand), typeof(VirtualizedTreeView));

        /// <summary>
        /// ReMatch Command
        /// </summary>
        public ICommand ReMatchItemCommand
        {
            get { return (ICommand)GetValue(ReMatchItemCommandProperty); }
            set { SetValue(ReMatchItemCommandProperty, value); }
        }

        /// <summary>
        /// Unmatch Command
        /// </summary>
        public static readonly DependencyProperty UnmatchItemCommandProperty = DependencyProperty.Register("UnmatchItemCommand", typeof(ICommand), typeof(VirtualizedTreeView));

        /// <summary>
        /// Unmatch Command
        /// </summary>
        public ICommand UnmatchItemCommand
        {
            get { return (ICommand)GetValue(UnmatchItemCommandProperty); }
            set { SetValue(UnmatchItemCommandProperty, value); }
        }

        /// <summary>
        /// Ignore Command
        /// </summary>
        public static readonly DependencyProperty IgnoreItemCommandProperty = DependencyProperty.Register("IgnoreItemCommand", typeof(ICommand), typeof(VirtualizedTreeView));

        /// <summary>
        /// Ignore Command
        /// </summary>
        public ICommand IgnoreItemCommand
        {
            get { return (ICommand)GetValue(IgnoreItemCommandProperty); }
            set { SetValue(IgnoreItemCommandProperty, value); }
        }

        /// <summary>
        /// Datasource to create collections dynamically
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IList<IVirtualizedNodeViewModel>), typeof(VirtualizedTreeView),
            new PropertyMetadata(new List<IVirtualizedNodeViewModel>(), OnItemsSourcePropertyChanged));

        /// <summary>
        /// Datasource to create collections dynamically
        /// </summary>
        public IList<IVirtualizedNodeViewModel> ItemsSource
        {
            // The default is one empty list shared by every instance; WPF calls the change
            // callback only when the value changes, so that default never reaches
            // RootNode.SetChildren.
            get { return GetValue(ItemsSourceProperty) as IList<IVirtualizedNodeViewModel>; }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// NewItem Command
        /// </summary>
        public static readonly DependencyProperty NewItemCommandProperty = DependencyProperty.Register("NewItemCommand", typeof(ICommand), typeof(VirtualizedTreeView));

        /// <summary>
        /// NewItem Command
        /// </summary>
        public ICommand NewItemCommand
        {
            get { return (ICommand)GetValue(NewItemCommandProperty); }
            set { SetValue(NewItemCommandProperty, value); }
        }

        /// <summary>
        /// NewItemAll Command
        /// </summary>
        public static readonly DependencyProperty NewAllItemCommandProperty = DependencyProperty.Register("NewAllItemCommand", typeof(ICommand), typeof(VirtualizedTreeView));

        /// <summary>
        /// NewItemAll Command
        /// </summary>
        public ICommand NewAllItemCommand
        {
            get { return (ICommand)GetValue(NewAllItemCommandProperty); }
            set { SetValue(NewAllItemCommandProperty, value); }
        }

        /// <summary>
        /// Selection Changed Command
        /// </summary>
        public static readonly DependencyProperty SelectionChangedCommandProperty = DependencyProperty.Register("SelectionChangedCommand", typeof(ICommand), typeof(VirtualizedTreeView));

        /// <summary>
        /// Selection Changed Command
        /// </summary>
        public ICommand SelectionChangedCommand
        {
            get { return (ICommand)GetValue(SelectionChangedCommandProperty); }
            set { SetValue(SelectionChangedCommandProperty, value); }
        }


        #endregion

        public IVirtualizedTreeViewModel ViewModel
        {
            // The as cast yields null for any DataContext that is not a VirtualizedTreeViewModel,
            // including other IVirtualizedTreeViewModel implementations, and every member here
            // that reads ViewModel then throws NullReferenceException.
            get { return DataContext as VirtualizedTreeViewModel; }
        }

        private void selection_Changed(object sender, SelectionChangedEventArgs e)
        {
            // Only the first newly selected item is sent; changes that only remove items, such as
            // clearing the selection, send nothing.
            if ((e.AddedItems.Count > 0) && SelectionChangedCommand != null)
            {
                SelectionChangedCommand.Execute(e.AddedItems[0]);
            }
        }

        private void mnuMatch_Click(object sender, RoutedEventArgs e)
        {
            if (MatchItemCommand != null)
            {
                // The menu item that was clicked is the parameter, not a node, so the command has
                // to reach the node from that element.
                MatchItemCommand.Execute(sender);
            }
        }
        private void mnuReMatch_Click(object sender, RoutedEventArgs e)
        {
            if (ReMatchItemCommand != null)
            {
                ReMatchItemCommand.Execute(sender);
            }
        }
        private void mnuUnmatch_Click(object sender, RoutedEventArgs e)
        {
            if (UnmatchItemCommand != null)
            {
                UnmatchItemCommand.Execute(sender);
            }
        }
        private void mnuIgnore_Click(object sender, RoutedEventArgs e)
        {
            if (IgnoreItemCommand != null)
            {
                IgnoreItemCommand.Execute(sender);
            }
        }

        /// <summary>
        /// Same pattern as the match handlers: skipped while the command is unset, otherwise run
        /// with the clicked menu item as parameter.
        /// </summary>
        private void mnuNew_Click(object sender, RoutedEventArgs e)
        {
            if (NewItemCommand != null)
            {
                NewItemCommand.Execute(sender);
            }
        }
        private void mnuNewAll_Click(object sender, RoutedEventArgs e)
        {
            if (NewAllItemCommand != null)
            {
                NewAllItemCommand.Execute(sender);
            }
        }

        /// <summary>
        /// Nothing is stored on the control: each assignment goes straight to the view model, so
        /// DataContext must already be set or the setter throws, and there is no getter to read the
        /// value back.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
        [Bindable(true)]
        public TreeConfiguration Configuration { set { ViewModel.Configuration =  value; } }

        /// <summary>
        /// Forwarded at once like Configuration; it decides whether a node's IsChecked setter
        /// cascades to its children.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
        [Bindable(true)]
        public bool CheckChildrenWithParent { set { ViewModel.CheckChildrenWithParent = value; } }

        void RaiseItemToggleButtonClickedEvent(VirtualizedNodeViewModel clickedObject)
        {
            // The node travels in the event args; RaiseEvent starts the bubble at this control.
            ToggleButtonClickRoutedEventArgs newEventArgs = new ToggleButtonClickRoutedEventArgs(VirtualizedTreeView.ItemToggleButtonClickedEvent, clickedObject);
            RaiseEvent(newEventArgs);
        }

        /// <summary>
        /// Raises PropertyChanged for ItemsSource first, then hands the new list to the root node;
        /// the as cast succeeds because the property is registered on this type.
        /// </summary>
        private static void OnItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as VirtualizedTreeView).OnPropertyChanged("ItemsSource");
            (d as VirtualizedTreeView).OnItemsSourcePropertyChanged(e);
        }

        private void OnItemsSourcePropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            // Clearing ItemsSource passes null, which SetChildren ignores, so the previous rows
            // stay and Init is not called; otherwise the root keeps the new list itself and then
            // calls Init on the view model.
            this.ViewModel.RootNode.SetChildren(e.NewValue as IList<IVirtualizedNodeViewModel>, ViewModel);
        }

        /// <summary>
        /// Uses the node bound to the arrow that raised Click, so mouse and keyboard clicks
        /// report their own row.
        /// </summary>
        private void ToggleButtonClick(object sender, RoutedEventArgs e)
        {
            // This overwrites the node stored on mouse-down, so that capture never decides what
            // the event carries; an originating element whose DataContext is not a node makes the
            // event carry null, and one that is not a FrameworkElement makes the cast throw.
            _clickedNodeViewModelObject = ((FrameworkElement)e.OriginalSource).DataContext as VirtualizedNodeViewModel;
            RaiseItemToggleButtonClickedEvent(_clickedNodeViewModelObject);
        }

        /// <summary>
        /// Runs before Click and stores the pressed arrow's node; sender must be a ToggleButton or
        /// the cast throws InvalidCastException.
        /// </summary>
        private void previewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            //Capturing the node being clicked
            _clickedNodeViewModelObject = ((ToggleButton)sender).DataContext as VirtualizedNodeViewModel;
        }

        public IEnumerable<IVirtualizedNodeViewModel> GetSelectedNodes()
        {
            // Relies on the DataContext being a VirtualizedTreeViewModel, like every ViewModel
            // access.
            return ViewModel.GetSelectedNodes();
        }

        void VirtualizingListBoxMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Acts on the list's SelectedItem rather than on the element under the pointer, and
            // returns quietly when no row is selected.
            var nodeVm = VirtualizingListBox.SelectedItem as IVirtualizedNodeViewModel;
            if (nodeVm == null)
                return;
            // A childless node flips its check; a node with children flips its expansion, which in
            // turn calls the tree model's ToggleExpanded.
            if (nodeVm.Children.Count == 0)
            {
                nodeVm.IsChecked = !nodeVm.IsChecked;
            }
            else
            {
                nodeVm.IsExpanded = !nodeVm.IsExpanded;
            }
        }

        private static T GetVisualParent<T>(DependencyObject child) where T : Visual
        {
            T parent = default(T);

            // Climbs one visual parent per call until one is a T; reaching the root passes null to
            // VisualTreeHelper.GetParent on the next call, which throws, and a parent that is not
            // a Visual fails the cast.
            Visual parentVisual = (Visual)VisualTreeHelper.GetParent(child);
            parent = parentVisual as T;
            if (parent == null)
            {
                parent = GetVisualParent<T>(parentVisual);
            }

            return parent;
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Within this class it is raised only for ItemsSource; the dependency properties also
        /// notify through WPF's own property system.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Carries the node whose expand arrow raised ItemToggleButtonClicked. It is null when the
    /// arrow's DataContext is not a node.
    /// </summary>
    public class ToggleButtonClickRoutedEventArgs : RoutedEventArgs
    {
        public ToggleButtonClickRoutedEventArgs(RoutedEvent routedEvent, VirtualizedNodeViewModel clickedObject)
            : base(routedEvent)
        {
            ClickedNodeViewModelObject = clickedObject;
        }
        /// <summary>
        /// The private setter keeps the carried node fixed for every handler along the bubble
        /// route.
        /// </summary>
        public VirtualizedNodeViewModel ClickedNodeViewModelObject { get; private set; }
    }
}
