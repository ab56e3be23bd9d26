// Stands in for the maker's shared library (namespace PowerLogic.UserControls): message box,
// enhanced controls, tree helpers and a sortable binding list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PowerLogic.UserControls
{
    #region RtlMessageBox

    /// <summary>MessageBox.Show that reads right to left when the UI culture does.</summary>
    public static class RtlMessageBox
    {
        private static MessageBoxOptions Options()
        {
            return CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft
                ? MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                : (MessageBoxOptions)0;
        }

        public static DialogResult Show(string strText, string strCaption)
        {
            return Show(null, strText, strCaption, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string strText, string strCaption, MessageBoxButtons buttons)
        {
            return Show(null, strText, strCaption, buttons, MessageBoxIcon.None);
        }

        public static DialogResult Show(string strText, string strCaption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(null, strText, strCaption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string strText, string strCaption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, strText, strCaption, buttons, icon, MessageBoxDefaultButton.Button1, Options());
        }
    }

    #endregion

    #region PLComboBox

    /// <summary>A ComboBox whose list can be replaced by a dialog: with AllowDropDown false, an
    /// attempt to open the list (click, F4, Alt+Down) raises OpenDialog instead.</summary>
    public class PLComboBox : ComboBox
    {
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONDBLCLK = 0x0203;
        private bool _bAllowDropDown = true;

        public event EventHandler OpenDialog;

        public bool AllowDropDown
        {
            get { return _bAllowDropDown; }
            set { _bAllowDropDown = value; }
        }

        protected virtual void OnOpenDialog(EventArgs e)
        {
            if (OpenDialog != null) { OpenDialog(this, e); }
        }

        protected override void WndProc(ref Message m)
        {
            if (!_bAllowDropDown && (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_LBUTTONDBLCLK))
            {
                Focus();
                OnOpenDialog(EventArgs.Empty);
                return;
            }
            base.WndProc(ref m);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!_bAllowDropDown && (e.KeyCode == Keys.F4 || (e.Alt && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up))))
            {
                e.Handled = true;
                OnOpenDialog(EventArgs.Empty);
                return;
            }
            base.OnKeyDown(e);
        }
    }

    #endregion

    #region PLTextBox

    /// <summary>A TextBox validated against a regular expression.</summary>
    public class PLTextBox : TextBox
    {
        private string _strRegularExpression = string.Empty;
        private bool _bReturnFocusIfInvalid = true;

        public string RegularExpressionString
        {
            get { return _strRegularExpression; }
            set { _strRegularExpression = value; }
        }

        /// <summary>Whether focus stays in the box while its text is invalid.</summary>
        public bool ReturnFocusIfInvalid
        {
            get { return _bReturnFocusIfInvalid; }
            set { _bReturnFocusIfInvalid = value; }
        }

        /// <summary>True when the text matches RegularExpressionString (or none is set).</summary>
        public bool IsValid
        {
            get { return string.IsNullOrEmpty(_strRegularExpression) || Regex.IsMatch(Text, _strRegularExpression); }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (_bReturnFocusIfInvalid && !IsValid) { e.Cancel = true; }
            base.OnValidating(e);
        }
    }

    #endregion

    #region PLNumericUpDown

    /// <summary>A NumericUpDown that refuses to lose focus while the typed value is out of range,
    /// raising LeaveCanceled.</summary>
    public class PLNumericUpDown : NumericUpDown
    {
        public event EventHandler LeaveCanceled;

        protected virtual void OnLeaveCanceled(EventArgs e)
        {
            if (LeaveCanceled != null) { LeaveCanceled(this, e); }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            decimal dValue;
            if (!ReadOnly && TryParseText(out dValue) && (dValue < Minimum || dValue > Maximum))
            {
                e.Cancel = true;
                OnLeaveCanceled(EventArgs.Empty);
            }
            base.OnValidating(e);
        }

        private bool TryParseText(out decimal dValue)
        {
            dValue = 0;
            string strText = Text.Trim();
            if (Hexadecimal)
            {
                ulong ulValue;
                if (!ulong.TryParse(strText, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out ulValue)) { return false; }
                dValue = ulValue;
                return true;
            }
            return decimal.TryParse(strText, NumberStyles.Number, CultureInfo.CurrentCulture, out dValue);
        }
    }

    #endregion

    #region PLTreeview

    /// <summary>A TreeView with optional conveniences:
    /// EnhancedSelect - a right click selects the node under the mouse;
    /// EnhancedDoubleClick - a double click does not expand or collapse (the host handles it);
    /// EnhancedChecking - checking a node by the user checks its whole subtree alike;
    /// OverrideExpandCollapse - the user cannot expand or collapse nodes.</summary>
    public class PLTreeview : TreeView
    {
        private bool _bEnhancedSelect;
        private bool _bEnhancedDoubleClick;
        private bool _bEnhancedChecking;
        private bool _bOverrideExpandCollapse;
        private bool _bDoubleClicked;

        #region Properties

        public bool EnhancedSelect
        {
            get { return _bEnhancedSelect; }
            set { _bEnhancedSelect = value; }
        }

        public bool EnhancedDoubleClick
        {
            get { return _bEnhancedDoubleClick; }
            set { _bEnhancedDoubleClick = value; }
        }

        public bool EnhancedChecking
        {
            get { return _bEnhancedChecking; }
            set { _bEnhancedChecking = value; }
        }

        public bool OverrideExpandCollapse
        {
            get { return _bOverrideExpandCollapse; }
            set { _bOverrideExpandCollapse = value; }
        }

        #endregion

        /// <summary>Moves a node with its subtree into another tree. With bKeepPath its ancestors
        /// are found or created in the target (by Name), and nodes that meet a node of the same
        /// Name there are merged into it; ancestors left empty in this tree are removed.</summary>
        public void MoveNodeToAnotherTree(PLTreeview tvTarget, TreeNode tnNode, bool bKeepPath)
        {
            TreeNodeCollection tncTarget = tvTarget.Nodes;
            if (bKeepPath)
            {
                List<TreeNode> lstAncestors = new List<TreeNode>();
                for (TreeNode tn = tnNode.Parent; tn != null; tn = tn.Parent) { lstAncestors.Insert(0, tn); }
                foreach (TreeNode tnAncestor in lstAncestors)
                {
                    TreeNode tnExisting = FindByName(tncTarget, tnAncestor.Name);
                    if (tnExisting == null)
                    {
                        tnExisting = tncTarget.InsertNodeAlphabetically(tnAncestor.Text, tnAncestor.Name, tnAncestor.Tag);
                        tnExisting.ImageKey = tnAncestor.ImageKey;
                        tnExisting.SelectedImageKey = tnAncestor.SelectedImageKey;
                    }
                    tncTarget = tnExisting.Nodes;
                }
            }

            TreeNode tnParent = tnNode.Parent;
            tnNode.Remove();
            MergeInto(tncTarget, tnNode);
            while (bKeepPath && tnParent != null && tnParent.Nodes.Count == 0)
            {
                TreeNode tnNext = tnParent.Parent;
                tnParent.Remove();
                tnParent = tnNext;
            }
        }

        private static void MergeInto(TreeNodeCollection tnc, TreeNode tnNode)
        {
            TreeNode tnExisting = FindByName(tnc, tnNode.Name);
            if (tnExisting == null)
            {
                tnc.Insert(PLTreeviewHelper.AlphabeticalIndex(tnc, tnNode.Text), tnNode);
                return;
            }
            TreeNode[] atnChildren = new TreeNode[tnNode.Nodes.Count];
            tnNode.Nodes.CopyTo(atnChildren, 0);
            foreach (TreeNode tnChild in atnChildren)
            {
                tnChild.Remove();
                MergeInto(tnExisting.Nodes, tnChild);
            }
        }

        private static TreeNode FindByName(TreeNodeCollection tnc, string strName)
        {
            foreach (TreeNode tn in tnc)
            {
                if (tn.Name == strName) { return tn; }
            }
            return null;
        }

        #region Enhanced behaviour

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _bDoubleClicked = e.Clicks > 1;
            if (_bEnhancedSelect && e.Button == MouseButtons.Right)
            {
                TreeNode tn = GetNodeAt(e.Location);
                if (tn != null) { SelectedNode = tn; }
            }
            base.OnMouseDown(e);
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            if (BlockUserToggle(e.Action)) { e.Cancel = true; }
            base.OnBeforeExpand(e);
        }

        protected override void OnBeforeCollapse(TreeViewCancelEventArgs e)
        {
            if (BlockUserToggle(e.Action)) { e.Cancel = true; }
            base.OnBeforeCollapse(e);
        }

        private bool BlockUserToggle(TreeViewAction action)
        {
            if (action == TreeViewAction.Unknown) { return false; }
            bool bDoubleClicked = _bDoubleClicked;
            _bDoubleClicked = false;
            return _bOverrideExpandCollapse || (_bEnhancedDoubleClick && bDoubleClicked);
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            if (_bEnhancedChecking && e.Action != TreeViewAction.Unknown)
            {
                CheckSubtree(e.Node.Nodes, e.Node.Checked);
            }
            base.OnAfterCheck(e);
        }

        private static void CheckSubtree(TreeNodeCollection tnc, bool bChecked)
        {
            foreach (TreeNode tn in tnc)
            {
                tn.Checked = bChecked;
                CheckSubtree(tn.Nodes, bChecked);
            }
        }

        #endregion
    }

    #endregion

    #region PLTreeviewHelper

    public static class PLTreeviewHelper
    {
        /// <summary>Finds the node whose path of node texts, joined by strSeparator, is strPath;
        /// null when there is none.</summary>
        public static TreeNode FindNode(TreeView tree, string strPath, string strSeparator)
        {
            TreeNode tnFound = null;
            TreeNodeCollection tnc = tree.Nodes;
            foreach (string strPart in strPath.Split(new string[] { strSeparator }, StringSplitOptions.None))
            {
                tnFound = null;
                foreach (TreeNode tn in tnc)
                {
                    if (tn.Text == strPart) { tnFound = tn; break; }
                }
                if (tnFound == null) { return null; }
                tnc = tnFound.Nodes;
            }
            return tnFound;
        }

        /// <summary>Returns the child whose Name is strName, adding one (Name = Text = strName) if none.</summary>
        public static TreeNode FindOrCreateNode(this TreeNodeCollection nodes, string strName)
        {
            return FindOrCreateNode(nodes, strName, strName, null);
        }

        /// <summary>Returns the child whose Name is strKey, adding one with this text, key and tag if none.</summary>
        public static TreeNode FindOrCreateNode(this TreeNodeCollection nodes, string strText, string strKey, object objTag)
        {
            foreach (TreeNode tn in nodes)
            {
                if (tn.Name == strKey) { return tn; }
            }
            TreeNode tnNew = nodes.Add(strKey, strText);
            tnNew.Tag = objTag;
            return tnNew;
        }

        /// <summary>Inserts a node before the first sibling whose text sorts after strText.</summary>
        public static TreeNode InsertNodeAlphabetically(this TreeNodeCollection nodes, string strText, string strKey, object objTag)
        {
            TreeNode tnNew = nodes.Insert(AlphabeticalIndex(nodes, strText), strKey, strText);
            tnNew.Tag = objTag;
            return tnNew;
        }

        internal static int AlphabeticalIndex(TreeNodeCollection nodes, string strText)
        {
            int i = 0;
            while (i < nodes.Count && string.Compare(nodes[i].Text, strText, StringComparison.CurrentCultureIgnoreCase) <= 0) { i++; }
            return i;
        }
    }

    #endregion

    #region PLSortedBindingList

    /// <summary>A BindingList that a bound grid can sort by any property.</summary>
    public class PLSortedBindingList<T> : BindingList<T>
    {
        private bool _bSorted;
        private PropertyDescriptor _pdSort;
        private ListSortDirection _eDirection;

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return _bSorted; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return _pdSort; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return _eDirection; }
        }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            List<T> lstItems = (List<T>)Items;
            int iSign = direction == ListSortDirection.Ascending ? 1 : -1;
            lstItems.Sort((a, b) => iSign * Comparer.Default.Compare(prop.GetValue(a), prop.GetValue(b)));
            _pdSort = prop;
            _eDirection = direction;
            _bSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            _bSorted = false;
            _pdSort = null;
        }
    }

    #endregion
}
