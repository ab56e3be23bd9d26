namespace ProfileEditor.UserControls
{
    partial class ucOnboardAlarmEditor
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
            this.comboBoxModType = new System.Windows.Forms.ComboBox();
            this.labelModType = new System.Windows.Forms.Label();
            this.labelFile = new System.Windows.Forms.Label();
            this.labelUniqueID = new System.Windows.Forms.Label();
            this.labelUniqueSubID = new System.Windows.Forms.Label();
            this.checkBoxHex = new System.Windows.Forms.CheckBox();
            this.checkBoxHasSubID = new System.Windows.Forms.CheckBox();
            this.groupBoxAlarmInfo = new System.Windows.Forms.GroupBox();
            this.numFile = new PowerLogic.UserControls.PLNumericUpDown();
            this.labelTagDescription = new System.Windows.Forms.Label();
            this.labelTagName = new System.Windows.Forms.Label();
            this.groupBoxTagInfo = new System.Windows.Forms.GroupBox();
            this.numUniqueID = new PowerLogic.UserControls.PLNumericUpDown();
            this.numUniqueSubID = new PowerLogic.UserControls.PLNumericUpDown();
            this.groupBoxAlarmInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFile)).BeginInit();
            this.groupBoxTagInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUniqueID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUniqueSubID)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxModType
            // 
            this.comboBoxModType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModType.FormattingEnabled = true;
            this.comboBoxModType.Location = new System.Drawing.Point(178, 43);
            this.comboBoxModType.Name = "comboBoxModType";
            this.comboBoxModType.Size = new System.Drawing.Size(208, 21);
            this.comboBoxModType.TabIndex = 3;
            // 
            // labelModType
            // 
            this.labelModType.AutoSize = true;
            this.labelModType.Location = new System.Drawing.Point(175, 27);
            this.labelModType.Name = "labelModType";
            this.labelModType.Size = new System.Drawing.Size(42, 13);
            this.labelModType.TabIndex = 2;
            this.labelModType.Text = "Module";
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new System.Drawing.Point(6, 27);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(63, 13);
            this.labelFile.TabIndex = 0;
            this.labelFile.Text = "File Number";
            // 
            // labelUniqueID
            // 
            this.labelUniqueID.AutoSize = true;
            this.labelUniqueID.Location = new System.Drawing.Point(6, 86);
            this.labelUniqueID.Name = "labelUniqueID";
            this.labelUniqueID.Size = new System.Drawing.Size(55, 13);
            this.labelUniqueID.TabIndex = 4;
            this.labelUniqueID.Text = "Unique ID";
            // 
            // labelUniqueSubID
            // 
            this.labelUniqueSubID.AutoSize = true;
            this.labelUniqueSubID.Location = new System.Drawing.Point(195, 106);
            this.labelUniqueSubID.Name = "labelUniqueSubID";
            this.labelUniqueSubID.Size = new System.Drawing.Size(77, 13);
            this.labelUniqueSubID.TabIndex = 8;
            this.labelUniqueSubID.Text = "Unique Sub ID";
            // 
            // checkBoxHex
            // 
            this.checkBoxHex.AutoSize = true;
            this.checkBoxHex.Location = new System.Drawing.Point(9, 128);
            this.checkBoxHex.Name = "checkBoxHex";
            this.checkBoxHex.Size = new System.Drawing.Size(87, 17);
            this.checkBoxHex.TabIndex = 6;
            this.checkBoxHex.Text = "Hexadecimal";
            this.checkBoxHex.UseVisualStyleBackColor = true;
            // 
            // checkBoxHasSubID
            // 
            this.checkBoxHasSubID.AutoSize = true;
            this.checkBoxHasSubID.Location = new System.Drawing.Point(178, 86);
            this.checkBoxHasSubID.Name = "checkBoxHasSubID";
            this.checkBoxHasSubID.Size = new System.Drawing.Size(118, 17);
            this.checkBoxHasSubID.TabIndex = 7;
            this.checkBoxHasSubID.Text = "Has Unique Sub ID";
            this.checkBoxHasSubID.UseVisualStyleBackColor = true;
            // 
            // groupBoxAlarmInfo
            // 
            this.groupBoxAlarmInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAlarmInfo.Controls.Add(this.numUniqueSubID);
            this.groupBoxAlarmInfo.Controls.Add(this.numUniqueID);
            this.groupBoxAlarmInfo.Controls.Add(this.numFile);
            this.groupBoxAlarmInfo.Controls.Add(this.labelModType);
            this.groupBoxAlarmInfo.Controls.Add(this.comboBoxModType);
            this.groupBoxAlarmInfo.Controls.Add(this.checkBoxHasSubID);
            this.groupBoxAlarmInfo.Controls.Add(this.labelFile);
            this.groupBoxAlarmInfo.Controls.Add(this.labelUniqueSubID);
            this.groupBoxAlarmInfo.Controls.Add(this.checkBoxHex);
            this.groupBoxAlarmInfo.Controls.Add(this.labelUniqueID);
            this.groupBoxAlarmInfo.Location = new System.Drawing.Point(3, 66);
            this.groupBoxAlarmInfo.Name = "groupBoxAlarmInfo";
            this.groupBoxAlarmInfo.Size = new System.Drawing.Size(412, 159);
            this.groupBoxAlarmInfo.TabIndex = 1;
            this.groupBoxAlarmInfo.TabStop = false;
            this.groupBoxAlarmInfo.Text = "Alarm Information";
            // 
            // numFile
            // 
            this.numFile.Location = new System.Drawing.Point(9, 44);
            this.numFile.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numFile.Name = "numFile";
            this.numFile.Size = new System.Drawing.Size(106, 20);
            this.numFile.TabIndex = 1;
            this.numFile.LeaveCanceled += new System.EventHandler(this.nud_LeaveCancelled);
            // 
            // labelTagDescription
            // 
            this.labelTagDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTagDescription.Location = new System.Drawing.Point(102, 20);
            this.labelTagDescription.Name = "labelTagDescription";
            this.labelTagDescription.Size = new System.Drawing.Size(304, 34);
            this.labelTagDescription.TabIndex = 1;
            this.labelTagDescription.Text = "Tag Description";
            // 
            // labelTagName
            // 
            this.labelTagName.Location = new System.Drawing.Point(6, 20);
            this.labelTagName.Name = "labelTagName";
            this.labelTagName.Size = new System.Drawing.Size(90, 13);
            this.labelTagName.TabIndex = 0;
            this.labelTagName.Text = "Tag Name:";
            this.labelTagName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxTagInfo
            // 
            this.groupBoxTagInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTagInfo.Controls.Add(this.labelTagName);
            this.groupBoxTagInfo.Controls.Add(this.labelTagDescription);
            this.groupBoxTagInfo.Location = new System.Drawing.Point(3, 3);
            this.groupBoxTagInfo.Name = "groupBoxTagInfo";
            this.groupBoxTagInfo.Size = new System.Drawing.Size(412, 57);
            this.groupBoxTagInfo.TabIndex = 0;
            this.groupBoxTagInfo.TabStop = false;
            this.groupBoxTagInfo.Text = "Tag Information";
            // 
            // numUniqueID
            // 
            this.numUniqueID.Location = new System.Drawing.Point(9, 102);
            this.numUniqueID.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numUniqueID.Name = "numUniqueID";
            this.numUniqueID.Size = new System.Drawing.Size(106, 20);
            this.numUniqueID.TabIndex = 5;
            this.numUniqueID.LeaveCanceled += new System.EventHandler(this.nud_LeaveCancelled);
            // 
            // numUniqueSubID
            // 
            this.numUniqueSubID.Location = new System.Drawing.Point(198, 122);
            this.numUniqueSubID.Name = "numUniqueSubID";
            this.numUniqueSubID.Size = new System.Drawing.Size(106, 20);
            this.numUniqueSubID.TabIndex = 9;
            this.numUniqueSubID.LeaveCanceled += new System.EventHandler(this.nud_LeaveCancelled);
            // 
            // ucOnboardAlarmEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAlarmInfo);
            this.Controls.Add(this.groupBoxTagInfo);
            this.Name = "ucOnboardAlarmEditor";
            this.Size = new System.Drawing.Size(419, 233);
            this.groupBoxAlarmInfo.ResumeLayout(false);
            this.groupBoxAlarmInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFile)).EndInit();
            this.groupBoxTagInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUniqueID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUniqueSubID)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxModType;
        private System.Windows.Forms.Label labelModType;
        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.Label labelUniqueID;
        private System.Windows.Forms.Label labelUniqueSubID;
        private System.Windows.Forms.CheckBox checkBoxHex;
        private System.Windows.Forms.CheckBox checkBoxHasSubID;
        private System.Windows.Forms.GroupBox groupBoxAlarmInfo;
        private System.Windows.Forms.Label labelTagDescription;
        private System.Windows.Forms.Label labelTagName;
        private System.Windows.Forms.GroupBox groupBoxTagInfo;
        private PowerLogic.UserControls.PLNumericUpDown numFile;
        private PowerLogic.UserControls.PLNumericUpDown numUniqueID;
        private PowerLogic.UserControls.PLNumericUpDown numUniqueSubID;
    }
}
