namespace ProfileEditor.UserControls
{
    partial class ucEditGenericAddress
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

        private void InitializeComponent()
        {
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.groupBoxTagData = new System.Windows.Forms.GroupBox();
            this.comboBoxDataType = new System.Windows.Forms.ComboBox();
            this.labelDataType = new System.Windows.Forms.Label();
            this.labelDeadband = new System.Windows.Forms.Label();
            this.textBoxDeadband = new System.Windows.Forms.TextBox();
            this.labelEngFullScale = new System.Windows.Forms.Label();
            this.textBoxEngFull = new System.Windows.Forms.TextBox();
            this.labelEngZeroScale = new System.Windows.Forms.Label();
            this.textBoxEngZero = new System.Windows.Forms.TextBox();
            this.labelRawFullScale = new System.Windows.Forms.Label();
            this.textBoxRawFull = new System.Windows.Forms.TextBox();
            this.labelRawZeroScale = new System.Windows.Forms.Label();
            this.textBoxRawZero = new System.Windows.Forms.TextBox();
            this.groupBoxTagInfo = new System.Windows.Forms.GroupBox();
            this.labelTagName = new System.Windows.Forms.Label();
            this.labelNameofUnit = new System.Windows.Forms.Label();
            this.labelNameofTag = new System.Windows.Forms.Label();
            this.labelUnits = new System.Windows.Forms.Label();
            this.groupBoxTagData.SuspendLayout();
            this.groupBoxTagInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(6, 25);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(45, 13);
            this.labelAddress.TabIndex = 0;
            this.labelAddress.Text = "Address";
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(9, 41);
            this.textBoxAddress.MaxLength = 254;
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(495, 20);
            this.textBoxAddress.TabIndex = 1;
            // 
            // groupBoxTagData
            // 
            this.groupBoxTagData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTagData.Controls.Add(this.comboBoxDataType);
            this.groupBoxTagData.Controls.Add(this.labelDataType);
            this.groupBoxTagData.Controls.Add(this.labelDeadband);
            this.groupBoxTagData.Controls.Add(this.textBoxDeadband);
            this.groupBoxTagData.Controls.Add(this.labelEngFullScale);
            this.groupBoxTagData.Controls.Add(this.textBoxEngFull);
            this.groupBoxTagData.Controls.Add(this.labelEngZeroScale);
            this.groupBoxTagData.Controls.Add(this.textBoxEngZero);
            this.groupBoxTagData.Controls.Add(this.labelRawFullScale);
            this.groupBoxTagData.Controls.Add(this.textBoxRawFull);
            this.groupBoxTagData.Controls.Add(this.labelRawZeroScale);
            this.groupBoxTagData.Controls.Add(this.textBoxRawZero);
            this.groupBoxTagData.Controls.Add(this.labelAddress);
            this.groupBoxTagData.Controls.Add(this.textBoxAddress);
            this.groupBoxTagData.Location = new System.Drawing.Point(3, 67);
            this.groupBoxTagData.Name = "groupBoxTagData";
            this.groupBoxTagData.Size = new System.Drawing.Size(513, 182);
            this.groupBoxTagData.TabIndex = 1;
            this.groupBoxTagData.TabStop = false;
            this.groupBoxTagData.Text = "Tag Data";
            // 
            // comboBoxDataType
            // 
            this.comboBoxDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDataType.FormattingEnabled = true;
            this.comboBoxDataType.Location = new System.Drawing.Point(361, 143);
            this.comboBoxDataType.Name = "comboBoxDataType";
            this.comboBoxDataType.Size = new System.Drawing.Size(143, 21);
            this.comboBoxDataType.TabIndex = 12;
            // 
            // labelDataType
            // 
            this.labelDataType.AutoSize = true;
            this.labelDataType.Location = new System.Drawing.Point(360, 129);
            this.labelDataType.Name = "labelDataType";
            this.labelDataType.Size = new System.Drawing.Size(57, 13);
            this.labelDataType.TabIndex = 10;
            this.labelDataType.Text = "Data Type";
            // 
            // labelDeadband
            // 
            this.labelDeadband.AutoSize = true;
            this.labelDeadband.Location = new System.Drawing.Point(360, 80);
            this.labelDeadband.Name = "labelDeadband";
            this.labelDeadband.Size = new System.Drawing.Size(57, 13);
            this.labelDeadband.TabIndex = 10;
            this.labelDeadband.Text = "Deadband";
            // 
            // textBoxDeadband
            // 
            this.textBoxDeadband.Location = new System.Drawing.Point(361, 96);
            this.textBoxDeadband.MaxLength = 11;
            this.textBoxDeadband.Name = "textBoxDeadband";
            this.textBoxDeadband.Size = new System.Drawing.Size(143, 20);
            this.textBoxDeadband.TabIndex = 11;
            this.textBoxDeadband.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelEngFullScale
            // 
            this.labelEngFullScale.AutoSize = true;
            this.labelEngFullScale.Location = new System.Drawing.Point(183, 129);
            this.labelEngFullScale.Name = "labelEngFullScale";
            this.labelEngFullScale.Size = new System.Drawing.Size(112, 13);
            this.labelEngFullScale.TabIndex = 8;
            this.labelEngFullScale.Text = "Engineering Full Scale";
            // 
            // textBoxEngFull
            // 
            this.textBoxEngFull.Location = new System.Drawing.Point(186, 145);
            this.textBoxEngFull.MaxLength = 11;
            this.textBoxEngFull.Name = "textBoxEngFull";
            this.textBoxEngFull.Size = new System.Drawing.Size(143, 20);
            this.textBoxEngFull.TabIndex = 9;
            this.textBoxEngFull.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelEngZeroScale
            // 
            this.labelEngZeroScale.AutoSize = true;
            this.labelEngZeroScale.Location = new System.Drawing.Point(6, 129);
            this.labelEngZeroScale.Name = "labelEngZeroScale";
            this.labelEngZeroScale.Size = new System.Drawing.Size(118, 13);
            this.labelEngZeroScale.TabIndex = 6;
            this.labelEngZeroScale.Text = "Engineering Zero Scale";
            // 
            // textBoxEngZero
            // 
            this.textBoxEngZero.Location = new System.Drawing.Point(9, 145);
            this.textBoxEngZero.MaxLength = 11;
            this.textBoxEngZero.Name = "textBoxEngZero";
            this.textBoxEngZero.Size = new System.Drawing.Size(143, 20);
            this.textBoxEngZero.TabIndex = 7;
            this.textBoxEngZero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelRawFullScale
            // 
            this.labelRawFullScale.AutoSize = true;
            this.labelRawFullScale.Location = new System.Drawing.Point(183, 80);
            this.labelRawFullScale.Name = "labelRawFullScale";
            this.labelRawFullScale.Size = new System.Drawing.Size(78, 13);
            this.labelRawFullScale.TabIndex = 4;
            this.labelRawFullScale.Text = "Raw Full Scale";
            // 
            // textBoxRawFull
            // 
            this.textBoxRawFull.Location = new System.Drawing.Point(186, 96);
            this.textBoxRawFull.MaxLength = 11;
            this.textBoxRawFull.Name = "textBoxRawFull";
            this.textBoxRawFull.Size = new System.Drawing.Size(143, 20);
            this.textBoxRawFull.TabIndex = 5;
            this.textBoxRawFull.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelRawZeroScale
            // 
            this.labelRawZeroScale.AutoSize = true;
            this.labelRawZeroScale.Location = new System.Drawing.Point(6, 80);
            this.labelRawZeroScale.Name = "labelRawZeroScale";
            this.labelRawZeroScale.Size = new System.Drawing.Size(84, 13);
            this.labelRawZeroScale.TabIndex = 2;
            this.labelRawZeroScale.Text = "Raw Zero Scale";
            // 
            // textBoxRawZero
            // 
            this.textBoxRawZero.Location = new System.Drawing.Point(9, 96);
            this.textBoxRawZero.MaxLength = 11;
            this.textBoxRawZero.Name = "textBoxRawZero";
            this.textBoxRawZero.Size = new System.Drawing.Size(143, 20);
            this.textBoxRawZero.TabIndex = 3;
            this.textBoxRawZero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // groupBoxTagInfo
            // 
            this.groupBoxTagInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTagInfo.Controls.Add(this.labelTagName);
            this.groupBoxTagInfo.Controls.Add(this.labelNameofUnit);
            this.groupBoxTagInfo.Controls.Add(this.labelNameofTag);
            this.groupBoxTagInfo.Controls.Add(this.labelUnits);
            this.groupBoxTagInfo.Location = new System.Drawing.Point(3, 3);
            this.groupBoxTagInfo.Name = "groupBoxTagInfo";
            this.groupBoxTagInfo.Size = new System.Drawing.Size(513, 58);
            this.groupBoxTagInfo.TabIndex = 0;
            this.groupBoxTagInfo.TabStop = false;
            this.groupBoxTagInfo.Text = "Tag Information";
            // 
            // labelTagName
            // 
            this.labelTagName.Location = new System.Drawing.Point(6, 16);
            this.labelTagName.Name = "labelTagName";
            this.labelTagName.Size = new System.Drawing.Size(94, 13);
            this.labelTagName.TabIndex = 0;
            this.labelTagName.Text = "Tag Name:";
            this.labelTagName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelNameofUnit
            // 
            this.labelNameofUnit.AutoSize = true;
            this.labelNameofUnit.Location = new System.Drawing.Point(106, 33);
            this.labelNameofUnit.Name = "labelNameofUnit";
            this.labelNameofUnit.Size = new System.Drawing.Size(69, 13);
            this.labelNameofUnit.TabIndex = 3;
            this.labelNameofUnit.Text = "Name of Unit";
            this.labelNameofUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNameofTag
            // 
            this.labelNameofTag.AutoSize = true;
            this.labelNameofTag.Location = new System.Drawing.Point(106, 16);
            this.labelNameofTag.Name = "labelNameofTag";
            this.labelNameofTag.Size = new System.Drawing.Size(69, 13);
            this.labelNameofTag.TabIndex = 1;
            this.labelNameofTag.Text = "Name of Tag";
            this.labelNameofTag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUnits
            // 
            this.labelUnits.Location = new System.Drawing.Point(6, 33);
            this.labelUnits.Name = "labelUnits";
            this.labelUnits.Size = new System.Drawing.Size(94, 13);
            this.labelUnits.TabIndex = 2;
            this.labelUnits.Text = "Units:";
            this.labelUnits.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucEditGenericAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxTagInfo);
            this.Controls.Add(this.groupBoxTagData);
            this.MinimumSize = new System.Drawing.Size(364, 254);
            this.Name = "ucEditGenericAddress";
            this.Size = new System.Drawing.Size(520, 254);
            this.groupBoxTagData.ResumeLayout(false);
            this.groupBoxTagData.PerformLayout();
            this.groupBoxTagInfo.ResumeLayout(false);
            this.groupBoxTagInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.GroupBox groupBoxTagData;
        private System.Windows.Forms.Label labelEngFullScale;
        private System.Windows.Forms.TextBox textBoxEngFull;
        private System.Windows.Forms.Label labelEngZeroScale;
        private System.Windows.Forms.TextBox textBoxEngZero;
        private System.Windows.Forms.Label labelRawFullScale;
        private System.Windows.Forms.TextBox textBoxRawFull;
        private System.Windows.Forms.Label labelRawZeroScale;
        private System.Windows.Forms.TextBox textBoxRawZero;
        private System.Windows.Forms.GroupBox groupBoxTagInfo;
        private System.Windows.Forms.Label labelTagName;
        private System.Windows.Forms.Label labelNameofUnit;
        private System.Windows.Forms.Label labelNameofTag;
        private System.Windows.Forms.Label labelUnits;
        private System.Windows.Forms.Label labelDeadband;
        private System.Windows.Forms.TextBox textBoxDeadband;
        private System.Windows.Forms.ComboBox comboBoxDataType;
        private System.Windows.Forms.Label labelDataType;
    }
}
