namespace ProfileEditor.UserControls
{
    partial class ucDPAddTags
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tvDevices = new PowerLogic.UserControls.PLTreeview();
            this.cmbGroups = new System.Windows.Forms.ComboBox();
            this.dgvTags = new System.Windows.Forms.DataGridView();
            this.dgvcolDeviceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcolDeviceTagName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcolTagName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcolOverride = new PowerLogic.UserControls.clsDataGridViewDisableButtonColumn();
            this.dgvcolDeviceTag = new PowerLogic.UserControls.clsDataGridViewDisableCheckBoxColumn();
            this.lblDeviceTypeTags = new System.Windows.Forms.Label();
            this.lblSelectedTags = new System.Windows.Forms.Label();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnUnselectGroup = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTags)).BeginInit();
            this.SuspendLayout();
            // 
            // tvDevices
            // 
            this.tvDevices.EnhancedDoubleClick = true;
            this.tvDevices.EnhancedSelect = true;
            this.tvDevices.Location = new System.Drawing.Point(3, 16);
            this.tvDevices.Name = "tvDevices";
            this.tvDevices.OverrideExpandCollapse = false;
            this.tvDevices.Size = new System.Drawing.Size(186, 451);
            this.tvDevices.TabIndex = 1;
            this.tvDevices.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tvDevices_MouseDoubleClick);
            // 
            // cmbGroups
            // 
            this.cmbGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroups.FormattingEnabled = true;
            this.cmbGroups.Location = new System.Drawing.Point(261, 16);
            this.cmbGroups.Name = "cmbGroups";
            this.cmbGroups.Size = new System.Drawing.Size(175, 21);
            this.cmbGroups.TabIndex = 6;
            this.cmbGroups.SelectedIndexChanged += new System.EventHandler(this.cmbGroups_SelectedIndexChanged);
            // 
            // dgvTags
            // 
            this.dgvTags.AllowUserToAddRows = false;
            this.dgvTags.AllowUserToDeleteRows = false;
            this.dgvTags.AllowUserToResizeColumns = false;
            this.dgvTags.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
            this.dgvTags.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTags.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTags.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcolDeviceType,
            this.dgvcolDeviceTagName,
            this.dgvcolTagName,
            this.dgvcolOverride,
            this.dgvcolDeviceTag});
            this.dgvTags.Location = new System.Drawing.Point(261, 43);
            this.dgvTags.MultiSelect = false;
            this.dgvTags.Name = "dgvTags";
            this.dgvTags.RowHeadersVisible = false;
            this.dgvTags.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTags.Size = new System.Drawing.Size(474, 424);
            this.dgvTags.TabIndex = 7;
            this.dgvTags.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTags_CellContentClick);
            this.dgvTags.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTags_CellContentDoubleClick);
            // 
            // dgvcolDeviceType
            // 
            this.dgvcolDeviceType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcolDeviceType.HeaderText = "Device Type";
            this.dgvcolDeviceType.Name = "dgvcolDeviceType";
            this.dgvcolDeviceType.ReadOnly = true;
            this.dgvcolDeviceType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgvcolDeviceType.Width = 86;
            // 
            // dgvcolDeviceTagName
            // 
            this.dgvcolDeviceTagName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcolDeviceTagName.HeaderText = "Device Tag Name";
            this.dgvcolDeviceTagName.Name = "dgvcolDeviceTagName";
            this.dgvcolDeviceTagName.ReadOnly = true;
            this.dgvcolDeviceTagName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgvcolDeviceTagName.Width = 84;
            // 
            // dgvcolTagName
            // 
            this.dgvcolTagName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcolTagName.HeaderText = "Tag Name";
            this.dgvcolTagName.Name = "dgvcolTagName";
            this.dgvcolTagName.ReadOnly = true;
            this.dgvcolTagName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dgvcolTagName.Width = 76;
            // 
            // dgvcolOverride
            // 
            this.dgvcolOverride.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcolOverride.HeaderText = "Override";
            this.dgvcolOverride.Name = "dgvcolOverride";
            this.dgvcolOverride.Width = 53;
            // 
            // dgvcolDeviceTag
            // 
            this.dgvcolDeviceTag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcolDeviceTag.HeaderText = "Device Tag";
            this.dgvcolDeviceTag.Name = "dgvcolDeviceTag";
            this.dgvcolDeviceTag.Width = 62;
            // 
            // lblDeviceTypeTags
            // 
            this.lblDeviceTypeTags.AutoSize = true;
            this.lblDeviceTypeTags.Location = new System.Drawing.Point(3, 0);
            this.lblDeviceTypeTags.Name = "lblDeviceTypeTags";
            this.lblDeviceTypeTags.Size = new System.Drawing.Size(95, 13);
            this.lblDeviceTypeTags.TabIndex = 0;
            this.lblDeviceTypeTags.Text = "Device Type Tags";
            // 
            // lblSelectedTags
            // 
            this.lblSelectedTags.AutoSize = true;
            this.lblSelectedTags.Location = new System.Drawing.Point(258, 0);
            this.lblSelectedTags.Name = "lblSelectedTags";
            this.lblSelectedTags.Size = new System.Drawing.Size(76, 13);
            this.lblSelectedTags.TabIndex = 5;
            this.lblSelectedTags.Text = "Selected Tags";
            // 
            // btnUnselect
            // 
            this.btnUnselect.Image = global::ProfileEditor.UserControls.Properties.Resources.left_arrow;
            this.btnUnselect.Location = new System.Drawing.Point(205, 272);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(40, 40);
            this.btnUnselect.TabIndex = 4;
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Image = global::ProfileEditor.UserControls.Properties.Resources.right_arrow;
            this.btnSelect.Location = new System.Drawing.Point(205, 204);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(40, 40);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnUnselectGroup
            // 
            this.btnUnselectGroup.Image = global::ProfileEditor.UserControls.Properties.Resources.left_arrow;
            this.btnUnselectGroup.Location = new System.Drawing.Point(205, 16);
            this.btnUnselectGroup.Name = "btnUnselectGroup";
            this.btnUnselectGroup.Size = new System.Drawing.Size(40, 40);
            this.btnUnselectGroup.TabIndex = 2;
            this.btnUnselectGroup.UseVisualStyleBackColor = true;
            this.btnUnselectGroup.Click += new System.EventHandler(this.btnUnselectGroup_Click);
            // 
            // ucDPAddTags
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnUnselectGroup);
            this.Controls.Add(this.btnUnselect);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lblSelectedTags);
            this.Controls.Add(this.lblDeviceTypeTags);
            this.Controls.Add(this.dgvTags);
            this.Controls.Add(this.cmbGroups);
            this.Controls.Add(this.tvDevices);
            this.Name = "ucDPAddTags";
            this.Size = new System.Drawing.Size(738, 470);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTags)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PowerLogic.UserControls.PLTreeview tvDevices;
        private System.Windows.Forms.ComboBox cmbGroups;
        private System.Windows.Forms.DataGridView dgvTags;
        private System.Windows.Forms.Label lblDeviceTypeTags;
        private System.Windows.Forms.Label lblSelectedTags;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnUnselectGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcolDeviceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcolDeviceTagName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcolTagName;
        private PowerLogic.UserControls.clsDataGridViewDisableButtonColumn dgvcolOverride;
        private PowerLogic.UserControls.clsDataGridViewDisableCheckBoxColumn dgvcolDeviceTag;
    }
}
