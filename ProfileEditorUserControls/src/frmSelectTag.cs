using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using PowerLogic.Globalization;
using ProfileEditor.Business;
using TagRow = ProfileEditor.Data.Tags.TagRow;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Picks a tag from a tree of tag groups. Custom tags are always offered, the standard tags
    /// only when asked for; the caller's filter decides which of them are listed.
    /// </summary>
    public partial class frmSelectTag : PLWinForm
    {
        #region PrivateMembers
        private Func<TagRow, bool> _Filter = null;
        private bool _bIncludeStandardTags = false;
        private TagRow _SelectedTag = null;
        #endregion

        #region Constructor
        public frmSelectTag(Func<TagRow, bool> filter, bool includeStandardTags)
        {
            InitializeComponent();

            HelpAssemblyName = "PLSCADA";
            InitializeResources(GlobalVariables.strResourceDir, GlobalVariables.HelpFileName());

            _Filter = filter;
            _bIncludeStandardTags = includeStandardTags;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The tag picked with OK.
        /// </summary>
        public TagRow SelectedTag
        {
            get { return _SelectedTag; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Fills the tree, grouped by the tags' group names, and selects the given tag when it
        /// is listed.
        /// </summary>
        public void LoadUI(TagRow currentTag)
        {
            IEnumerable<TagRow> tags = GlobalVariables.dsCustomTags.Tag;
            if (_bIncludeStandardTags)
            {
                tags = tags.Concat(GlobalVariables.dsTags.Tag);
            }

            treeViewTags.BeginUpdate();
            treeViewTags.Nodes.Clear();
            foreach (TagRow tag in tags.Where(_Filter))
            {
                string groupName = clsDALlib.LookUpGroupName(tag.RTMetadataField2);
                TreeNode[] found = treeViewTags.Nodes.Find(groupName, false);
                TreeNode groupNode = found.Length > 0 ? found[0] : treeViewTags.Nodes.Add(groupName, groupName);
                TreeNode tagNode = groupNode.Nodes.Add(tag.TagDisplayName);
                tagNode.Tag = tag;
                if (tag == currentTag)
                {
                    treeViewTags.SelectedNode = tagNode;
                }
            }
            treeViewTags.EndUpdate();
            if (treeViewTags.SelectedNode != null)
            {
                treeViewTags.SelectedNode.EnsureVisible();
            }
            buttonOk.Enabled = treeViewTags.SelectedNode != null && treeViewTags.SelectedNode.Tag is TagRow;
        }
        #endregion

        #region Event Handlers
        private void treeViewTags_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Group nodes have no Tag and cannot be picked.
            buttonOk.Enabled = e.Node.Tag is TagRow;
        }

        private void treeViewTags_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag is TagRow)
            {
                buttonOk_Click(sender, e);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            _SelectedTag = treeViewTags.SelectedNode == null ? null : treeViewTags.SelectedNode.Tag as TagRow;
            if (_SelectedTag != null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion
    }
}
