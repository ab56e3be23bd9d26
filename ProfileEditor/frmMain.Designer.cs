namespace ProfileEditor
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDiscard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExportCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemImport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAdvanced = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCategories = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemUnitTemplates = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemUnits = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCustomTags = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemProject = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAddToProject = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeViewTags = new System.Windows.Forms.TreeView();
            this.tabControlFunctionality = new System.Windows.Forms.TabControl();
            this.ucDeviceTypeTags = new ProfileEditor.UserControls.ucDeviceTypeTags();
            this.ucDeviceProfiles = new ProfileEditor.UserControls.ucDeviceProfiles();
            this.menuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControlFunctionality.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile,
            this.menuItemView,
            this.menuItemSetup,
            this.menuItemProject});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemSave,
            this.menuItemDiscard,
            this.toolStripSeparator1,
            this.menuItemPrint,
            this.menuItemExportCSV,
            this.menuItemImport,
            this.toolStripSeparator2,
            this.menuItemExit});
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Text = "&File";
            // 
            // menuItemSave
            // 
            this.menuItemSave.Name = "menuItemSave";
            this.menuItemSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menuItemSave.Text = "&Save";
            this.menuItemSave.Click += new System.EventHandler(this.menuItemSave_Click);
            // 
            // menuItemDiscard
            // 
            this.menuItemDiscard.Name = "menuItemDiscard";
            this.menuItemDiscard.Text = "&Discard Changes";
            this.menuItemDiscard.Click += new System.EventHandler(this.menuItemDiscard_Click);
            // 
            // menuItemPrint
            // 
            this.menuItemPrint.Name = "menuItemPrint";
            this.menuItemPrint.Text = "&Print...";
            this.menuItemPrint.Click += new System.EventHandler(this.menuItemPrint_Click);
            // 
            // menuItemExportCSV
            // 
            this.menuItemExportCSV.Name = "menuItemExportCSV";
            this.menuItemExportCSV.Text = "&Export CSV...";
            this.menuItemExportCSV.Click += new System.EventHandler(this.menuItemExportCSV_Click);
            // 
            // menuItemImport
            // 
            this.menuItemImport.Name = "menuItemImport";
            this.menuItemImport.Text = "&Import...";
            this.menuItemImport.Click += new System.EventHandler(this.menuItemImport_Click);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Name = "menuItemExit";
            this.menuItemExit.Text = "E&xit";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // menuItemView
            // 
            this.menuItemView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAdvanced});
            this.menuItemView.Name = "menuItemView";
            this.menuItemView.Text = "&View";
            // 
            // menuItemAdvanced
            // 
            this.menuItemAdvanced.CheckOnClick = true;
            this.menuItemAdvanced.Name = "menuItemAdvanced";
            this.menuItemAdvanced.Text = "Show &Advanced Settings";
            this.menuItemAdvanced.Click += new System.EventHandler(this.menuItemAdvanced_Click);
            // 
            // menuItemSetup
            // 
            this.menuItemSetup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemCategories,
            this.menuItemUnitTemplates,
            this.menuItemUnits,
            this.menuItemCustomTags});
            this.menuItemSetup.Name = "menuItemSetup";
            this.menuItemSetup.Text = "&Setup";
            // 
            // menuItemCategories
            // 
            this.menuItemCategories.Name = "menuItemCategories";
            this.menuItemCategories.Text = "&Categories...";
            this.menuItemCategories.Click += new System.EventHandler(this.menuItemCategories_Click);
            // 
            // menuItemUnitTemplates
            // 
            this.menuItemUnitTemplates.Name = "menuItemUnitTemplates";
            this.menuItemUnitTemplates.Text = "Unit &Templates...";
            this.menuItemUnitTemplates.Click += new System.EventHandler(this.menuItemUnitTemplates_Click);
            // 
            // menuItemUnits
            // 
            this.menuItemUnits.Name = "menuItemUnits";
            this.menuItemUnits.Text = "&Units...";
            this.menuItemUnits.Click += new System.EventHandler(this.menuItemUnits_Click);
            // 
            // menuItemCustomTags
            // 
            this.menuItemCustomTags.Name = "menuItemCustomTags";
            this.menuItemCustomTags.Text = "Custom T&ags...";
            this.menuItemCustomTags.Click += new System.EventHandler(this.menuItemCustomTags_Click);
            // 
            // menuItemProject
            // 
            this.menuItemProject.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemAddToProject});
            this.menuItemProject.Name = "menuItemProject";
            this.menuItemProject.Text = "&Project";
            this.menuItemProject.DropDownOpening += new System.EventHandler(this.menuItemProject_DropDownOpening);
            // 
            // menuItemAddToProject
            // 
            this.menuItemAddToProject.Name = "menuItemAddToProject";
            this.menuItemAddToProject.Text = "Add Device Profile &To";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.treeViewTags);
            this.splitContainer1.Panel2.Controls.Add(this.tabControlFunctionality);
            this.splitContainer1.Size = new System.Drawing.Size(1024, 716);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 1;
            // 
            // treeViewTags
            // 
            this.treeViewTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewTags.HideSelection = false;
            this.treeViewTags.Name = "treeViewTags";
            this.treeViewTags.TabIndex = 0;
            this.treeViewTags.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewTags_BeforeSelect);
            this.treeViewTags.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewTags_AfterSelect);
            // 
            // tabControlFunctionality
            // 
            this.tabControlFunctionality.Controls.Add(this.ucDeviceTypeTags);
            this.tabControlFunctionality.Controls.Add(this.ucDeviceProfiles);
            this.tabControlFunctionality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlFunctionality.Name = "tabControlFunctionality";
            this.tabControlFunctionality.SelectedIndex = 0;
            this.tabControlFunctionality.TabIndex = 0;
            this.tabControlFunctionality.SelectedIndexChanged += new System.EventHandler(this.tabControlFunctionality_SelectedIndexChanged);
            // 
            // ucDeviceTypeTags
            // 
            this.ucDeviceTypeTags.Name = "ucDeviceTypeTags";
            this.ucDeviceTypeTags.Text = "Device Type Tags";
            // 
            // ucDeviceProfiles
            // 
            this.ucDeviceProfiles.Name = "ucDeviceProfiles";
            this.ucDeviceProfiles.Text = "Device Profiles";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 740);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.Text = "Profile Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControlFunctionality.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuItemFile;
        private System.Windows.Forms.ToolStripMenuItem menuItemSave;
        private System.Windows.Forms.ToolStripMenuItem menuItemDiscard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItemPrint;
        private System.Windows.Forms.ToolStripMenuItem menuItemExportCSV;
        private System.Windows.Forms.ToolStripMenuItem menuItemImport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuItemExit;
        private System.Windows.Forms.ToolStripMenuItem menuItemView;
        private System.Windows.Forms.ToolStripMenuItem menuItemAdvanced;
        private System.Windows.Forms.ToolStripMenuItem menuItemSetup;
        private System.Windows.Forms.ToolStripMenuItem menuItemCategories;
        private System.Windows.Forms.ToolStripMenuItem menuItemUnitTemplates;
        private System.Windows.Forms.ToolStripMenuItem menuItemUnits;
        private System.Windows.Forms.ToolStripMenuItem menuItemCustomTags;
        private System.Windows.Forms.ToolStripMenuItem menuItemProject;
        private System.Windows.Forms.ToolStripMenuItem menuItemAddToProject;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeViewTags;
        private System.Windows.Forms.TabControl tabControlFunctionality;
        private ProfileEditor.UserControls.ucDeviceTypeTags ucDeviceTypeTags;
        private ProfileEditor.UserControls.ucDeviceProfiles ucDeviceProfiles;
    }
}
