/*
 * Hosts the import reconciliation screen: a tree of import items on the left, a detail panel on
 * the right, and counters and navigation buttons for each match status. The tree comes from the
 * worker's GetTree. Selecting a node leads ShowMatchOrMerge to load one of three reused child
 * editors (match, merge or created) into panelDetail, subscribing to that child's events. Child
 * events call back into the worker to match, unmatch, merge or create the item, then redraw the
 * panel for _selectedNode. RefreshModeCounts recounts the tree's status icons after each change
 * and enables Complete Import only when every countable node is either matched or ignored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ProfileEditor.Business;
using ProfileEditor.Business.ImportExport;
using static ProfileEditor.Data.DeviceProfiles;
using DeviceTypeRow = ProfileEditor.Data.DeviceTypes.DeviceTypeRow;
using static ProfileEditor.Data.Tags;
using static ProfileEditor.Data.Units;
using PowerLogic.Globalization;
using PowerLogic.UserControls;


namespace ProfileEditor.UserControls
{
    public partial class ucImportMaster : ucImportControlBase
    {

        #region member variables

        /// <summary>
        /// Background colours that show whether each status button's flag is part of the current
        /// navigation mode; SetModeVisibility applies them.
        /// </summary>
        readonly Color _modeOffColor = Color.Gainsboro;
        readonly Color _modeOnColor = Color.Azure;
        /// <summary>
        /// Flag set that the up and down navigation buttons search for; a plain click on a status
        /// button replaces it and a Ctrl+click toggles one flag.
        /// </summary>
        ImportNavigationModes _mode = ImportNavigationModes.PartiallyMatched;

        /// <summary>
        /// Right-click menus for the tree: one offers to ignore an item and the other to stop
        /// ignoring it. treeView_MouseUp picks the menu by the item's status.
        /// </summary>
        ContextMenu _cmIgnore = new ContextMenu();
        ContextMenu _cmStopIgnoring = new ContextMenu();
        readonly string _ignoreItem = string.Empty;
        readonly string _stopIgnoringItem = string.Empty;

        /// <summary>
        /// Detail editors are built once in the constructor and reused; ClearPanelDetail and the
        /// Subscribe/Unsubscribe pairs keep only the displayed one wired to this control.
        /// </summary>
        private readonly ucImportMatch _match;
        private readonly ucImportMerge _merge;
        private readonly ucImportCreated _new;
        /// <summary>
        /// Editor now in panelDetail, or null when the panel is empty; UnsubscribeEvents uses its
        /// runtime type to know which handlers to detach.
        /// </summary>
        private Control _currentControl;
        private PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);

        /// <summary>
        /// Last node reported by AfterSelect; the child-event handlers redraw the panel for this
        /// node after the worker changes it.
        /// </summary>
        private TreeNode _selectedNode;
        #endregion member variables

        /// <summary>
        /// Builds both context menus with localized captions, then creates the three detail editors
        /// around the current Worker and sets the tooltips and the initial button colours.
        /// </summary>
        public ucImportMaster()
        {
            InitializeComponent();
            _ignoreItem = PEResources.GetString("import.ignoreitem");
            _stopIgnoringItem = PEResources.GetString("import.stopignoringitem");
            // Each menu item's Name is set to its localized caption as well as its text.
            var menuItem = new MenuItem(_ignoreItem, IgnoreItem_Click);
            try
            {
                menuItem.Name = _ignoreItem;
                _cmIgnore.MenuItems.Add(menuItem);
                menuItem = new MenuItem(_stopIgnoringItem, StopIgnoringItem_Click);
                menuItem.Name = _stopIgnoringItem;
                _cmStopIgnoring.MenuItems.Add(menuItem);
                menuItem = null;
            }
            finally
            {
                // menuItem is set to null once both items are in their menus, so this disposes an
                // item only if building the menus stopped partway.
                if (menuItem != null)
                    menuItem.Dispose();
            }
            Title = "Import Reconciliation";
            _match = new ucImportMatch(Worker);
            _merge = new ucImportMerge(Worker);
            _new = new ucImportCreated(Worker);
            toolTip1.SetToolTip(buttonIgnored, PEResources.GetString("import.ignore"));
            toolTip1.SetToolTip(buttonMatched, PEResources.GetString("import.matched"));
            toolTip1.SetToolTip(buttonPartialMatched, PEResources.GetString("import.partialmatch"));
            toolTip1.SetToolTip(buttonUnmatched, PEResources.GetString("import.nomatch"));
            SetModeVisibility();
            ShowMatchOrMerge(_selectedNode);
        }

        /// <summary>
        /// True only when the checkbox is both shown and checked, so a hidden checkbox always means
        /// profiles are left out of the tree.
        /// </summary>
        private bool ShowProfiles
        {
            get { return cbShowProfiles.Visible && cbShowProfiles.Checked; }
        }

        #region public methods

        /// <summary>
        /// Rebuilds the whole view. It shows the profile checkbox only for ACE6000 and ACE7000
        /// imports, reloads the tree, selects a node (the first root when none is set), then fills
        /// the detail panel for it.
        /// </summary>
        public override void RefreshControl()
        {
            cbShowProfiles.Visible = Worker != null &&
                (Worker.ImportType == Business.ImportExport.ImportExportFileType.ACE6000 ||
                Worker.ImportType == Business.ImportExport.ImportExportFileType.ACE7000);
            // Cleared so that no node from the previous tree, which PopulateTreeView discards,
            // stays selected.
            _selectedNode = null;
            PopulateTreeView();
            if (_selectedNode != null)
            {
                treeView.SelectedNode = _selectedNode;
            }
            else if (treeView.Nodes.Count > 0)
            {
                _selectedNode = treeView.Nodes[0];
                treeView.SelectedNode = _selectedNode;
            }
            ShowMatchOrMerge(_selectedNode);
        }
        #endregion Public Methods

        #region private methods

        /// <summary>
        /// Colours each status button on or off by testing its own flag in _mode, so a combined
        /// mode lights several buttons.
        /// </summary>
        private void SetModeVisibility()
        {
            buttonMatched.BackColor = _mode.Has(ImportNavigationModes.Matched) ? _modeOnColor : _modeOffColor;
            buttonPartialMatched.BackColor = _mode.Has(ImportNavigationModes.PartiallyMatched) ? _modeOnColor : _modeOffColor;
            buttonUnmatched.BackColor = _mode.Has(ImportNavigationModes.Unmatched) ? _modeOnColor : _modeOffColor;
            buttonIgnored.BackColor = _mode.Has(ImportNavigationModes.Ignored) ? _modeOnColor : _modeOffColor;
        }

        /// <summary>
        /// Replaces all tree nodes with the worker's current tree, expands everything, updates the
        /// counters and lets the worker hide special nodes that have no children.
        /// </summary>
        private void PopulateTreeView()
        {
            treeView.ImageList = GetImageListForTree();

            treeView.Nodes.Clear();
            treeView.Nodes.AddRange(Worker.GetTree(ShowProfiles));
            // Keeps the expand and collapse arrow icons of ignored-group nodes in step with their
            // state.
            treeView.AfterExpand += treeView_AfterExpandOrCollapse;
            treeView.AfterCollapse += treeView_AfterExpandOrCollapse;
            treeView.ExpandAll();

            RefreshModeCounts();

            //.. Hide special nodes that don't have children (like the "User Added..." nodes)
            Worker.HideNodes(treeView);
            treeView.Refresh();
        }

        /// <summary>
        /// The order of these images sets the ImageIndex values that RefreshModeCounts and the
        /// expand handler test: 0 green check, 1 yellow warning, 2 red x, 3 red minus, 4 blue
        /// circle, 5 arrow right, 6 arrow down.
        /// </summary>
        private static ImageList GetImageListForTree()
        {
            var imageList = new ImageList();
            imageList.Images.Add("green_check", Properties.Resources.green_check_small);
            imageList.Images.Add("yellow_warning", Properties.Resources.yellow_warning_small);
            imageList.Images.Add("red_x", Properties.Resources.red_x_small);
            imageList.Images.Add("red_minus", Properties.Resources.red_minus_small);
            imageList.Images.Add("blue_circle", Properties.Resources.blue_circle_small);
            imageList.Images.Add("yellow_arrow_right", Properties.Resources.yellowArrowRight_small);
            imageList.Images.Add("yellow_arrow_down", Properties.Resources.yellowArrowDown_small);
            return imageList;
        }

        /// <summary>
        /// Chooses the detail editor for a node: group nodes clear the panel, nodes the worker
        /// reports as matched get the merge editor, new nodes get the created-item editor, and all
        /// others get the match editor. A null node does nothing, not even a recount.
        /// </summary>
        private void ShowMatchOrMerge(TreeNode node)
        {
            if (node == null) return;
            RefreshModeCounts();
            if (node.Tag is ImportGroup)
            {
                ClearPanelDetail();
                return;
            }
            if (Worker.IsNodeMatched(node))
            {
                ShowMerge(node);
                return;
            }
            if (Worker.IsNodeNew(node))
            {
                ShowNew(node);
                return;
            }
            ShowMatch(node);
        }

        /// <summary>
        /// Handlers are detached before the editor is removed; since the same editor instances are
        /// shown again later, skipping this would attach a second set of handlers and run each
        /// action twice.
        /// </summary>
        private void ClearPanelDetail()
        {
            UnsubscribeEvents();
            panelDetail.Controls.Clear();
            _currentControl = null;
        }

        /// <summary>
        /// Counts are taken from node icons rather than item statuses, so they depend on the worker
        /// keeping each node's ImageIndex current.
        /// </summary>
        private void RefreshModeCounts()
        {
            var allNodes = GetAllNodes(treeView.Nodes);
            var allCount = allNodes.Count();
            var ignoreModeCount = allNodes.Count(n => n.ImageIndex == 3); // red minus
            var greenModeCount = allNodes.Count(n => n.ImageIndex == 0); // green check
            var ignoredGroupCount = allNodes.Count(n => Worker.GetNodeType(n) == ImportItemType.Ignored); // Ignored group nodes
            buttonIgnored.Text = ignoreModeCount.ToString();
            buttonMatched.Text = greenModeCount.ToString();
            buttonPartialMatched.Text = allNodes.Count(n => n.ImageIndex == 1).ToString(); // yellow warning
            buttonUnmatched.Text = allNodes.Count(n => n.ImageIndex == 2).ToString(); // red x

            // Example: 12 nodes in all, 2 of them ignored-group nodes, 7 green checks and 3 red
            // minuses gives 10 == 12 - 2, so Complete Import is enabled; a single yellow or red
            // node left over makes the sides unequal and disables it.
            buttonCompleteImport.Enabled = ((ignoreModeCount + greenModeCount) == (allCount - ignoredGroupCount));
        }

        /// <summary>
        /// ShowNew, ShowMerge and ShowMatch follow the same steps: clear the panel, hand the editor
        /// the current Worker, load the node, subscribe, record the editor and add it to the panel.
        /// </summary>
        private void ShowNew(TreeNode selectedNode)
        {
            ClearPanelDetail();
            _new.Worker = this.Worker;
            _new.SetData(selectedNode);
            SubscribeNewEvents(_new);
            _currentControl = _new;
            panelDetail.Controls.Add(_new);
        }

        private void ShowMerge(TreeNode selectedNode)
        {
            ClearPanelDetail();
            _merge.Worker = this.Worker;
            _merge.SetData(selectedNode);
            SubscribeMergeEvents(_merge);
            _currentControl = _merge;
            panelDetail.Controls.Add(_merge);
        }

        private void ShowMatch(TreeNode selectedNode)
        {
            ClearPanelDetail();
            _match.Worker = this.Worker;
            _match.SetData(selectedNode);
            SubscribeMatchEvents(_match);
            _currentControl = _match;
            panelDetail.Controls.Add(_match);
        }

        /// <summary>
        /// Detaches the handlers that match whichever editor type is now shown; when the panel is
        /// empty nothing is detached.
        /// </summary>
        private void UnsubscribeEvents()
        {
            if (_currentControl is ucImportMatch)
            {
                UnsubscribeMatchEvents(_currentControl as ucImportMatch);
            }
            else if (_currentControl is ucImportMerge)
            {
                UnSubscribeMergeEvents(_currentControl as ucImportMerge);
            }
            else if (_currentControl is ucImportCreated)
            {
                UnSubscribeNewEvents(_currentControl as ucImportCreated);
            }
        }

        /// <summary>
        /// The match editor can request a new item or link to an existing one; the merge editor can
        /// match, merge or unmatch; the created-item editor can only unmatch.
        /// </summary>
        private void SubscribeMatchEvents(ucImportMatch importMatch)
        {
            importMatch.ItemNewlyCreated += ItemNewlyCreated;
            importMatch.ItemSelected += ItemLinked;
        }

        private void SubscribeNewEvents(ucImportCreated importNew)
        {
            importNew.ItemUnmatched += ItemUnlinked;
        }

        private void UnSubscribeNewEvents(ucImportCreated importNew)
        {
            importNew.ItemUnmatched -= ItemUnlinked;
        }

        private void UnsubscribeMatchEvents(ucImportMatch importMatch)
        {
            importMatch.ItemNewlyCreated -= ItemNewlyCreated;
            importMatch.ItemSelected -= ItemLinked;
        }

        private void SubscribeMergeEvents(ucImportMerge importMerge)
        {
            importMerge.ItemMatched += ItemMatched;
            importMerge.ItemMerged += ItemMerged;
            importMerge.ItemUnmatched += ItemUnlinked;
        }

        private void UnSubscribeMergeEvents(ucImportMerge importMerge)
        {
            importMerge.ItemMatched -= ItemMatched;
            importMerge.ItemMerged -= ItemMerged;
            importMerge.ItemUnmatched -= ItemUnlinked;
        }

        /// <summary>
        /// Flattens the tree in pre-order (each node, then its descendants) into a new array on
        /// every call, including collapsed and hidden nodes.
        /// </summary>
        private TreeNode[] GetAllNodes(TreeNodeCollection treeNodeCollection)
        {
            var nodes = new List<TreeNode>();
            foreach (TreeNode node in treeNodeCollection)
            {
                nodes.Add(node);
                nodes.AddRange(GetAllNodes(node.Nodes));
            }
            return nodes.ToArray();
        }

        /// <summary>
        /// Example: if the user confirms the edit dialog the node is created as a new item; if the
        /// dialog is cancelled, or the node type has no dialog, the node is set back to unmatched.
        /// </summary>
        private void LetUserEditItem(TreeNode node)
        {
            // Open dialog based on node type
            if (EditDialogSuccess(node))
            {
                Worker.CreateNew(node);
                return;
            }
            // Fall back on unmatched if user canceled this dialog
            Worker.UnMatch(node);
        }

        /// <summary>
        /// Opens the dialog for the node's item type and reports whether the user confirmed it; any
        /// other type returns false without showing a dialog.
        /// </summary>
        private bool EditDialogSuccess(TreeNode treeNode)
        {
            switch (Worker.GetNodeType(treeNode))
            {
                case ImportItemType.Tag: return LetUserEditTag(Worker, treeNode);
                case ImportItemType.DeviceType: return LetUserEditDeviceType(Worker, treeNode);
                case ImportItemType.Unit: return LetUserEditUnit(treeNode);
                case ImportItemType.DeviceProfile: return LetUserEditDeviceProfile(treeNode);                
            }
            return false;
        }

        /// <summary>
        /// The edited unit is written to the node before its base unit is checked, so a cancelled
        /// base-unit dialog still leaves that edit in place while the caller unmatches the node.
        /// </summary>
        private bool LetUserEditUnit(TreeNode treeNode)
        {
            using (var unitsDialog = new frmAddEditUnitsSimple(Worker.GetRow<UnitRow>(treeNode), Worker.ImportBaseUnits))
            {
                if (unitsDialog.ShowDialog() == DialogResult.OK)
                {
                    var unitRow = unitsDialog.EditedUnit;
                    Worker.UpdateRow(treeNode, unitRow);
                    return ValidateAndEditBaseUnit(treeNode);
                }
            }
            return false;
        }


        /// <summary>
        /// Accepts the unit when it has no base unit or the base unit validates after
        /// EnsureBaseImport; otherwise the user must fix the base unit in a second dialog.
        /// </summary>
        private bool ValidateAndEditBaseUnit(TreeNode treeNode)
        {
            var parentUnit = (treeNode.Tag as ImportUnit);
            var baseUnit = parentUnit.BaseUnit;
            if (baseUnit == null)
                return true;
            baseUnit.EnsureBaseImport();
            if (baseUnit.Validate())
                return true;
            
            return LetUserEditUnit(baseUnit);
        }

        /// <summary>
        /// Overload for the base unit: it edits the ImportUnit's result row and stores the change
        /// with UpdateMergeData rather than through the worker.
        /// </summary>
        private bool LetUserEditUnit(ImportUnit baseUnit)
        {
            using (var dialog = new frmAddEditUnitsSimple(baseUnit.GetResultRow<UnitRow>(), Worker.ImportBaseUnits))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    var unitRow = dialog.EditedUnit;
                    baseUnit.UpdateMergeData(unitRow);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Static and handed the worker explicitly, as LetUserEditTag is, so it can be called
        /// without an instance of this control.
        /// </summary>
        internal static bool LetUserEditDeviceType(IImportWorker worker, TreeNode treeNode)
        {
            using (var deviceTypeDialog = new frmAddEditDeviceTypeSimple(worker.GetRow<DeviceTypeRow>(treeNode)))
            {
                if (deviceTypeDialog.ShowDialog() == DialogResult.OK)
                {
                    var row = deviceTypeDialog._CurrentDeviceTypeRow;
                    worker.UpdateRow(treeNode, row);
                    return true;
                }
            }
            return false;
        }

        private bool LetUserEditDeviceProfile(TreeNode treeNode)
        {
            using (var deviceProfileDialog = new frmAddEditDeviceProfileSimple(Worker.GetRow<DeviceProfileRow>(treeNode)))
            {
                if (deviceProfileDialog.ShowDialog() == DialogResult.OK)
                {
                    var row = deviceProfileDialog._CurrentDeviceProfileRow;
                    Worker.UpdateRow(treeNode, row);
                    return true;
                }
            }
            return false;
        }

        internal static bool LetUserEditTag(IImportWorker worker, TreeNode treeNode)
        {
            using (var tagsDialog = new frmAddEditTagOld(worker.GetRow<TagRow>(treeNode), worker.ImportUnits))
            {
                if (tagsDialog.ShowDialog() == DialogResult.OK)
                {
                    var tagRow = tagsDialog.EditedTag;
                    worker.UpdateRow(treeNode, tagRow);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the new mode without storing it. A button without a navigation-mode Tag gives
        /// None; a plain click gives the button's single flag; with addFlag the button's flag is
        /// toggled in the current _mode.
        /// </summary>
        private ImportNavigationModes SetMode(Button button, bool addFlag)
        {
            // If function is called with null sender, set back to ALL
            if (button == null || !(button.Tag is ImportNavigationModes))
                return ImportNavigationModes.None;
            var modeFlag = (ImportNavigationModes)button.Tag;
            if (!addFlag)
                return modeFlag;
            // Example: with _mode as PartiallyMatched, a Ctrl+click on Unmatched adds its flag,
            // and a second Ctrl+click on it removes that flag again.
            return (_mode.Has(modeFlag)) ? _mode.Remove(modeFlag) : _mode.Add(modeFlag);
        }

        private static bool CtrlKeyPressed()
        {
            return (ModifierKeys & Keys.Control) == Keys.Control;
        }
        #endregion private methods

        #region event implementations

        #region Tree View Events

        /// <summary>
        /// Only ignored-group nodes change icon here, using arrow down (6) when expanded and arrow
        /// right (5) when collapsed; other nodes keep their status icon.
        /// </summary>
        void treeView_AfterExpandOrCollapse(object sender, TreeViewEventArgs e)
        {
            if (Worker.GetNodeType(e.Node) == ImportItemType.Ignored)
            {
                // yellow arrow down / yellow arrow right
                e.Node.ImageIndex = e.Node.IsExpanded ? 6 : 5;
                e.Node.SelectedImageIndex = e.Node.IsExpanded ? 6 : 5;
            }
        }

        /// <summary>
        /// Acts on the selected node, which treeView_MouseUp set to the right-clicked node before
        /// opening this menu; the node is redrawn and the counters updated afterwards.
        /// </summary>
        private void StopIgnoringItem_Click(object sender, EventArgs e)
        {
            var ignoredNode = treeView.SelectedNode;
            if (ignoredNode == null) return;
            Worker.StopIgnoringItem(ignoredNode);
            Worker.RefreshNode(ignoredNode);
            RefreshModeCounts();
            treeView.Refresh();
        }

        private void IgnoreItem_Click(object sender, EventArgs e)
        {
            var ignoredNode = treeView.SelectedNode;
            if (ignoredNode == null) return;
            Worker.IgnoreItem(ignoredNode);
            Worker.RefreshNode(ignoredNode);
            RefreshModeCounts();
            treeView.Refresh();
        }
        #endregion Tree View Events

        #region child control events

        /// <summary>
        /// A non-empty Id links the node to that existing item; an empty Id from the match editor
        /// unmatches the node.
        /// </summary>
        private void ItemLinked(object sender, MatchMergeEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.Id))
            {
                //near unmatched, match each other
                Worker.MatchItem(e.Node, e.Id);
            }
            else
            {
                //near match
                Worker.UnMatch(e.Node);
            }
            RefreshModeCounts();
            ShowMatchOrMerge(_selectedNode);
        }

        private void ItemNewlyCreated(object sender, MatchMergeEventArgs e)
        {
            // Force bypasses validation; a forced request, or a node that fails validation, goes
            // through the edit dialog before it is created.
            if (!e.Force && Worker.ValidateNode(e.Node))
            {
                Worker.CreateNew(e.Node);
            }
            else
            {
                LetUserEditItem(e.Node);
            }
            ShowMatchOrMerge(_selectedNode);
        }

        private void ItemUnlinked(object sender, MatchMergeEventArgs e)
        {
            Worker.UnMatch(e.Node);
            ShowMatchOrMerge(_selectedNode);
        }

        /// <summary>
        /// After the merge the worker refreshes the node so its icon and text reflect the merged
        /// state before the counters are recounted.
        /// </summary>
        private void ItemMerged(object sender, MatchMergeEventArgs e)
        {
            Worker.MergeItem(e.Node, e.Table);
            Worker.RefreshNode(e.Node);
            ShowMatchOrMerge(_selectedNode);
        }

        private void ItemMatched(object sender, MatchMergeEventArgs e)
        {
            Worker.MatchItem(e.Node, e.Table);
            ShowMatchOrMerge(_selectedNode);
        }
        #endregion

        #region mode logic
        /// <summary>
        /// Will traverse a tree from a starting node either forward or backwards and then call the function once it finds a match
        /// </summary>
        /// <param name="mode">Mode to match to</param>
        /// <param name="startingNode">Node to start search from, if null will search whole tree</param>
        /// <param name="AddNode">Action to call with each matching node</param>
        private void CreateTreeNavigation(ImportNavigationModes mode, TreeNode startingNode, Action<TreeNode> AddNode)
        {
            // A stack-driven depth-first walk puts every node into queue in pre-order, which is
            // the top-to-bottom order the fully expanded tree shows.
            var queue = new Queue<TreeNode>();
            var beforeSelection = new Stack<TreeNode>();
            
            foreach (TreeNode treeNode in treeView.Nodes)
            {
                beforeSelection.Push(treeNode);
            }
            // Roots were pushed first to last, so reversing puts the first root on top to be
            // popped first.
            beforeSelection = ReverseStack(beforeSelection);
            while (beforeSelection.Count > 0)
            {
                var tn = beforeSelection.Pop();
                queue.Enqueue(tn);

                // Children pass through a second stack so that, after popping into
                // beforeSelection, the first child is on top and is visited next.
                var children = new Stack<TreeNode>();
                foreach (TreeNode n in tn.Nodes)
                {
                    children.Push(n);
                }
                while (children.Count > 0)
                {
                    beforeSelection.Push(children.Pop());
                }
            }
            

            // Matching nodes that come before the start node are held back, and the start node
            // itself is consumed by the break and never reported.
            Queue<TreeNode> skippedQueue = new Queue<TreeNode>();
            while (queue.Count > 0)
            {
                var n = queue.Dequeue();
                if (n == startingNode)
                    break;
                if (TreeNodeIsNavigationType(n, mode))
                    skippedQueue.Enqueue(n);
            }
            // Matching nodes after the start are reported first, followed by the held-back ones,
            // so the search wraps around. Example: order A,B,C,D,E with C as start and the rest
            // matching reports D,E,A,B. If the start is not in the tree, every match is held back
            // and reported in tree order.
            while (queue.Count > 0)
            {
                var tn = queue.Dequeue();
                if (TreeNodeIsNavigationType(tn, mode))
                    AddNode(tn);
            }

            while (skippedQueue.Count > 0)
            {
                AddNode(skippedQueue.Dequeue());
            }
        }

        /// <summary>
        /// Drains the input stack, leaving it empty, and returns a new stack in reverse order.
        /// </summary>
        private static Stack<T> ReverseStack<T>(Stack<T> values)
        {
            var newStack = new Stack<T>();
            while (values.Count > 0)
            {
                newStack.Push(values.Pop());
            }
            return newStack;
        }

        /// <summary>
        /// Nodes whose tag is not an import item, and ignored-group nodes, never match any mode;
        /// None matches nothing.
        /// </summary>
        private static bool TreeNodeIsNavigationType(TreeNode tn, ImportNavigationModes mode)
        {
            var item = tn.Tag as IImportItem;
            if (item == null || item.ItemType == ImportItemType.Ignored) return false;
            switch (mode)
            {
                case ImportNavigationModes.Ignored: return item.Status == ImportItemStatus.Ignored;
                case ImportNavigationModes.Matched: return item.Status == ImportItemStatus.FullMatch || item.Status == ImportItemStatus.Matched || item.Status == ImportItemStatus.Complete;
                case ImportNavigationModes.None: return false;
                case ImportNavigationModes.PartiallyMatched: return item.Status == ImportItemStatus.PartialMatch;
                case ImportNavigationModes.Unmatched: return item.Status == ImportItemStatus.NotMatched;
                // A combined flag set matches when the node fits any of the single flags it
                // includes, each checked by calling this method again with one flag.
                default:
                    return (mode.Has(ImportNavigationModes.Ignored) && TreeNodeIsNavigationType(tn, ImportNavigationModes.Ignored))
                        || (mode.Has(ImportNavigationModes.Matched) && TreeNodeIsNavigationType(tn, ImportNavigationModes.Matched))
                        || (mode.Has(ImportNavigationModes.PartiallyMatched) && TreeNodeIsNavigationType(tn, ImportNavigationModes.PartiallyMatched))
                        || (mode.Has(ImportNavigationModes.Unmatched) && TreeNodeIsNavigationType(tn, ImportNavigationModes.Unmatched));
            }
        }
        #endregion mode logic

        #region UI interaction events

        /// <summary>
        /// Ctrl+click toggles the button's flag in the mode set; a plain click replaces the whole
        /// set with that button's flag.
        /// </summary>
        private void ModeButtonClicked(object sender, EventArgs e)
        {
            var button = sender as Button;
            // If the ctrl button is pressed then we are adding a mode
            if (button != null && CtrlKeyPressed())
            {
                _mode = SetMode(button, true);
            }
            // No ctrl key, if sender is not null we set the mode to submitted mode
            else if (sender != null)
            {
                _mode = SetMode(button, false);
            }
            // Button was null, reset mode to ALL
            else
            {
                _mode = SetMode(null, false);
            }
            SetModeVisibility();
        }

        /// <summary>
        /// Complete Import and Save and Exit both raise the save event and differ only in the flag
        /// passed to ImportSaveEventArgs.
        /// </summary>
        private void buttonAcceptImport_Click(object sender, EventArgs e)
        {
            InvokeSaveImport(this, new ImportSaveEventArgs(true));
        }

        /// <summary>
        /// The cancel event is raised only when the user answers Yes to the confirmation box.
        /// </summary>
        private void buttonCancelImport_Click(object sender, EventArgs e)
        {
            var rslt = RtlMessageBox.Show(this,
                                          _UserControlsResources.GetString("ucimportmastercancel.cancelimport.msg"),
                                          _UserControlsResources.GetString("ucimportmastercancel.cancelimport.title"),
                                          MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (rslt == DialogResult.Yes)
            {
                InvokeFormCanceled(this, new EventArgs());
            }
        }

        private void buttonSaveExit_Click(object sender, EventArgs e)
        {
            InvokeSaveImport(this, new ImportSaveEventArgs(false));
        }

        /// <summary>
        /// Toggling the checkbox rebuilds the tree through RefreshControl, so the current selection
        /// moves to the first root.
        /// </summary>
        private void cbShowProfiles_CheckedChanged(object sender, EventArgs e)
        {
            RefreshControl();
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            _selectedNode = e.Node;
            ShowMatchOrMerge(e.Node);
        }

        /// <summary>
        /// Nav up collects matches onto a stack and takes the last one reported, which is the
        /// nearest matching node above the selection, or the last one below it when none is above.
        /// In the order D,E,A,B from start C, that is B.
        /// </summary>
        private void btnNavUp_Click(object sender, EventArgs e)
        {
            var selectedNode = treeView.SelectedNode;
            if (selectedNode == null) return;
            
            var nodes = new Stack<TreeNode>();
            CreateTreeNavigation(_mode, selectedNode, x => nodes.Push(x));
            if (nodes.Count == 0)
                return;
            treeView.SelectedNode = nodes.Pop(); //this will call into the appropriate events
        }

        /// <summary>
        /// Nav down takes the first node reported, the nearest matching node below the selection,
        /// wrapping to the top when none is below; from start C with D,E,A,B that is D.
        /// </summary>
        private void btnNavDown_Click(object sender, EventArgs e)
        {
            var selectedNode = treeView.SelectedNode;
            if (selectedNode == null) return;

            var nodes = new Queue<TreeNode>();
            CreateTreeNavigation(_mode, selectedNode, x => nodes.Enqueue(x));
            if (nodes.Count == 0)
                return;
            // Setting SelectedNode raises AfterSelect, which updates _selectedNode and the detail
            // panel.
            treeView.SelectedNode = nodes.Dequeue(); //this will call into the appropriate events
        }

        /// <summary>
        /// A right-click selects the node under the cursor and then opens the ignore or
        /// stop-ignoring menu, so the menu handlers act on that node.
        /// </summary>
        private void treeView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var point = new Point(e.X, e.Y);
                var node = treeView.GetNodeAt(point);
                treeView.SelectedNode = node;
                // Is node valid and selected? Only when at this point otherwise just a right click
                if (node == null || node != treeView.SelectedNode) return;
                var importTag = node.Tag as IImportItem;
                // Group nodes get no context menu, since they cannot be ignored one by one.
                if (importTag is ImportGroup) return;
                if (importTag.Status == ImportItemStatus.Ignored)
                {
                    _cmStopIgnoring.Show(treeView, point);
                }
                else
                {
                    _cmIgnore.Show(treeView, point);
                }
            }
        }
        #endregion UI interaction events

        #endregion event implementations

    }
}
