/*
 * Lets the user match the import item being edited to an existing item found by a Worker search,
 * or ask for a new item instead. SetData must be called first, with either a TreeNode or a
 * TreeLeaf; it resets the results to a placeholder and sets the search label from the item type.
 * Search, Select and New then pass the leaf when one is stored and otherwise the node. The choice
 * reaches listeners through ItemSelected, which carries the selected result name, or
 * ItemNewlyCreated, which carries the Force Edit flag.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using ProfileEditor.Business.ImportExport;
using System.Data;
using PowerLogic.UserControls;
using ProfileEditor.Business;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// This is where the user can set and select on what to match the present node he is working on. He can select 
    /// or type-in whichever he want from the the available names with DataPoints
    /// </summary>
    public class ucImportMatch : ucImportControlBase
    {
        public event EventHandler<MatchMergeEventArgs> ItemNewlyCreated;
        public event EventHandler<MatchMergeEventArgs> ItemSelected;
        /// <summary>
        /// Enter arrives in KeyPress as a carriage return, which is the character compared against
        /// here.
        /// </summary>
        private const char ENTER = '\r';
        /// <summary>
        /// For leaf input this holds a TreeNode built from the leaf's name, with its Data as the
        /// Tag.
        /// </summary>
        private TreeNode _node;
        /// <summary>
        /// Only the leaf overload of SetData sets this, and nothing clears it, so once it is set it
        /// decides what search, select and new send, even after SetData(TreeNode) is called.
        /// </summary>
        private TreeLeaf<IImportItem> _treeleaf;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.TextBox textBoxSearchTerm;
        private System.Windows.Forms.Label searchLabel;
        private PowerLogic.UserControls.PLTreeview treeViewSearchResult;
        private System.Windows.Forms.Button buttonMatchItem;
        private System.Windows.Forms.Button buttonMakeNew;
        private System.Windows.Forms.CheckBox cbForceEdit;

        private void InvokeItemNewlyCreated(object sender, MatchMergeEventArgs e)
        {
            if (ItemNewlyCreated != null)
            {
                ItemNewlyCreated(sender, e);
            }
        }

        private void InvokeItemSelected(object sender, MatchMergeEventArgs e)
        {
            if (ItemSelected != null)
            {
                ItemSelected(sender, e);
            }
        }

        /// <summary>
        /// The worker is needed before SetData, which asks it for the node type.
        /// </summary>
        public ucImportMatch(IImportWorker worker)
        {
            InitializeComponent();
            this.Worker = worker;
        }

        public void SetData(TreeNode node)
        {
            _node = node;
            PopulateTreeView();
            ImportItemType itemType = Worker.GetNodeType(_node);
            DisplayAppropriateLabel(itemType);
        }

        public void SetData(TreeLeaf<IImportItem> node)
        {
            // Null input, or a leaf with no Data, returns with no change, so the previous item and
            // results stay in place.
            if (node == null || node.Data == null)
                return;

            _treeleaf = node;

            _node = new TreeNode(node.Data.Name);
            _node.Tag = node.Data;

            PopulateTreeView();
            ImportItemType itemType = node.Data.ItemType;
            DisplayAppropriateLabel(itemType);
        }

        private void PopulateTreeView()
        {
            this.treeViewSearchResult.Nodes.Clear();

            ShowNoSearchResult();
        }

        private void ShowNoSearchResult()
        {
            // The placeholder has no Tag, so SelectItem treats it as if nothing were selected.
            TreeNode node = new TreeNode(PEResources.GetString("ucimportmatch.nosearchresultstring"));
            this.treeViewSearchResult.Nodes.Add(node);
            this.treeViewSearchResult.ExpandAll();
        }

        /// <summary>
        /// Group maps to the tags text, Range to the units text, Value to the device types text,
        /// and any other type to the default text.
        /// </summary>
        private void DisplayAppropriateLabel(ImportItemType itemType)
        {
            string text = string.Empty;
            switch (itemType)
            {
                case ImportItemType.Group:
                    text = PEResources.GetString("ucimportmatch.searchtagsstring"); break;
                case ImportItemType.Range:
                    text = PEResources.GetString("ucimportmatch.searchunitsstring"); break;
                case ImportItemType.Value:
                    text = PEResources.GetString("ucimportmatch.searchdevicetypesstring"); break;
                default:
                    text = PEResources.GetString("ucimportmatch.defaultsearchstring"); break;
            }
            this.searchLabel.Text = text;
        }

        /// <summary>
        /// Only a result whose Tag is a string counts as a selection. In every other case a message
        /// is shown, but ItemSelected is still raised, carrying a null name.
        /// </summary>
        private void SelectItem()
        {
            TreeNode node = this.treeViewSearchResult.SelectedNode;
            string selectedName = null;
            if (node != null && (this.treeViewSearchResult.SelectedNode.Tag is string))
            {
                selectedName = this.treeViewSearchResult.SelectedNode.Tag.ToString();
            }
            else
            {
                PowerLogic.UserControls.RtlMessageBox.Show(PEResources.GetString("ucimportmatch.selectsearchresultmessage"),
                    PEResources.GetString("ucimportmatch.selectsearchresultcaption"), MessageBoxButtons.OK);
            }

            if (_treeleaf != null)
            {
                InvokeItemSelected(this, new MatchMergeEventArgs(_treeleaf, null, selectedName));
            }
            else
            {
                InvokeItemSelected(this, new MatchMergeEventArgs(_node, null, selectedName));
            }
        }

        #region Search and Button Events

        /// <summary>
        /// Any non-empty string passes, including one made only of spaces.
        /// </summary>
        private static bool ValidateSearchInput(string input)
        {
            if (String.IsNullOrEmpty(input))
                return false;

            return true;
        }

        private void buttonSelectItem_Click(object sender, EventArgs e)
        {
            SelectItem();
        }

        private void buttonMakeNew_Click(object sender, EventArgs e)
        {
            if (_treeleaf != null)
            {
                // A new item carries no selected name, only the current state of the Force Edit
                // checkbox.
                InvokeItemNewlyCreated(this, new MatchMergeEventArgs(_treeleaf, null, null, cbForceEdit.Checked));
            }
            else
            {
                InvokeItemNewlyCreated(this, new MatchMergeEventArgs(_node, null, null, cbForceEdit.Checked));
            }
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            string input = this.textBoxSearchTerm.Text;
            // The results are cleared before validation, so empty input also ends with the
            // placeholder.
            this.treeViewSearchResult.Nodes.Clear();

            if (ValidateSearchInput(input))
            {
                TreeNode[] searchResult;
                if (_treeleaf != null)
                {
                    searchResult = Worker.UserSearch(_treeleaf, input);
                }
                else
                {
                    searchResult = Worker.UserSearch(_node, input);
                }

                // An empty result array falls through to the placeholder, in the same way as
                // invalid input.
                if (searchResult.Length > 0)
                {
                    this.treeViewSearchResult.Nodes.AddRange(searchResult);
                    treeViewSearchResult.Refresh();
                    return;
                }
            }

            ShowNoSearchResult();
        }

        private void textBoxSearchTerm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same search as the button, and marking the key handled stops the
            // TextBox from processing it further.
            if (e.KeyChar == ENTER)
            {
                buttonSearch_Click(this, new EventArgs());
                e.Handled = true;
            }
        }

        private void treeViewSearchResult_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with nothing selected is ignored, while a double-click on the
            // placeholder reaches SelectItem and shows its message.
            if (this.treeViewSearchResult.SelectedNode == null)
                return;
            SelectItem();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The Select button is wired to buttonSelectItem_Click, and the tree's double-click and
        /// the text box's KeyPress feed the same selection and search paths.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonSearch = new System.Windows.Forms.Button();
            this.textBoxSearchTerm = new System.Windows.Forms.TextBox();
            this.searchLabel = new System.Windows.Forms.Label();
            this.treeViewSearchResult = new PowerLogic.UserControls.PLTreeview();
            this.buttonMatchItem = new System.Windows.Forms.Button();
            this.buttonMakeNew = new System.Windows.Forms.Button();
            this.cbForceEdit = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(340, 39);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(68, 22);
            this.buttonSearch.TabIndex = 4;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // textBoxSearchTerm
            // 
            this.textBoxSearchTerm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSearchTerm.Location = new System.Drawing.Point(7, 39);
            this.textBoxSearchTerm.Name = "textBoxSearchTerm";
            this.textBoxSearchTerm.Size = new System.Drawing.Size(327, 22);
            this.textBoxSearchTerm.TabIndex = 3;
            this.textBoxSearchTerm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSearchTerm_KeyPress);
            // 
            // searchLabel
            // 
            this.searchLabel.AutoSize = true;
            this.searchLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchLabel.Location = new System.Drawing.Point(3, 16);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(99, 20);
            this.searchLabel.TabIndex = 2;
            this.searchLabel.Text = "Search Tags";
            // 
            // treeViewSearchResult
            // 
            this.treeViewSearchResult.EnhancedSelect = true;
            this.treeViewSearchResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewSearchResult.Location = new System.Drawing.Point(7, 78);
            this.treeViewSearchResult.Name = "treeViewSearchResult";
            this.treeViewSearchResult.OverrideExpandCollapse = false;
            this.treeViewSearchResult.Size = new System.Drawing.Size(405, 520);
            this.treeViewSearchResult.TabIndex = 5;
            this.treeViewSearchResult.DoubleClick += new System.EventHandler(this.treeViewSearchResult_DoubleClick);
            // 
            // buttonMatchItem
            // 
            this.buttonMatchItem.Location = new System.Drawing.Point(337, 609);
            this.buttonMatchItem.Name = "buttonMatchItem";
            this.buttonMatchItem.Size = new System.Drawing.Size(75, 23);
            this.buttonMatchItem.TabIndex = 7;
            this.buttonMatchItem.Text = "Select";
            this.buttonMatchItem.UseVisualStyleBackColor = true;
            this.buttonMatchItem.Click += new System.EventHandler(this.buttonSelectItem_Click);
            // 
            // buttonMakeNew
            // 
            this.buttonMakeNew.Location = new System.Drawing.Point(7, 609);
            this.buttonMakeNew.Name = "buttonMakeNew";
            this.buttonMakeNew.Size = new System.Drawing.Size(75, 23);
            this.buttonMakeNew.TabIndex = 6;
            this.buttonMakeNew.Text = "New";
            this.buttonMakeNew.UseVisualStyleBackColor = true;
            this.buttonMakeNew.Click += new System.EventHandler(this.buttonMakeNew_Click);
            // 
            // cbForceEdit
            // 
            this.cbForceEdit.AutoSize = true;
            this.cbForceEdit.Location = new System.Drawing.Point(88, 611);
            this.cbForceEdit.Name = "cbForceEdit";
            this.cbForceEdit.Size = new System.Drawing.Size(88, 20);
            this.cbForceEdit.TabIndex = 8;
            this.cbForceEdit.Text = "Force Edit";
            this.cbForceEdit.UseVisualStyleBackColor = true;
            // 
            // ucImportMatch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cbForceEdit);
            this.Controls.Add(this.buttonMakeNew);
            this.Controls.Add(this.buttonMatchItem);
            this.Controls.Add(this.treeViewSearchResult);
            this.Controls.Add(this.searchLabel);
            this.Controls.Add(this.textBoxSearchTerm);
            this.Controls.Add(this.buttonSearch);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucImportMatch";
            this.Size = new System.Drawing.Size(425, 645);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
