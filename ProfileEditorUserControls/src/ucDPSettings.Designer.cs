namespace ProfileEditor.UserControls
{
    partial class ucDPSettings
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
            this.lblTrendPCBased = new System.Windows.Forms.Label();
            this.tvGroups = new PowerLogic.UserControls.PLTreeview();
            this.lblDriverParameters = new System.Windows.Forms.Label();
            this.tvDriverParameters = new PowerLogic.UserControls.PLTreeview();
            this.dgvTags = new System.Windows.Forms.DataGridView();
            this.dgvcolDeviceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcolTagName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcolPCBased = new PowerLogic.UserControls.clsDataGridViewDisableCheckBoxColumn();
            this.dgvcolTrend = new PowerLogic.UserControls.clsDataGridViewDisableCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTags)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTrendPCBased
            // 
            this.lblTrendPCBased.AutoSize = true;
            this.lblTrendPCBased.Location = new System.Drawing.Point(3, 0);
            this.lblTrendPCBased.Name = "lblTrendPCBased";
            this.lblTrendPCBased.Size = new System.Drawing.Size(145, 13);
            this.lblTrendPCBased.TabIndex = 0;
            this.lblTrendPCBased.Text = "Trends and PC Based Alarms";
            // 
            // tvGroups
            // 
            this.tvGroups.EnhancedSelect = true;
            this.tvGroups.Location = new System.Drawing.Point(3, 16);
            this.tvGroups.Name = "tvGroups";
            this.tvGroups.OverrideExpandCollapse = false;
            this.tvGroups.Size = new System.Drawing.Size(145, 451);
            this.tvGroups.TabIndex = 1;
            this.tvGroups.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGroups_AfterSelect);
            // 
            // lblDriverParameters
            // 
            this.lblDriverParameters.AutoSize = true;
            this.lblDriverParameters.Location = new System.Drawing.Point(522, 0);
            this.lblDriverParameters.Name = "lblDriverParameters";
            this.lblDriverParameters.Size = new System.Drawing.Size(91, 13);
            this.lblDriverParameters.TabIndex = 3;
            this.lblDriverParameters.Text = "Driver Parameters";
            // 
            // tvDriverParameters
            // 
            this.tvDriverParameters.CheckBoxes = true;
            this.tvDriverParameters.EnhancedChecking = true;
            this.tvDriverParameters.EnhancedDoubleClick = true;
            this.tvDriverParameters.EnhancedSelect = true;
            this.tvDriverParameters.Location = new System.Drawing.Point(525, 16);
            this.tvDriverParameters.Name = "tvDriverParameters";
            this.tvDriverParameters.OverrideExpandCollapse = false;
            this.tvDriverParameters.Size = new System.Drawing.Size(210, 451);
            this.tvDriverParameters.TabIndex = 4;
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
            this.dgvcolTagName,
            this.dgvcolPCBased,
            this.dgvcolTrend});
            this.dgvTags.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvTags.Location = new System.Drawing.Point(156, 16);
            this.dgvTags.Name = "dgvTags";
            this.dgvTags.RowHeadersVisible = false;
            this.dgvTags.Size = new System.Drawing.Size(353, 451);
            this.dgvTags.TabIndex = 2;
            this.dgvTags.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTags_CellContentClick);
            // 
            // dgvcolDeviceType
            // 
            this.dgvcolDeviceType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcolDeviceType.HeaderText = "DT Specific";
            this.dgvcolDeviceType.Name = "dgvcolDeviceType";
            this.dgvcolDeviceType.ReadOnly = true;
            this.dgvcolDeviceType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvcolDeviceType.Width = 69;
            // 
            // dgvcolTagName
            // 
            this.dgvcolTagName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcolTagName.HeaderText = "Tag Name";
            this.dgvcolTagName.Name = "dgvcolTagName";
            this.dgvcolTagName.ReadOnly = true;
            this.dgvcolTagName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dgvcolPCBased
            // 
            this.dgvcolPCBased.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcolPCBased.HeaderText = "PC Based";
            this.dgvcolPCBased.Name = "dgvcolPCBased";
            this.dgvcolPCBased.Width = 60;
            // 
            // dgvcolTrend
            // 
            this.dgvcolTrend.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvcolTrend.HeaderText = "Trend";
            this.dgvcolTrend.Name = "dgvcolTrend";
            this.dgvcolTrend.Width = 41;
            // 
            // ucDPSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvTags);
            this.Controls.Add(this.tvDriverParameters);
            this.Controls.Add(this.tvGroups);
            this.Controls.Add(this.lblDriverParameters);
            this.Controls.Add(this.lblTrendPCBased);
            this.Name = "ucDPSettings";
            this.Size = new System.Drawing.Size(738, 470);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTags)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTrendPCBased;
        private PowerLogic.UserControls.PLTreeview tvGroups;
        private System.Windows.Forms.Label lblDriverParameters;
        private PowerLogic.UserControls.PLTreeview tvDriverParameters;
        private System.Windows.Forms.DataGridView dgvTags;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcolDeviceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcolTagName;
        private PowerLogic.UserControls.clsDataGridViewDisableCheckBoxColumn dgvcolPCBased;
        private PowerLogic.UserControls.clsDataGridViewDisableCheckBoxColumn dgvcolTrend;
    }
}
