namespace ProfileEditor.UserControls
{
    partial class ucImportMaster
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucImportMaster));
            this.labelImportType = new System.Windows.Forms.Label();
            this.panelDetail = new System.Windows.Forms.Panel();
            this.treeView = new PowerLogic.UserControls.PLTreeview();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonMatched = new System.Windows.Forms.Button();
            this.buttonPartialMatched = new System.Windows.Forms.Button();
            this.buttonUnmatched = new System.Windows.Forms.Button();
            this.buttonIgnored = new System.Windows.Forms.Button();
            this.buttonCancelImport = new System.Windows.Forms.Button();
            this.buttonCompleteImport = new System.Windows.Forms.Button();
            this.buttonSaveExit = new System.Windows.Forms.Button();
            this.cbShowProfiles = new System.Windows.Forms.CheckBox();
            this.btnNavUp = new System.Windows.Forms.Button();
            this.btnNavDown = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // labelImportType
            // 
            this.labelImportType.AutoSize = true;
            this.labelImportType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelImportType.Location = new System.Drawing.Point(11, 12);
            this.labelImportType.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.labelImportType.Name = "labelImportType";
            this.labelImportType.Size = new System.Drawing.Size(109, 16);
            this.labelImportType.TabIndex = 0;
            this.labelImportType.Text = "Reconcile Import";
            // 
            // panelDetail
            // 
            this.panelDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelDetail.Location = new System.Drawing.Point(542, 23);
            this.panelDetail.Margin = new System.Windows.Forms.Padding(2);
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Size = new System.Drawing.Size(425, 645);
            this.panelDetail.TabIndex = 9;
            // 
            // treeView
            // 
            this.treeView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView.HideSelection = false;
            this.treeView.Location = new System.Drawing.Point(14, 33);
            this.treeView.Margin = new System.Windows.Forms.Padding(2);
            this.treeView.Name = "treeView";
            this.treeView.OverrideExpandCollapse = false;
            this.treeView.Size = new System.Drawing.Size(468, 592);
            this.treeView.TabIndex = 2;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            this.treeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(2, -25);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 20);
            this.label4.TabIndex = 9;
            this.label4.Text = "0009";
            // 
            // buttonMatched
            // 
            this.buttonMatched.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMatched.Image = ((System.Drawing.Image)(resources.GetObject("buttonMatched.Image")));
            this.buttonMatched.Location = new System.Drawing.Point(14, 631);
            this.buttonMatched.Margin = new System.Windows.Forms.Padding(2);
            this.buttonMatched.Name = "buttonMatched";
            this.buttonMatched.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonMatched.Size = new System.Drawing.Size(98, 31);
            this.buttonMatched.TabIndex = 3;
            this.buttonMatched.Tag = ProfileEditor.UserControls.ImportNavigationModes.Matched;
            this.buttonMatched.Text = " 9";
            this.buttonMatched.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonMatched.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonMatched.UseVisualStyleBackColor = true;
            this.buttonMatched.Click += new System.EventHandler(this.ModeButtonClicked);
            // 
            // buttonPartialMatched
            // 
            this.buttonPartialMatched.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPartialMatched.Image = ((System.Drawing.Image)(resources.GetObject("buttonPartialMatched.Image")));
            this.buttonPartialMatched.Location = new System.Drawing.Point(137, 631);
            this.buttonPartialMatched.Margin = new System.Windows.Forms.Padding(2);
            this.buttonPartialMatched.Name = "buttonPartialMatched";
            this.buttonPartialMatched.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonPartialMatched.Size = new System.Drawing.Size(98, 31);
            this.buttonPartialMatched.TabIndex = 4;
            this.buttonPartialMatched.Tag = ProfileEditor.UserControls.ImportNavigationModes.PartiallyMatched;
            this.buttonPartialMatched.Text = " 9";
            this.buttonPartialMatched.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPartialMatched.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonPartialMatched.UseVisualStyleBackColor = true;
            this.buttonPartialMatched.Click += new System.EventHandler(this.ModeButtonClicked);
            // 
            // buttonUnmatched
            // 
            this.buttonUnmatched.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUnmatched.Image = ((System.Drawing.Image)(resources.GetObject("buttonUnmatched.Image")));
            this.buttonUnmatched.Location = new System.Drawing.Point(260, 631);
            this.buttonUnmatched.Margin = new System.Windows.Forms.Padding(2);
            this.buttonUnmatched.Name = "buttonUnmatched";
            this.buttonUnmatched.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonUnmatched.Size = new System.Drawing.Size(98, 31);
            this.buttonUnmatched.TabIndex = 5;
            this.buttonUnmatched.Tag = ProfileEditor.UserControls.ImportNavigationModes.Unmatched;
            this.buttonUnmatched.Text = " 9";
            this.buttonUnmatched.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonUnmatched.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonUnmatched.UseVisualStyleBackColor = true;
            this.buttonUnmatched.Click += new System.EventHandler(this.ModeButtonClicked);
            // 
            // buttonIgnored
            // 
            this.buttonIgnored.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonIgnored.Image = ((System.Drawing.Image)(resources.GetObject("buttonIgnored.Image")));
            this.buttonIgnored.Location = new System.Drawing.Point(382, 631);
            this.buttonIgnored.Margin = new System.Windows.Forms.Padding(2);
            this.buttonIgnored.Name = "buttonIgnored";
            this.buttonIgnored.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.buttonIgnored.Size = new System.Drawing.Size(98, 31);
            this.buttonIgnored.TabIndex = 6;
            this.buttonIgnored.Tag = ProfileEditor.UserControls.ImportNavigationModes.Ignored;
            this.buttonIgnored.Text = " 9";
            this.buttonIgnored.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonIgnored.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonIgnored.UseVisualStyleBackColor = true;
            this.buttonIgnored.Click += new System.EventHandler(this.ModeButtonClicked);
            // 
            // buttonCancelImport
            // 
            this.buttonCancelImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancelImport.Location = new System.Drawing.Point(14, 672);
            this.buttonCancelImport.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCancelImport.Name = "buttonCancelImport";
            this.buttonCancelImport.Size = new System.Drawing.Size(98, 31);
            this.buttonCancelImport.TabIndex = 10;
            this.buttonCancelImport.Text = "Cancel";
            this.buttonCancelImport.UseVisualStyleBackColor = true;
            this.buttonCancelImport.Click += new System.EventHandler(this.buttonCancelImport_Click);
            // 
            // buttonCompleteImport
            // 
            this.buttonCompleteImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCompleteImport.Location = new System.Drawing.Point(808, 672);
            this.buttonCompleteImport.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCompleteImport.Name = "buttonCompleteImport";
            this.buttonCompleteImport.Size = new System.Drawing.Size(160, 31);
            this.buttonCompleteImport.TabIndex = 12;
            this.buttonCompleteImport.Text = "Complete Import";
            this.buttonCompleteImport.UseVisualStyleBackColor = true;
            this.buttonCompleteImport.Click += new System.EventHandler(this.buttonAcceptImport_Click);
            // 
            // buttonSaveExit
            // 
            this.buttonSaveExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveExit.Location = new System.Drawing.Point(504, 672);
            this.buttonSaveExit.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSaveExit.Name = "buttonSaveExit";
            this.buttonSaveExit.Size = new System.Drawing.Size(160, 31);
            this.buttonSaveExit.TabIndex = 11;
            this.buttonSaveExit.Text = "Save and Exit";
            this.buttonSaveExit.UseVisualStyleBackColor = true;
            this.buttonSaveExit.Visible = false;
            this.buttonSaveExit.Click += new System.EventHandler(this.buttonSaveExit_Click);
            // 
            // cbShowProfiles
            // 
            this.cbShowProfiles.AutoSize = true;
            this.cbShowProfiles.Checked = true;
            this.cbShowProfiles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowProfiles.Location = new System.Drawing.Point(301, 12);
            this.cbShowProfiles.Name = "cbShowProfiles";
            this.cbShowProfiles.Size = new System.Drawing.Size(90, 17);
            this.cbShowProfiles.TabIndex = 1;
            this.cbShowProfiles.Text = "Show Profiles";
            this.cbShowProfiles.UseVisualStyleBackColor = true;
            this.cbShowProfiles.CheckedChanged += new System.EventHandler(this.cbShowProfiles_CheckedChanged);
            // 
            // btnNavUp
            // 
            this.btnNavUp.Image = global::ProfileEditor.UserControls.Properties.Resources.up_arrow;
            this.btnNavUp.Location = new System.Drawing.Point(491, 268);
            this.btnNavUp.Name = "btnNavUp";
            this.btnNavUp.Size = new System.Drawing.Size(40, 40);
            this.btnNavUp.TabIndex = 7;
            this.btnNavUp.UseVisualStyleBackColor = true;
            this.btnNavUp.Click += new System.EventHandler(this.btnNavUp_Click);
            // 
            // btnNavDown
            // 
            this.btnNavDown.Image = global::ProfileEditor.UserControls.Properties.Resources.down_arrow;
            this.btnNavDown.Location = new System.Drawing.Point(491, 352);
            this.btnNavDown.Name = "btnNavDown";
            this.btnNavDown.Size = new System.Drawing.Size(40, 40);
            this.btnNavDown.TabIndex = 8;
            this.btnNavDown.UseVisualStyleBackColor = true;
            this.btnNavDown.Click += new System.EventHandler(this.btnNavDown_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // ucImportMaster
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnNavDown);
            this.Controls.Add(this.btnNavUp);
            this.Controls.Add(this.cbShowProfiles);
            this.Controls.Add(this.buttonSaveExit);
            this.Controls.Add(this.buttonCompleteImport);
            this.Controls.Add(this.buttonCancelImport);
            this.Controls.Add(this.buttonIgnored);
            this.Controls.Add(this.buttonUnmatched);
            this.Controls.Add(this.buttonPartialMatched);
            this.Controls.Add(this.buttonMatched);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.labelImportType);
            this.Controls.Add(this.panelDetail);
            this.Controls.Add(this.label4);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(8);
            this.Name = "ucImportMaster";
            this.Size = new System.Drawing.Size(983, 712);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelImportType;
        private System.Windows.Forms.Panel panelDetail;
        private PowerLogic.UserControls.PLTreeview treeView;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonMatched;
        private System.Windows.Forms.Button buttonPartialMatched;
        private System.Windows.Forms.Button buttonUnmatched;
        private System.Windows.Forms.Button buttonIgnored;
        private System.Windows.Forms.Button buttonCancelImport;
        private System.Windows.Forms.Button buttonCompleteImport;
        private System.Windows.Forms.Button buttonSaveExit;
        private System.Windows.Forms.CheckBox cbShowProfiles;
        private System.Windows.Forms.Button btnNavUp;
        private System.Windows.Forms.Button btnNavDown;
        private System.Windows.Forms.ToolTip toolTip1;

    }
}
