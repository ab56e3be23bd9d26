namespace ProfileEditor.UserControls
{
    partial class frmAddEditUnits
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.comboBoxBaseUnit = new System.Windows.Forms.ComboBox();
            this.labelBaseUnit = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.textBoxBaseUnitAbbr = new System.Windows.Forms.TextBox();
            this.labelActionDesc = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.labelBaseUnitAbbr = new System.Windows.Forms.Label();
            this.treeViewUnits = new System.Windows.Forms.TreeView();
            this.groupBoxUnitInfo = new System.Windows.Forms.GroupBox();
            this.labelOffset = new System.Windows.Forms.Label();
            this.textBoxOffset = new System.Windows.Forms.TextBox();
            this.textBoxConversionUnitAbbr = new System.Windows.Forms.TextBox();
            this.labelConversionUnitAbbr = new System.Windows.Forms.Label();
            this.labelMultiplier = new System.Windows.Forms.Label();
            this.labelConvertTo = new System.Windows.Forms.Label();
            this.textBoxConvertTo = new System.Windows.Forms.TextBox();
            this.textBoxMultiplier = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.labelUnitConversions = new System.Windows.Forms.Label();
            this.buttonAddBase = new System.Windows.Forms.Button();
            this.buttonAddConversion = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.groupBoxUnitInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxBaseUnit
            // 
            this.comboBoxBaseUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBaseUnit.FormattingEnabled = true;
            this.comboBoxBaseUnit.Location = new System.Drawing.Point(9, 64);
            this.comboBoxBaseUnit.MaxLength = 50;
            this.comboBoxBaseUnit.Name = "comboBoxBaseUnit";
            this.comboBoxBaseUnit.Size = new System.Drawing.Size(227, 24);
            this.comboBoxBaseUnit.TabIndex = 2;
            this.comboBoxBaseUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxBaseUnit_SelectedIndexChanged);
            this.comboBoxBaseUnit.TextChanged += new System.EventHandler(this.AnyField_TextChanged);
            // 
            // labelBaseUnit
            // 
            this.labelBaseUnit.AutoSize = true;
            this.labelBaseUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBaseUnit.Location = new System.Drawing.Point(7, 44);
            this.labelBaseUnit.Name = "labelBaseUnit";
            this.labelBaseUnit.Size = new System.Drawing.Size(66, 16);
            this.labelBaseUnit.TabIndex = 1;
            this.labelBaseUnit.Text = "Base Unit";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(337, 570);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(87, 26);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // textBoxBaseUnitAbbr
            // 
            this.textBoxBaseUnitAbbr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxBaseUnitAbbr.Location = new System.Drawing.Point(269, 64);
            this.textBoxBaseUnitAbbr.MaxLength = 8;
            this.textBoxBaseUnitAbbr.Name = "textBoxBaseUnitAbbr";
            this.textBoxBaseUnitAbbr.Size = new System.Drawing.Size(227, 22);
            this.textBoxBaseUnitAbbr.TabIndex = 4;
            this.textBoxBaseUnitAbbr.TextChanged += new System.EventHandler(this.AnyField_TextChanged);
            // 
            // labelActionDesc
            // 
            this.labelActionDesc.AutoSize = true;
            this.labelActionDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelActionDesc.Location = new System.Drawing.Point(6, 18);
            this.labelActionDesc.Name = "labelActionDesc";
            this.labelActionDesc.Size = new System.Drawing.Size(76, 16);
            this.labelActionDesc.TabIndex = 0;
            this.labelActionDesc.Text = "Description";
            // 
            // buttonSave
            // 
            this.buttonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.Location = new System.Drawing.Point(434, 570);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(87, 26);
            this.buttonSave.TabIndex = 9;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // labelBaseUnitAbbr
            // 
            this.labelBaseUnitAbbr.AutoSize = true;
            this.labelBaseUnitAbbr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBaseUnitAbbr.Location = new System.Drawing.Point(267, 46);
            this.labelBaseUnitAbbr.Name = "labelBaseUnitAbbr";
            this.labelBaseUnitAbbr.Size = new System.Drawing.Size(145, 16);
            this.labelBaseUnitAbbr.TabIndex = 3;
            this.labelBaseUnitAbbr.Text = "Base Unit Abbreviation";
            // 
            // treeViewUnits
            // 
            this.treeViewUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewUnits.HideSelection = false;
            this.treeViewUnits.Location = new System.Drawing.Point(12, 28);
            this.treeViewUnits.Name = "treeViewUnits";
            this.treeViewUnits.Size = new System.Drawing.Size(357, 324);
            this.treeViewUnits.TabIndex = 1;
            this.treeViewUnits.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewUnits_AfterSelect);
            this.treeViewUnits.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeViewUnits_MouseUp);
            // 
            // groupBoxUnitInfo
            // 
            this.groupBoxUnitInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxUnitInfo.Controls.Add(this.labelOffset);
            this.groupBoxUnitInfo.Controls.Add(this.textBoxOffset);
            this.groupBoxUnitInfo.Controls.Add(this.textBoxConversionUnitAbbr);
            this.groupBoxUnitInfo.Controls.Add(this.textBoxBaseUnitAbbr);
            this.groupBoxUnitInfo.Controls.Add(this.comboBoxBaseUnit);
            this.groupBoxUnitInfo.Controls.Add(this.labelActionDesc);
            this.groupBoxUnitInfo.Controls.Add(this.labelBaseUnit);
            this.groupBoxUnitInfo.Controls.Add(this.labelConversionUnitAbbr);
            this.groupBoxUnitInfo.Controls.Add(this.labelBaseUnitAbbr);
            this.groupBoxUnitInfo.Controls.Add(this.labelMultiplier);
            this.groupBoxUnitInfo.Controls.Add(this.labelConvertTo);
            this.groupBoxUnitInfo.Controls.Add(this.textBoxConvertTo);
            this.groupBoxUnitInfo.Controls.Add(this.textBoxMultiplier);
            this.groupBoxUnitInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBoxUnitInfo.Location = new System.Drawing.Point(12, 365);
            this.groupBoxUnitInfo.Name = "groupBoxUnitInfo";
            this.groupBoxUnitInfo.Size = new System.Drawing.Size(509, 192);
            this.groupBoxUnitInfo.TabIndex = 6;
            this.groupBoxUnitInfo.TabStop = false;
            this.groupBoxUnitInfo.Text = "Unit Conversion Information";
            // 
            // labelOffset
            // 
            this.labelOffset.AutoSize = true;
            this.labelOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOffset.Location = new System.Drawing.Point(266, 135);
            this.labelOffset.Name = "labelOffset";
            this.labelOffset.Size = new System.Drawing.Size(42, 16);
            this.labelOffset.TabIndex = 12;
            this.labelOffset.Text = "Offset";
            // 
            // textBoxOffset
            // 
            this.textBoxOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxOffset.Location = new System.Drawing.Point(269, 154);
            this.textBoxOffset.Name = "textBoxOffset";
            this.textBoxOffset.Size = new System.Drawing.Size(164, 22);
            this.textBoxOffset.TabIndex = 13;
            this.textBoxOffset.TextChanged += new System.EventHandler(this.AnyField_TextChanged);
            this.textBoxOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_Text_Validation);
            // 
            // textBoxConversionUnitAbbr
            // 
            this.textBoxConversionUnitAbbr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxConversionUnitAbbr.Location = new System.Drawing.Point(269, 110);
            this.textBoxConversionUnitAbbr.MaxLength = 8;
            this.textBoxConversionUnitAbbr.Name = "textBoxConversionUnitAbbr";
            this.textBoxConversionUnitAbbr.Size = new System.Drawing.Size(227, 22);
            this.textBoxConversionUnitAbbr.TabIndex = 8;
            this.textBoxConversionUnitAbbr.TextChanged += new System.EventHandler(this.AnyField_TextChanged);
            // 
            // labelConversionUnitAbbr
            // 
            this.labelConversionUnitAbbr.AutoSize = true;
            this.labelConversionUnitAbbr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConversionUnitAbbr.Location = new System.Drawing.Point(267, 91);
            this.labelConversionUnitAbbr.Name = "labelConversionUnitAbbr";
            this.labelConversionUnitAbbr.Size = new System.Drawing.Size(179, 16);
            this.labelConversionUnitAbbr.TabIndex = 7;
            this.labelConversionUnitAbbr.Text = "Convert To Unit Abbreviation";
            // 
            // labelMultiplier
            // 
            this.labelMultiplier.AutoSize = true;
            this.labelMultiplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMultiplier.Location = new System.Drawing.Point(7, 135);
            this.labelMultiplier.Name = "labelMultiplier";
            this.labelMultiplier.Size = new System.Drawing.Size(61, 16);
            this.labelMultiplier.TabIndex = 9;
            this.labelMultiplier.Text = "Multiplier";
            // 
            // labelConvertTo
            // 
            this.labelConvertTo.AutoSize = true;
            this.labelConvertTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConvertTo.Location = new System.Drawing.Point(7, 91);
            this.labelConvertTo.Name = "labelConvertTo";
            this.labelConvertTo.Size = new System.Drawing.Size(68, 16);
            this.labelConvertTo.TabIndex = 5;
            this.labelConvertTo.Text = "Convert to";
            // 
            // textBoxConvertTo
            // 
            this.textBoxConvertTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxConvertTo.Location = new System.Drawing.Point(9, 110);
            this.textBoxConvertTo.MaxLength = 50;
            this.textBoxConvertTo.Name = "textBoxConvertTo";
            this.textBoxConvertTo.Size = new System.Drawing.Size(226, 22);
            this.textBoxConvertTo.TabIndex = 6;
            this.textBoxConvertTo.TextChanged += new System.EventHandler(this.AnyField_TextChanged);
            // 
            // textBoxMultiplier
            // 
            this.textBoxMultiplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBoxMultiplier.Location = new System.Drawing.Point(10, 154);
            this.textBoxMultiplier.Name = "textBoxMultiplier";
            this.textBoxMultiplier.Size = new System.Drawing.Size(164, 22);
            this.textBoxMultiplier.TabIndex = 10;
            this.textBoxMultiplier.TextChanged += new System.EventHandler(this.AnyField_TextChanged);
            this.textBoxMultiplier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numeric_Text_Validation);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOk.Location = new System.Drawing.Point(209, 570);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(118, 26);
            this.buttonOk.TabIndex = 7;
            this.buttonOk.Text = "Save && Exit";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // labelUnitConversions
            // 
            this.labelUnitConversions.AutoSize = true;
            this.labelUnitConversions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUnitConversions.Location = new System.Drawing.Point(12, 9);
            this.labelUnitConversions.Name = "labelUnitConversions";
            this.labelUnitConversions.Size = new System.Drawing.Size(109, 16);
            this.labelUnitConversions.TabIndex = 0;
            this.labelUnitConversions.Text = "Unit Conversions";
            // 
            // buttonAddBase
            // 
            this.buttonAddBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAddBase.Location = new System.Drawing.Point(378, 28);
            this.buttonAddBase.Name = "buttonAddBase";
            this.buttonAddBase.Size = new System.Drawing.Size(146, 26);
            this.buttonAddBase.TabIndex = 2;
            this.buttonAddBase.Text = "Add Base";
            this.buttonAddBase.UseVisualStyleBackColor = true;
            this.buttonAddBase.Click += new System.EventHandler(this.CMUnitCmds_AddBase_Click);
            // 
            // buttonAddConversion
            // 
            this.buttonAddConversion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddConversion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAddConversion.Location = new System.Drawing.Point(378, 68);
            this.buttonAddConversion.Name = "buttonAddConversion";
            this.buttonAddConversion.Size = new System.Drawing.Size(146, 26);
            this.buttonAddConversion.TabIndex = 3;
            this.buttonAddConversion.Text = "Add Conversion";
            this.buttonAddConversion.UseVisualStyleBackColor = true;
            this.buttonAddConversion.Click += new System.EventHandler(this.CMUnitCmds_AddConversion_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEdit.Location = new System.Drawing.Point(378, 108);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(146, 26);
            this.buttonEdit.TabIndex = 4;
            this.buttonEdit.Text = "Edit Unit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDelete.Location = new System.Drawing.Point(378, 148);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(146, 26);
            this.buttonDelete.TabIndex = 5;
            this.buttonDelete.Text = "Delete Unit";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.CMUnitCmds_Delete_Click);
            // 
            // frmAddEditUnits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 608);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonAddConversion);
            this.Controls.Add(this.buttonAddBase);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.treeViewUnits);
            this.Controls.Add(this.groupBoxUnitInfo);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.labelUnitConversions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddEditUnits";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Edit Units";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAddEditUnits_FormClosing);
            this.groupBoxUnitInfo.ResumeLayout(false);
            this.groupBoxUnitInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxBaseUnit;
        private System.Windows.Forms.Label labelBaseUnit;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TextBox textBoxBaseUnitAbbr;
        private System.Windows.Forms.Label labelActionDesc;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label labelBaseUnitAbbr;
        private System.Windows.Forms.TreeView treeViewUnits;
        private System.Windows.Forms.GroupBox groupBoxUnitInfo;
        private System.Windows.Forms.Label labelMultiplier;
        private System.Windows.Forms.Label labelConvertTo;
        private System.Windows.Forms.TextBox textBoxMultiplier;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Label labelUnitConversions;
        private System.Windows.Forms.Button buttonAddBase;
        private System.Windows.Forms.Button buttonAddConversion;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.TextBox textBoxConvertTo;
        private System.Windows.Forms.TextBox textBoxConversionUnitAbbr;
        private System.Windows.Forms.Label labelConversionUnitAbbr;
        private System.Windows.Forms.Label labelOffset;
        private System.Windows.Forms.TextBox textBoxOffset;
    }
}
