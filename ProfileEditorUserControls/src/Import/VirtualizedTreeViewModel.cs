/*
 * Keeps a tree as a flat list of the rows now shown, where each visible node's Index equals its
 * position in VisibleNodes. Init fills the list with the hidden root's children. ToggleExpanded
 * reads a node's IsExpanded flag, which is already set, and either splices that node's direct
 * children in after it or cuts out the whole visible block under it. The rows that follow are
 * renumbered in both cases. Each change builds a new VisibleNodes collection and raises
 * PropertyChanged for it, while GetSelectedNodes walks the full child hierarchy, visible or not.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace ProfileEditor.UserControls.Import
{
    public class VirtualizedTreeViewModel : IVirtualizedTreeViewModel, INotifyPropertyChanged
    {
        public ObservableCollection<IVirtualizedNodeViewModel> VisibleNodes { get; set; }

        public TreeConfiguration Configuration { get; set; }

        public bool CheckChildrenWithParent { get; set; } = false;

        public IVirtualizedNodeViewModel RootNode { get; set; }

        public VirtualizedTreeViewModel()
        {
            VisibleNodes = new ObservableCollection<IVirtualizedNodeViewModel>();
            RootNode = new VirtualizedNodeViewModel(string.Empty, null);
        }

        public void Init()
        {
            // An indentation of -1 fits the parent-plus-one rule in ExpandNode, so the root's
            // children would compute to 0.
            RootNode.Indentation = -1;
            RootNode.Index = 0;
            RootNode.Container = this;
            VisibleNodes.Clear();
            for (int i = 0; i < RootNode.Children.Count; i++)
            {
                IVirtualizedNodeViewModel root = RootNode.Children[i];
                root.Index = i;
                VisibleNodes.Add(root);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public void ToggleExpanded(IVirtualizedNodeViewModel selectedNode)
        {
            // The index is used as a position in VisibleNodes, so it must match the node's row.
            int selectedNodeIndex = selectedNode.Index;
            // IsExpanded already holds the new state, so true means the children must now be
            // shown.
            if (selectedNode.IsExpanded)
            {
                if (ExpandNode(selectedNode, selectedNodeIndex) == 1)
                {
                    // When exactly one child was inserted, that child is marked expanded as well.
                    selectedNode.Children[0].IsExpanded = true;
                }
            }
            else
            {
                CollapseNode(selectedNode, selectedNodeIndex);
            }
        }

        public IEnumerable<IVirtualizedNodeViewModel> GetSelectedNodes()
        {
            // Children are searched whether or not they are visible, depth first, with each parent
            // before its descendants.
            return RootNode.Children.SelectMany(node => GetSelectedNodesRecursive(node));
        }

        private static IEnumerable<IVirtualizedNodeViewModel> GetSelectedNodesRecursive(IVirtualizedNodeViewModel node)
        {
            var selectedNodesList = new List<IVirtualizedNodeViewModel>();

            if (node.IsChecked)
            {
                selectedNodesList.Add(node);
            }

            // A null or empty child list ends the recursion.
            if (node.Children == null || node.Children.Count == 0)
            {
                return selectedNodesList;
            }

            selectedNodesList.AddRange(node.Children.SelectMany(child => GetSelectedNodesRecursive(child)).Where(child => child.IsChecked));
            return selectedNodesList;
        }

        [SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "runtime")]
        private int ExpandNode(IVirtualizedNodeViewModel selectedNode, int selectedNodeIndex)
        {
            if (selectedNode.Children == null)
            {
                return 0;
            }

            // Every row below the selected node moves down by the child count to open a gap for
            // the children.
            var updatedNodes = VisibleNodes.Select(node =>
            {
                if (node.Index > selectedNodeIndex)
                {
                    node.Index += selectedNode.Children.Count;
                }
                return node;
            }).ToList();

            int offset = 1;
            var newNodes = selectedNode.Children.Select(node =>
            {
                // With the selected node at 2 and three children, the children get indices 3, 4
                // and 5.
                node.Index = selectedNodeIndex + (offset++);
                node.Indentation = selectedNode.Indentation + 1;
                return node;
            }).ToList();

            // We get the count during the select but then we enumerate the new nodes again when we insert them.
            // It's more code, but we "enumerate" the list once less, no big deal but it's been bugging me since I wrote the line above.
            int visibleNodeCount = newNodes.Count;

            updatedNodes.AddRange(newNodes);
            // Sorting by the renumbered indices puts the children into the gap after their parent.
            var intermediateNodes = updatedNodes.OrderBy(node => node.Index);
            // A new collection replaces the old one, so bindings only see it through the
            // PropertyChanged raised next.
            VisibleNodes = new ObservableCollection<IVirtualizedNodeViewModel>(intermediateNodes);
            OnPropertyChanged(nameof(VisibleNodes));
            return visibleNodeCount;
        }

        [SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "runTime")]
        private void CollapseNode(IVirtualizedNodeViewModel selectedNode, int selectedNodeIndex)
        {          
            int lastChildIndex = selectedNode.Index;
            // Rows are removed only if the first child sits directly after the node; otherwise
            // lastChildIndex stays at the node and nothing is cut.
            if (selectedNode.Children != null && selectedNode.Children.Count > 0
                && VisibleNodes.Count > selectedNodeIndex + 1 && VisibleNodes[selectedNodeIndex + 1] == selectedNode.Children.First())
            {
                // This follows the expanded last children down to find the final visible row under
                // the node.
                lastChildIndex = GetIndexOfBottommostChild(selectedNode.Children.Last());
            }

            // With the node at 2 and its block ending at 4, delta is 2, so a row at 5 moves to 3.
            int delta = lastChildIndex - selectedNodeIndex;

            var nodesToKeep = VisibleNodes.Where(node => node.Index <= selectedNodeIndex || node.Index > lastChildIndex);
            nodesToKeep = nodesToKeep.Select(node =>
            {
                if (node.Index > selectedNodeIndex)
                {
                    node.Index = node.Index - delta;
                }
                return node;
            }).ToList();

            // Removed nodes lose their expanded state, so a later expand only shows direct
            // children and stays consistent with ExpandNode.
            var expandedNodes = VisibleNodes.Where(x => x.IsExpanded && !nodesToKeep.Contains(x));
            foreach (var expandedNode in expandedNodes)
            {
                expandedNode.ResetIsExpanded();
            }

            VisibleNodes = new ObservableCollection<IVirtualizedNodeViewModel>(nodesToKeep);
            OnPropertyChanged(nameof(VisibleNodes));
        }

        private static int GetIndexOfBottommostChild(IVirtualizedNodeViewModel node)
        {
            int index = node.Index;
            // The search stops at the first collapsed or childless node, since that node's row is
            // the last one shown.
            if (node.IsExpanded && node.Children.Count > 0)
            {
                index = GetIndexOfBottommostChild(node.Children.Last());
            }
            return index;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
