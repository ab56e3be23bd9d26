namespace ProfileEditor.UserControls
{
    partial class frmAddEditTagOld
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
            this.textBoxTagName = new System.Windows.Forms.TextBox();
            this.labelTagName = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.groupBoxOptions = new System.Windows.Forms.GroupBox();
            this.comboBoxTag = new PowerLogic.UserControls.PLComboBox();
            this.radioButtonCreateFrom = new System.Windows.Forms.RadioButton();
            this.labelDeletionNote = new System.Windows.Forms.Label();
            this.labelTag = new System.Windows.Forms.Label();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.radioButtonDelete = new System.Windows.Forms.RadioButton();
            this.radioButtonCreateNew = new System.Windows.Forms.RadioButton();
            this.radioButtonEditExisting = new System.Windows.Forms.RadioButton();
            this.labelDataType = new System.Windows.Forms.Label();
            this.comboBoxDataType = new System.Windows.Forms.ComboBox();
            this.comboBoxGroup = new System.Windows.Forms.ComboBox();
            this.labelGroup = new System.Windows.Forms.Label();
            this.labelTagDisplayName = new System.Windows.Forms.Label();
            this.textBoxTagDisplayName = new System.Windows.Forms.TextBox();
            this.comboBoxCitectFormat = new System.Windows.Forms.ComboBox();
            this.labelCitectFormat = new System.Windows.Forms.Label();
            this.labelPriority = new System.Windows.Forms.Label();
            this.comboBoxUnits = new System.Windows.Forms.ComboBox();
            this.labelUnits = new System.Windows.Forms.Label();
            this.comboBoxRealTimeMetadataField1 = new System.Windows.Forms.ComboBox();
            this.labelRealTimeMetadataField1 = new System.Windows.Forms.Label();
            this.comboBoxRealTimeMetadataField2 = new System.Windows.Forms.ComboBox();
            this.labelRealTimeMetadataField2 = new System.Windows.Forms.Label();
            this.comboBoxRealTimeMetadataField4 = new System.Windows.Forms.ComboBox();
            this.labelRealTimeMetadataField4 = new System.Windows.Forms.Label();
            this.comboBoxRealTimeMetadataField3 = new System.Windows.Forms.ComboBox();
            this.labelRealTimeMetadataField3 = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonListDeviceTypes = new System.Windows.Forms.Button();
            this.comboBoxPriority = new System.Windows.Forms.ComboBox();
            this.checkBoxIgnoreConv = new System.Windows.Forms.CheckBox();
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.buttonAddUnit = new System.Windows.Forms.Button();
            this.textBoxOffText = new System.Windows.Forms.TextBox();
            this.textBoxOnText = new System.Windows.Forms.TextBox();
            this.labelOffText = new System.Windows.Forms.Label();
            this.labelOnText = new System.Windows.Forms.Label();
            this.comboBoxRealTimeMetadataField5 = new System.Windows.Forms.ComboBox();
            this.labelRealTimeMetadataField5 = new System.Windows.Forms.Label();
            this.comboBoxRealTimeMetadataField6 = new System.Windows.Forms.ComboBox();
            this.labelRealTimeMetadataField6 = new System.Windows.Forms.Label();
            this.comboBoxRealTimeMetadataField7 = new System.Windows.Forms.ComboBox();
            this.labelRealTimeMetadataField7 = new System.Windows.Forms.Label();
            this.comboBoxRealTimeMetadataField8 = new System.Windows.Forms.ComboBox();
            this.labelRealTimeMetadataField8 = new System.Windows.Forms.Label();
            this.labelRequiredFieldsNote = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageRealTimeMetadata = new System.Windows.Forms.TabPage();
            this.tabPagePCBased = new System.Windows.Forms.TabPage();
            this.comboBoxPCBasedMetadataField8 = new System.Windows.Forms.ComboBox();
            this.comboBoxPCBasedMetadataField1 = new System.Windows.Forms.ComboBox();
            this.labelPCBasedMetadataField8 = new System.Windows.Forms.Label();
            this.labelPCBasedMetadataField1 = new System.Windows.Forms.Label();
            this.comboBoxPCBasedMetadataField7 = new System.Windows.Forms.ComboBox();
            this.comboBoxPCBasedMetadataField2 = new System.Windows.Forms.ComboBox();
            this.labelPCBasedMetadataField7 = new System.Windows.Forms.Label();
            this.labelPCBasedMetadataField3 = new System.Windows.Forms.Label();
            this.comboBoxPCBasedMetadataField6 = new System.Windows.Forms.ComboBox();
            this.labelPCBasedMetadataField4 = new System.Windows.Forms.Label();
            this.labelPCBasedMetadataField6 = new System.Windows.Forms.Label();
            this.comboBoxPCBasedMetadataField4 = new System.Windows.Forms.ComboBox();
            this.comboBoxPCBasedMetadataField5 = new System.Windows.Forms.ComboBox();
            this.comboBoxPCBasedMetadataField3 = new System.Windows.Forms.ComboBox();
            this.labelPCBasedMetadataField5 = new System.Windows.Forms.Label();
            this.labelPCBasedMetadataField2 = new System.Windows.Forms.Label();
            this.checkBoxDisplayAdvancedSelections = new System.Windows.Forms.CheckBox();
            this.labelDataTypeNote = new System.Windows.Forms.Label();
            this.groupBoxOptions.SuspendLayout();
            this.groupBoxSettings.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageRealTimeMetadata.SuspendLayout();
            this.tabPagePCBased.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxTagName
            // 
            this.textBoxTagName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTagName.Location = new System.Drawing.Point(140, 31);
            this.textBoxTagName.MaxLength = 32;
            this.textBoxTagName.Name = "textBoxTagName";
            this.textBoxTagName.Size = new System.Drawing.Size(317, 22);
            this.textBoxTagName.TabIndex = 1;
            this.textBoxTagName.TextChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // labelTagName
            // 
            this.labelTagName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTagName.Location = new System.Drawing.Point(10, 33);
            this.labelTagName.Name = "labelTagName";
            this.labelTagName.Size = new System.Drawing.Size(126, 16);
            this.labelTagName.TabIndex = 0;
            this.labelTagName.Text = "*Tag Name";
            this.labelTagName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(788, 535);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(87, 26);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOk.Location = new System.Drawing.Point(656, 535);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(118, 26);
            this.buttonOk.TabIndex = 5;
            this.buttonOk.Text = "Save && Exit";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // groupBoxOptions
            // 
            this.groupBoxOptions.Controls.Add(this.comboBoxTag);
            this.groupBoxOptions.Controls.Add(this.radioButtonCreateFrom);
            this.groupBoxOptions.Controls.Add(this.labelDeletionNote);
            this.groupBoxOptions.Controls.Add(this.labelTag);
            this.groupBoxOptions.Controls.Add(this.buttonDelete);
            this.groupBoxOptions.Controls.Add(this.radioButtonDelete);
            this.groupBoxOptions.Controls.Add(this.radioButtonCreateNew);
            this.groupBoxOptions.Controls.Add(this.radioButtonEditExisting);
            this.groupBoxOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxOptions.Location = new System.Drawing.Point(11, 8);
            this.groupBoxOptions.Name = "groupBoxOptions";
            this.groupBoxOptions.Size = new System.Drawing.Size(698, 106);
            this.groupBoxOptions.TabIndex = 0;
            this.groupBoxOptions.TabStop = false;
            this.groupBoxOptions.Text = "Options";
            // 
            // comboBoxTag
            // 
            this.comboBoxTag.AllowDropDown = false;
            this.comboBoxTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTag.FormattingEnabled = true;
            this.comboBoxTag.Location = new System.Drawing.Point(280, 42);
            this.comboBoxTag.Name = "comboBoxTag";
            this.comboBoxTag.Size = new System.Drawing.Size(296, 24);
            this.comboBoxTag.TabIndex = 8;
            this.comboBoxTag.OpenDialog += new System.EventHandler(this.comboBoxTag_OpenDialog);
            // 
            // radioButtonCreateFrom
            // 
            this.radioButtonCreateFrom.AutoSize = true;
            this.radioButtonCreateFrom.Checked = true;
            this.radioButtonCreateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonCreateFrom.Location = new System.Drawing.Point(10, 53);
            this.radioButtonCreateFrom.Name = "radioButtonCreateFrom";
            this.radioButtonCreateFrom.Size = new System.Drawing.Size(100, 20);
            this.radioButtonCreateFrom.TabIndex = 1;
            this.radioButtonCreateFrom.TabStop = true;
            this.radioButtonCreateFrom.Text = "Create From";
            this.radioButtonCreateFrom.UseVisualStyleBackColor = true;
            this.radioButtonCreateFrom.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // labelDeletionNote
            // 
            this.labelDeletionNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDeletionNote.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelDeletionNote.Location = new System.Drawing.Point(279, 72);
            this.labelDeletionNote.Name = "labelDeletionNote";
            this.labelDeletionNote.Size = new System.Drawing.Size(409, 32);
            this.labelDeletionNote.TabIndex = 7;
            this.labelDeletionNote.Text = "Only tags not associated with a Device Type are available for deletion";
            this.labelDeletionNote.Visible = false;
            // 
            // labelTag
            // 
            this.labelTag.AutoSize = true;
            this.labelTag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTag.Location = new System.Drawing.Point(277, 24);
            this.labelTag.Name = "labelTag";
            this.labelTag.Size = new System.Drawing.Size(76, 16);
            this.labelTag.TabIndex = 4;
            this.labelTag.Text = "Tag to Edit:";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Enabled = false;
            this.buttonDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDelete.Location = new System.Drawing.Point(582, 39);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(99, 28);
            this.buttonDelete.TabIndex = 6;
            this.buttonDelete.Text = "Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // radioButtonDelete
            // 
            this.radioButtonDelete.AutoSize = true;
            this.radioButtonDelete.Location = new System.Drawing.Point(129, 53);
            this.radioButtonDelete.Name = "radioButtonDelete";
            this.radioButtonDelete.Size = new System.Drawing.Size(115, 20);
            this.radioButtonDelete.TabIndex = 3;
            this.radioButtonDelete.Text = "Delete Existing";
            this.radioButtonDelete.UseVisualStyleBackColor = true;
            this.radioButtonDelete.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // radioButtonCreateNew
            // 
            this.radioButtonCreateNew.AutoSize = true;
            this.radioButtonCreateNew.Location = new System.Drawing.Point(10, 28);
            this.radioButtonCreateNew.Name = "radioButtonCreateNew";
            this.radioButtonCreateNew.Size = new System.Drawing.Size(96, 20);
            this.radioButtonCreateNew.TabIndex = 0;
            this.radioButtonCreateNew.Text = "Create New";
            this.radioButtonCreateNew.UseVisualStyleBackColor = true;
            this.radioButtonCreateNew.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // radioButtonEditExisting
            // 
            this.radioButtonEditExisting.AutoSize = true;
            this.radioButtonEditExisting.Location = new System.Drawing.Point(129, 28);
            this.radioButtonEditExisting.Name = "radioButtonEditExisting";
            this.radioButtonEditExisting.Size = new System.Drawing.Size(98, 20);
            this.radioButtonEditExisting.TabIndex = 2;
            this.radioButtonEditExisting.Text = "Edit Existing";
            this.radioButtonEditExisting.UseVisualStyleBackColor = true;
            this.radioButtonEditExisting.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // labelDataType
            // 
            this.labelDataType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDataType.Location = new System.Drawing.Point(10, 137);
            this.labelDataType.Name = "labelDataType";
            this.labelDataType.Size = new System.Drawing.Size(126, 16);
            this.labelDataType.TabIndex = 6;
            this.labelDataType.Text = "*Data Type";
            this.labelDataType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxDataType
            // 
            this.comboBoxDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDataType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxDataType.FormattingEnabled = true;
            this.comboBoxDataType.Location = new System.Drawing.Point(140, 134);
            this.comboBoxDataType.Name = "comboBoxDataType";
            this.comboBoxDataType.Size = new System.Drawing.Size(318, 24);
            this.comboBoxDataType.Sorted = true;
            this.comboBoxDataType.TabIndex = 7;
            this.comboBoxDataType.SelectedIndexChanged += new System.EventHandler(this.comboBoxDataType_SelectedIndexChanged);
            // 
            // comboBoxGroup
            // 
            this.comboBoxGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxGroup.FormattingEnabled = true;
            this.comboBoxGroup.Location = new System.Drawing.Point(140, 97);
            this.comboBoxGroup.Name = "comboBoxGroup";
            this.comboBoxGroup.Size = new System.Drawing.Size(317, 24);
            this.comboBoxGroup.Sorted = true;
            this.comboBoxGroup.TabIndex = 5;
            this.comboBoxGroup.SelectedIndexChanged += new System.EventHandler(this.comboBoxGroup_SelectedIndexChanged);
            // 
            // labelGroup
            // 
            this.labelGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGroup.Location = new System.Drawing.Point(10, 100);
            this.labelGroup.Name = "labelGroup";
            this.labelGroup.Size = new System.Drawing.Size(126, 16);
            this.labelGroup.TabIndex = 4;
            this.labelGroup.Text = "*Group";
            this.labelGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTagDisplayName
            // 
            this.labelTagDisplayName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTagDisplayName.Location = new System.Drawing.Point(10, 65);
            this.labelTagDisplayName.Name = "labelTagDisplayName";
            this.labelTagDisplayName.Size = new System.Drawing.Size(126, 16);
            this.labelTagDisplayName.TabIndex = 2;
            this.labelTagDisplayName.Text = "*Display Name";
            this.labelTagDisplayName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxTagDisplayName
            // 
            this.textBoxTagDisplayName.Location = new System.Drawing.Point(140, 64);
            this.textBoxTagDisplayName.MaxLength = 45;
            this.textBoxTagDisplayName.Name = "textBoxTagDisplayName";
            this.textBoxTagDisplayName.Size = new System.Drawing.Size(317, 22);
            this.textBoxTagDisplayName.TabIndex = 3;
            this.textBoxTagDisplayName.TextChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // comboBoxCitectFormat
            // 
            this.comboBoxCitectFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCitectFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxCitectFormat.FormattingEnabled = true;
            this.comboBoxCitectFormat.Location = new System.Drawing.Point(140, 238);
            this.comboBoxCitectFormat.Name = "comboBoxCitectFormat";
            this.comboBoxCitectFormat.Size = new System.Drawing.Size(317, 24);
            this.comboBoxCitectFormat.Sorted = true;
            this.comboBoxCitectFormat.TabIndex = 13;
            this.comboBoxCitectFormat.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // labelCitectFormat
            // 
            this.labelCitectFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCitectFormat.Location = new System.Drawing.Point(10, 241);
            this.labelCitectFormat.Name = "labelCitectFormat";
            this.labelCitectFormat.Size = new System.Drawing.Size(126, 16);
            this.labelCitectFormat.TabIndex = 12;
            this.labelCitectFormat.Text = "Citect Format";
            this.labelCitectFormat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPriority
            // 
            this.labelPriority.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPriority.Location = new System.Drawing.Point(10, 277);
            this.labelPriority.Name = "labelPriority";
            this.labelPriority.Size = new System.Drawing.Size(126, 16);
            this.labelPriority.TabIndex = 14;
            this.labelPriority.Text = "Priority";
            this.labelPriority.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxUnits
            // 
            this.comboBoxUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUnits.FormattingEnabled = true;
            this.comboBoxUnits.Location = new System.Drawing.Point(140, 172);
            this.comboBoxUnits.Name = "comboBoxUnits";
            this.comboBoxUnits.Size = new System.Drawing.Size(317, 24);
            this.comboBoxUnits.Sorted = true;
            this.comboBoxUnits.TabIndex = 9;
            this.comboBoxUnits.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // labelUnits
            // 
            this.labelUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUnits.Location = new System.Drawing.Point(10, 175);
            this.labelUnits.Name = "labelUnits";
            this.labelUnits.Size = new System.Drawing.Size(126, 16);
            this.labelUnits.TabIndex = 8;
            this.labelUnits.Text = "*Eng. Units";
            this.labelUnits.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxRealTimeMetadataField1
            // 
            this.comboBoxRealTimeMetadataField1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRealTimeMetadataField1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxRealTimeMetadataField1.FormattingEnabled = true;
            this.comboBoxRealTimeMetadataField1.Location = new System.Drawing.Point(148, 18);
            this.comboBoxRealTimeMetadataField1.Name = "comboBoxRealTimeMetadataField1";
            this.comboBoxRealTimeMetadataField1.Size = new System.Drawing.Size(317, 24);
            this.comboBoxRealTimeMetadataField1.Sorted = true;
            this.comboBoxRealTimeMetadataField1.TabIndex = 1;
            this.comboBoxRealTimeMetadataField1.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // labelRealTimeMetadataField1
            // 
            this.labelRealTimeMetadataField1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRealTimeMetadataField1.Location = new System.Drawing.Point(19, 22);
            this.labelRealTimeMetadataField1.Name = "labelRealTimeMetadataField1";
            this.labelRealTimeMetadataField1.Size = new System.Drawing.Size(126, 16);
            this.labelRealTimeMetadataField1.TabIndex = 0;
            this.labelRealTimeMetadataField1.Text = "_";
            this.labelRealTimeMetadataField1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxRealTimeMetadataField2
            // 
            this.comboBoxRealTimeMetadataField2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRealTimeMetadataField2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxRealTimeMetadataField2.FormattingEnabled = true;
            this.comboBoxRealTimeMetadataField2.Location = new System.Drawing.Point(148, 58);
            this.comboBoxRealTimeMetadataField2.Name = "comboBoxRealTimeMetadataField2";
            this.comboBoxRealTimeMetadataField2.Size = new System.Drawing.Size(317, 24);
            this.comboBoxRealTimeMetadataField2.Sorted = true;
            this.comboBoxRealTimeMetadataField2.TabIndex = 3;
            this.comboBoxRealTimeMetadataField2.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // labelRealTimeMetadataField2
            // 
            this.labelRealTimeMetadataField2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRealTimeMetadataField2.Location = new System.Drawing.Point(19, 61);
            this.labelRealTimeMetadataField2.Name = "labelRealTimeMetadataField2";
            this.labelRealTimeMetadataField2.Size = new System.Drawing.Size(126, 16);
            this.labelRealTimeMetadataField2.TabIndex = 2;
            this.labelRealTimeMetadataField2.Text = "_";
            this.labelRealTimeMetadataField2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxRealTimeMetadataField4
            // 
            this.comboBoxRealTimeMetadataField4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRealTimeMetadataField4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxRealTimeMetadataField4.FormattingEnabled = true;
            this.comboBoxRealTimeMetadataField4.Location = new System.Drawing.Point(148, 132);
            this.comboBoxRealTimeMetadataField4.Name = "comboBoxRealTimeMetadataField4";
            this.comboBoxRealTimeMetadataField4.Size = new System.Drawing.Size(317, 24);
            this.comboBoxRealTimeMetadataField4.Sorted = true;
            this.comboBoxRealTimeMetadataField4.TabIndex = 7;
            this.comboBoxRealTimeMetadataField4.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // labelRealTimeMetadataField4
            // 
            this.labelRealTimeMetadataField4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRealTimeMetadataField4.Location = new System.Drawing.Point(20, 135);
            this.labelRealTimeMetadataField4.Name = "labelRealTimeMetadataField4";
            this.labelRealTimeMetadataField4.Size = new System.Drawing.Size(126, 16);
            this.labelRealTimeMetadataField4.TabIndex = 6;
            this.labelRealTimeMetadataField4.Text = "_";
            this.labelRealTimeMetadataField4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxRealTimeMetadataField3
            // 
            this.comboBoxRealTimeMetadataField3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRealTimeMetadataField3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxRealTimeMetadataField3.FormattingEnabled = true;
            this.comboBoxRealTimeMetadataField3.Location = new System.Drawing.Point(148, 95);
            this.comboBoxRealTimeMetadataField3.Name = "comboBoxRealTimeMetadataField3";
            this.comboBoxRealTimeMetadataField3.Size = new System.Drawing.Size(317, 24);
            this.comboBoxRealTimeMetadataField3.Sorted = true;
            this.comboBoxRealTimeMetadataField3.TabIndex = 5;
            this.comboBoxRealTimeMetadataField3.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // labelRealTimeMetadataField3
            // 
            this.labelRealTimeMetadataField3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRealTimeMetadataField3.Location = new System.Drawing.Point(19, 98);
            this.labelRealTimeMetadataField3.Name = "labelRealTimeMetadataField3";
            this.labelRealTimeMetadataField3.Size = new System.Drawing.Size(126, 16);
            this.labelRealTimeMetadataField3.TabIndex = 4;
            this.labelRealTimeMetadataField3.Text = "_";
            this.labelRealTimeMetadataField3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonSave
            // 
            this.buttonSave.Enabled = false;
            this.buttonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.Location = new System.Drawing.Point(889, 535);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(87, 26);
            this.buttonSave.TabIndex = 7;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonListDeviceTypes
            // 
            this.buttonListDeviceTypes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonListDeviceTypes.Location = new System.Drawing.Point(746, 36);
            this.buttonListDeviceTypes.Name = "buttonListDeviceTypes";
            this.buttonListDeviceTypes.Size = new System.Drawing.Size(213, 45);
            this.buttonListDeviceTypes.TabIndex = 1;
            this.buttonListDeviceTypes.Text = "Display Associated Device Types";
            this.buttonListDeviceTypes.UseVisualStyleBackColor = true;
            this.buttonListDeviceTypes.Click += new System.EventHandler(this.buttonListDeviceTypes_Click);
            // 
            // comboBoxPriority
            // 
            this.comboBoxPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPriority.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPriority.FormattingEnabled = true;
            this.comboBoxPriority.Location = new System.Drawing.Point(140, 274);
            this.comboBoxPriority.Name = "comboBoxPriority";
            this.comboBoxPriority.Size = new System.Drawing.Size(317, 24);
            this.comboBoxPriority.TabIndex = 15;
            this.comboBoxPriority.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // checkBoxIgnoreConv
            // 
            this.checkBoxIgnoreConv.AutoSize = true;
            this.checkBoxIgnoreConv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxIgnoreConv.Location = new System.Drawing.Point(140, 202);
            this.checkBoxIgnoreConv.Name = "checkBoxIgnoreConv";
            this.checkBoxIgnoreConv.Size = new System.Drawing.Size(162, 20);
            this.checkBoxIgnoreConv.TabIndex = 10;
            this.checkBoxIgnoreConv.Text = "Ignore Unit Conversion";
            this.checkBoxIgnoreConv.UseVisualStyleBackColor = true;
            this.checkBoxIgnoreConv.CheckedChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.Controls.Add(this.buttonAddUnit);
            this.groupBoxSettings.Controls.Add(this.textBoxOffText);
            this.groupBoxSettings.Controls.Add(this.textBoxOnText);
            this.groupBoxSettings.Controls.Add(this.textBoxTagName);
            this.groupBoxSettings.Controls.Add(this.labelOffText);
            this.groupBoxSettings.Controls.Add(this.checkBoxIgnoreConv);
            this.groupBoxSettings.Controls.Add(this.labelOnText);
            this.groupBoxSettings.Controls.Add(this.comboBoxPriority);
            this.groupBoxSettings.Controls.Add(this.labelTagName);
            this.groupBoxSettings.Controls.Add(this.textBoxTagDisplayName);
            this.groupBoxSettings.Controls.Add(this.labelTagDisplayName);
            this.groupBoxSettings.Controls.Add(this.labelPriority);
            this.groupBoxSettings.Controls.Add(this.comboBoxGroup);
            this.groupBoxSettings.Controls.Add(this.comboBoxCitectFormat);
            this.groupBoxSettings.Controls.Add(this.labelCitectFormat);
            this.groupBoxSettings.Controls.Add(this.labelGroup);
            this.groupBoxSettings.Controls.Add(this.labelDataType);
            this.groupBoxSettings.Controls.Add(this.comboBoxDataType);
            this.groupBoxSettings.Controls.Add(this.comboBoxUnits);
            this.groupBoxSettings.Controls.Add(this.labelUnits);
            this.groupBoxSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSettings.Location = new System.Drawing.Point(11, 120);
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.Size = new System.Drawing.Size(466, 392);
            this.groupBoxSettings.TabIndex = 3;
            this.groupBoxSettings.TabStop = false;
            // 
            // buttonAddUnit
            // 
            this.buttonAddUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAddUnit.Location = new System.Drawing.Point(308, 201);
            this.buttonAddUnit.Name = "buttonAddUnit";
            this.buttonAddUnit.Size = new System.Drawing.Size(149, 26);
            this.buttonAddUnit.TabIndex = 11;
            this.buttonAddUnit.Text = "Add Eng. Unit";
            this.buttonAddUnit.UseVisualStyleBackColor = true;
            this.buttonAddUnit.Click += new System.EventHandler(this.buttonAddUnit_Click);
            // 
            // textBoxOffText
            // 
            this.textBoxOffText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOffText.Location = new System.Drawing.Point(140, 340);
            this.textBoxOffText.MaxLength = 32;
            this.textBoxOffText.Name = "textBoxOffText";
            this.textBoxOffText.Size = new System.Drawing.Size(317, 22);
            this.textBoxOffText.TabIndex = 19;
            this.textBoxOffText.TextChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // textBoxOnText
            // 
            this.textBoxOnText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOnText.Location = new System.Drawing.Point(140, 308);
            this.textBoxOnText.MaxLength = 32;
            this.textBoxOnText.Name = "textBoxOnText";
            this.textBoxOnText.Size = new System.Drawing.Size(317, 22);
            this.textBoxOnText.TabIndex = 17;
            this.textBoxOnText.TextChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // labelOffText
            // 
            this.labelOffText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOffText.Location = new System.Drawing.Point(8, 343);
            this.labelOffText.Name = "labelOffText";
            this.labelOffText.Size = new System.Drawing.Size(126, 16);
            this.labelOffText.TabIndex = 18;
            this.labelOffText.Text = "Alarm Off Text";
            this.labelOffText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOnText
            // 
            this.labelOnText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOnText.Location = new System.Drawing.Point(10, 311);
            this.labelOnText.Name = "labelOnText";
            this.labelOnText.Size = new System.Drawing.Size(126, 16);
            this.labelOnText.TabIndex = 16;
            this.labelOnText.Text = "Alarm On Text";
            this.labelOnText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxRealTimeMetadataField5
            // 
            this.comboBoxRealTimeMetadataField5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRealTimeMetadataField5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxRealTimeMetadataField5.FormattingEnabled = true;
            this.comboBoxRealTimeMetadataField5.Location = new System.Drawing.Point(148, 169);
            this.comboBoxRealTimeMetadataField5.Name = "comboBoxRealTimeMetadataField5";
            this.comboBoxRealTimeMetadataField5.Size = new System.Drawing.Size(317, 24);
            this.comboBoxRealTimeMetadataField5.Sorted = true;
            this.comboBoxRealTimeMetadataField5.TabIndex = 9;
            this.comboBoxRealTimeMetadataField5.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // labelRealTimeMetadataField5
            // 
            this.labelRealTimeMetadataField5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRealTimeMetadataField5.Location = new System.Drawing.Point(20, 172);
            this.labelRealTimeMetadataField5.Name = "labelRealTimeMetadataField5";
            this.labelRealTimeMetadataField5.Size = new System.Drawing.Size(126, 16);
            this.labelRealTimeMetadataField5.TabIndex = 8;
            this.labelRealTimeMetadataField5.Text = "_";
            this.labelRealTimeMetadataField5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxRealTimeMetadataField6
            // 
            this.comboBoxRealTimeMetadataField6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRealTimeMetadataField6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxRealTimeMetadataField6.FormattingEnabled = true;
            this.comboBoxRealTimeMetadataField6.Location = new System.Drawing.Point(148, 206);
            this.comboBoxRealTimeMetadataField6.Name = "comboBoxRealTimeMetadataField6";
            this.comboBoxRealTimeMetadataField6.Size = new System.Drawing.Size(317, 24);
            this.comboBoxRealTimeMetadataField6.Sorted = true;
            this.comboBoxRealTimeMetadataField6.TabIndex = 11;
            this.comboBoxRealTimeMetadataField6.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // labelRealTimeMetadataField6
            // 
            this.labelRealTimeMetadataField6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRealTimeMetadataField6.Location = new System.Drawing.Point(20, 209);
            this.labelRealTimeMetadataField6.Name = "labelRealTimeMetadataField6";
            this.labelRealTimeMetadataField6.Size = new System.Drawing.Size(126, 16);
            this.labelRealTimeMetadataField6.TabIndex = 10;
            this.labelRealTimeMetadataField6.Text = "_";
            this.labelRealTimeMetadataField6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxRealTimeMetadataField7
            // 
            this.comboBoxRealTimeMetadataField7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRealTimeMetadataField7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxRealTimeMetadataField7.FormattingEnabled = true;
            this.comboBoxRealTimeMetadataField7.Location = new System.Drawing.Point(148, 243);
            this.comboBoxRealTimeMetadataField7.Name = "comboBoxRealTimeMetadataField7";
            this.comboBoxRealTimeMetadataField7.Size = new System.Drawing.Size(317, 24);
            this.comboBoxRealTimeMetadataField7.Sorted = true;
            this.comboBoxRealTimeMetadataField7.TabIndex = 13;
            this.comboBoxRealTimeMetadataField7.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // labelRealTimeMetadataField7
            // 
            this.labelRealTimeMetadataField7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRealTimeMetadataField7.Location = new System.Drawing.Point(20, 246);
            this.labelRealTimeMetadataField7.Name = "labelRealTimeMetadataField7";
            this.labelRealTimeMetadataField7.Size = new System.Drawing.Size(126, 16);
            this.labelRealTimeMetadataField7.TabIndex = 12;
            this.labelRealTimeMetadataField7.Text = "_";
            this.labelRealTimeMetadataField7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxRealTimeMetadataField8
            // 
            this.comboBoxRealTimeMetadataField8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRealTimeMetadataField8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxRealTimeMetadataField8.FormattingEnabled = true;
            this.comboBoxRealTimeMetadataField8.Location = new System.Drawing.Point(148, 280);
            this.comboBoxRealTimeMetadataField8.Name = "comboBoxRealTimeMetadataField8";
            this.comboBoxRealTimeMetadataField8.Size = new System.Drawing.Size(317, 24);
            this.comboBoxRealTimeMetadataField8.Sorted = true;
            this.comboBoxRealTimeMetadataField8.TabIndex = 15;
            this.comboBoxRealTimeMetadataField8.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // labelRealTimeMetadataField8
            // 
            this.labelRealTimeMetadataField8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRealTimeMetadataField8.Location = new System.Drawing.Point(20, 283);
            this.labelRealTimeMetadataField8.Name = "labelRealTimeMetadataField8";
            this.labelRealTimeMetadataField8.Size = new System.Drawing.Size(126, 16);
            this.labelRealTimeMetadataField8.TabIndex = 14;
            this.labelRealTimeMetadataField8.Text = "_";
            this.labelRealTimeMetadataField8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRequiredFieldsNote
            // 
            this.labelRequiredFieldsNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRequiredFieldsNote.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelRequiredFieldsNote.Location = new System.Drawing.Point(10, 515);
            this.labelRequiredFieldsNote.Name = "labelRequiredFieldsNote";
            this.labelRequiredFieldsNote.Size = new System.Drawing.Size(467, 20);
            this.labelRequiredFieldsNote.TabIndex = 2;
            this.labelRequiredFieldsNote.Text = "\'*\' denotes a required field";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageRealTimeMetadata);
            this.tabControl1.Controls.Add(this.tabPagePCBased);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(488, 163);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(492, 349);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPageRealTimeMetadata
            // 
            this.tabPageRealTimeMetadata.Controls.Add(this.comboBoxRealTimeMetadataField8);
            this.tabPageRealTimeMetadata.Controls.Add(this.comboBoxRealTimeMetadataField1);
            this.tabPageRealTimeMetadata.Controls.Add(this.labelRealTimeMetadataField8);
            this.tabPageRealTimeMetadata.Controls.Add(this.labelRealTimeMetadataField1);
            this.tabPageRealTimeMetadata.Controls.Add(this.comboBoxRealTimeMetadataField7);
            this.tabPageRealTimeMetadata.Controls.Add(this.comboBoxRealTimeMetadataField2);
            this.tabPageRealTimeMetadata.Controls.Add(this.labelRealTimeMetadataField7);
            this.tabPageRealTimeMetadata.Controls.Add(this.labelRealTimeMetadataField3);
            this.tabPageRealTimeMetadata.Controls.Add(this.comboBoxRealTimeMetadataField6);
            this.tabPageRealTimeMetadata.Controls.Add(this.labelRealTimeMetadataField4);
            this.tabPageRealTimeMetadata.Controls.Add(this.labelRealTimeMetadataField6);
            this.tabPageRealTimeMetadata.Controls.Add(this.comboBoxRealTimeMetadataField4);
            this.tabPageRealTimeMetadata.Controls.Add(this.comboBoxRealTimeMetadataField5);
            this.tabPageRealTimeMetadata.Controls.Add(this.comboBoxRealTimeMetadataField3);
            this.tabPageRealTimeMetadata.Controls.Add(this.labelRealTimeMetadataField5);
            this.tabPageRealTimeMetadata.Controls.Add(this.labelRealTimeMetadataField2);
            this.tabPageRealTimeMetadata.Location = new System.Drawing.Point(4, 25);
            this.tabPageRealTimeMetadata.Name = "tabPageRealTimeMetadata";
            this.tabPageRealTimeMetadata.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRealTimeMetadata.Size = new System.Drawing.Size(484, 320);
            this.tabPageRealTimeMetadata.TabIndex = 0;
            this.tabPageRealTimeMetadata.Text = "Real Time Filters";
            this.tabPageRealTimeMetadata.UseVisualStyleBackColor = true;
            // 
            // tabPagePCBased
            // 
            this.tabPagePCBased.Controls.Add(this.comboBoxPCBasedMetadataField8);
            this.tabPagePCBased.Controls.Add(this.comboBoxPCBasedMetadataField1);
            this.tabPagePCBased.Controls.Add(this.labelPCBasedMetadataField8);
            this.tabPagePCBased.Controls.Add(this.labelPCBasedMetadataField1);
            this.tabPagePCBased.Controls.Add(this.comboBoxPCBasedMetadataField7);
            this.tabPagePCBased.Controls.Add(this.comboBoxPCBasedMetadataField2);
            this.tabPagePCBased.Controls.Add(this.labelPCBasedMetadataField7);
            this.tabPagePCBased.Controls.Add(this.labelPCBasedMetadataField3);
            this.tabPagePCBased.Controls.Add(this.comboBoxPCBasedMetadataField6);
            this.tabPagePCBased.Controls.Add(this.labelPCBasedMetadataField4);
            this.tabPagePCBased.Controls.Add(this.labelPCBasedMetadataField6);
            this.tabPagePCBased.Controls.Add(this.comboBoxPCBasedMetadataField4);
            this.tabPagePCBased.Controls.Add(this.comboBoxPCBasedMetadataField5);
            this.tabPagePCBased.Controls.Add(this.comboBoxPCBasedMetadataField3);
            this.tabPagePCBased.Controls.Add(this.labelPCBasedMetadataField5);
            this.tabPagePCBased.Controls.Add(this.labelPCBasedMetadataField2);
            this.tabPagePCBased.Location = new System.Drawing.Point(4, 25);
            this.tabPagePCBased.Name = "tabPagePCBased";
            this.tabPagePCBased.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePCBased.Size = new System.Drawing.Size(484, 320);
            this.tabPagePCBased.TabIndex = 1;
            this.tabPagePCBased.Text = "Alarm Filters";
            this.tabPagePCBased.UseVisualStyleBackColor = true;
            // 
            // comboBoxPCBasedMetadataField8
            // 
            this.comboBoxPCBasedMetadataField8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPCBasedMetadataField8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPCBasedMetadataField8.FormattingEnabled = true;
            this.comboBoxPCBasedMetadataField8.Location = new System.Drawing.Point(148, 280);
            this.comboBoxPCBasedMetadataField8.Name = "comboBoxPCBasedMetadataField8";
            this.comboBoxPCBasedMetadataField8.Size = new System.Drawing.Size(317, 24);
            this.comboBoxPCBasedMetadataField8.Sorted = true;
            this.comboBoxPCBasedMetadataField8.TabIndex = 31;
            this.comboBoxPCBasedMetadataField8.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // comboBoxPCBasedMetadataField1
            // 
            this.comboBoxPCBasedMetadataField1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPCBasedMetadataField1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPCBasedMetadataField1.FormattingEnabled = true;
            this.comboBoxPCBasedMetadataField1.Location = new System.Drawing.Point(148, 18);
            this.comboBoxPCBasedMetadataField1.Name = "comboBoxPCBasedMetadataField1";
            this.comboBoxPCBasedMetadataField1.Size = new System.Drawing.Size(317, 24);
            this.comboBoxPCBasedMetadataField1.Sorted = true;
            this.comboBoxPCBasedMetadataField1.TabIndex = 17;
            this.comboBoxPCBasedMetadataField1.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // labelPCBasedMetadataField8
            // 
            this.labelPCBasedMetadataField8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPCBasedMetadataField8.Location = new System.Drawing.Point(20, 283);
            this.labelPCBasedMetadataField8.Name = "labelPCBasedMetadataField8";
            this.labelPCBasedMetadataField8.Size = new System.Drawing.Size(126, 16);
            this.labelPCBasedMetadataField8.TabIndex = 30;
            this.labelPCBasedMetadataField8.Text = "_";
            this.labelPCBasedMetadataField8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPCBasedMetadataField1
            // 
            this.labelPCBasedMetadataField1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPCBasedMetadataField1.Location = new System.Drawing.Point(19, 22);
            this.labelPCBasedMetadataField1.Name = "labelPCBasedMetadataField1";
            this.labelPCBasedMetadataField1.Size = new System.Drawing.Size(126, 16);
            this.labelPCBasedMetadataField1.TabIndex = 16;
            this.labelPCBasedMetadataField1.Text = "_";
            this.labelPCBasedMetadataField1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxPCBasedMetadataField7
            // 
            this.comboBoxPCBasedMetadataField7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPCBasedMetadataField7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPCBasedMetadataField7.FormattingEnabled = true;
            this.comboBoxPCBasedMetadataField7.Location = new System.Drawing.Point(148, 243);
            this.comboBoxPCBasedMetadataField7.Name = "comboBoxPCBasedMetadataField7";
            this.comboBoxPCBasedMetadataField7.Size = new System.Drawing.Size(317, 24);
            this.comboBoxPCBasedMetadataField7.Sorted = true;
            this.comboBoxPCBasedMetadataField7.TabIndex = 29;
            this.comboBoxPCBasedMetadataField7.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // comboBoxPCBasedMetadataField2
            // 
            this.comboBoxPCBasedMetadataField2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPCBasedMetadataField2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPCBasedMetadataField2.FormattingEnabled = true;
            this.comboBoxPCBasedMetadataField2.Location = new System.Drawing.Point(148, 58);
            this.comboBoxPCBasedMetadataField2.Name = "comboBoxPCBasedMetadataField2";
            this.comboBoxPCBasedMetadataField2.Size = new System.Drawing.Size(317, 24);
            this.comboBoxPCBasedMetadataField2.Sorted = true;
            this.comboBoxPCBasedMetadataField2.TabIndex = 19;
            this.comboBoxPCBasedMetadataField2.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // labelPCBasedMetadataField7
            // 
            this.labelPCBasedMetadataField7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPCBasedMetadataField7.Location = new System.Drawing.Point(20, 246);
            this.labelPCBasedMetadataField7.Name = "labelPCBasedMetadataField7";
            this.labelPCBasedMetadataField7.Size = new System.Drawing.Size(126, 16);
            this.labelPCBasedMetadataField7.TabIndex = 28;
            this.labelPCBasedMetadataField7.Text = "_";
            this.labelPCBasedMetadataField7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPCBasedMetadataField3
            // 
            this.labelPCBasedMetadataField3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPCBasedMetadataField3.Location = new System.Drawing.Point(19, 98);
            this.labelPCBasedMetadataField3.Name = "labelPCBasedMetadataField3";
            this.labelPCBasedMetadataField3.Size = new System.Drawing.Size(126, 16);
            this.labelPCBasedMetadataField3.TabIndex = 20;
            this.labelPCBasedMetadataField3.Text = "_";
            this.labelPCBasedMetadataField3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxPCBasedMetadataField6
            // 
            this.comboBoxPCBasedMetadataField6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPCBasedMetadataField6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPCBasedMetadataField6.FormattingEnabled = true;
            this.comboBoxPCBasedMetadataField6.Location = new System.Drawing.Point(148, 206);
            this.comboBoxPCBasedMetadataField6.Name = "comboBoxPCBasedMetadataField6";
            this.comboBoxPCBasedMetadataField6.Size = new System.Drawing.Size(317, 24);
            this.comboBoxPCBasedMetadataField6.Sorted = true;
            this.comboBoxPCBasedMetadataField6.TabIndex = 27;
            this.comboBoxPCBasedMetadataField6.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // labelPCBasedMetadataField4
            // 
            this.labelPCBasedMetadataField4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPCBasedMetadataField4.Location = new System.Drawing.Point(20, 135);
            this.labelPCBasedMetadataField4.Name = "labelPCBasedMetadataField4";
            this.labelPCBasedMetadataField4.Size = new System.Drawing.Size(126, 16);
            this.labelPCBasedMetadataField4.TabIndex = 22;
            this.labelPCBasedMetadataField4.Text = "_";
            this.labelPCBasedMetadataField4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPCBasedMetadataField6
            // 
            this.labelPCBasedMetadataField6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPCBasedMetadataField6.Location = new System.Drawing.Point(20, 209);
            this.labelPCBasedMetadataField6.Name = "labelPCBasedMetadataField6";
            this.labelPCBasedMetadataField6.Size = new System.Drawing.Size(126, 16);
            this.labelPCBasedMetadataField6.TabIndex = 26;
            this.labelPCBasedMetadataField6.Text = "_";
            this.labelPCBasedMetadataField6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxPCBasedMetadataField4
            // 
            this.comboBoxPCBasedMetadataField4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPCBasedMetadataField4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPCBasedMetadataField4.FormattingEnabled = true;
            this.comboBoxPCBasedMetadataField4.Location = new System.Drawing.Point(148, 132);
            this.comboBoxPCBasedMetadataField4.Name = "comboBoxPCBasedMetadataField4";
            this.comboBoxPCBasedMetadataField4.Size = new System.Drawing.Size(317, 24);
            this.comboBoxPCBasedMetadataField4.Sorted = true;
            this.comboBoxPCBasedMetadataField4.TabIndex = 23;
            this.comboBoxPCBasedMetadataField4.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // comboBoxPCBasedMetadataField5
            // 
            this.comboBoxPCBasedMetadataField5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPCBasedMetadataField5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPCBasedMetadataField5.FormattingEnabled = true;
            this.comboBoxPCBasedMetadataField5.Location = new System.Drawing.Point(148, 169);
            this.comboBoxPCBasedMetadataField5.Name = "comboBoxPCBasedMetadataField5";
            this.comboBoxPCBasedMetadataField5.Size = new System.Drawing.Size(317, 24);
            this.comboBoxPCBasedMetadataField5.Sorted = true;
            this.comboBoxPCBasedMetadataField5.TabIndex = 25;
            this.comboBoxPCBasedMetadataField5.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // comboBoxPCBasedMetadataField3
            // 
            this.comboBoxPCBasedMetadataField3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPCBasedMetadataField3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxPCBasedMetadataField3.FormattingEnabled = true;
            this.comboBoxPCBasedMetadataField3.Location = new System.Drawing.Point(148, 95);
            this.comboBoxPCBasedMetadataField3.Name = "comboBoxPCBasedMetadataField3";
            this.comboBoxPCBasedMetadataField3.Size = new System.Drawing.Size(317, 24);
            this.comboBoxPCBasedMetadataField3.Sorted = true;
            this.comboBoxPCBasedMetadataField3.TabIndex = 21;
            this.comboBoxPCBasedMetadataField3.SelectedIndexChanged += new System.EventHandler(this.MarkTagChanged);
            // 
            // labelPCBasedMetadataField5
            // 
            this.labelPCBasedMetadataField5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPCBasedMetadataField5.Location = new System.Drawing.Point(20, 172);
            this.labelPCBasedMetadataField5.Name = "labelPCBasedMetadataField5";
            this.labelPCBasedMetadataField5.Size = new System.Drawing.Size(126, 16);
            this.labelPCBasedMetadataField5.TabIndex = 24;
            this.labelPCBasedMetadataField5.Text = "_";
            this.labelPCBasedMetadataField5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPCBasedMetadataField2
            // 
            this.labelPCBasedMetadataField2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPCBasedMetadataField2.Location = new System.Drawing.Point(19, 61);
            this.labelPCBasedMetadataField2.Name = "labelPCBasedMetadataField2";
            this.labelPCBasedMetadataField2.Size = new System.Drawing.Size(126, 16);
            this.labelPCBasedMetadataField2.TabIndex = 18;
            this.labelPCBasedMetadataField2.Text = "_";
            this.labelPCBasedMetadataField2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxDisplayAdvancedSelections
            // 
            this.checkBoxDisplayAdvancedSelections.AutoSize = true;
            this.checkBoxDisplayAdvancedSelections.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDisplayAdvancedSelections.Location = new System.Drawing.Point(488, 132);
            this.checkBoxDisplayAdvancedSelections.Name = "checkBoxDisplayAdvancedSelections";
            this.checkBoxDisplayAdvancedSelections.Size = new System.Drawing.Size(235, 20);
            this.checkBoxDisplayAdvancedSelections.TabIndex = 2;
            this.checkBoxDisplayAdvancedSelections.Text = "Display \'Advanced\' filter selections";
            this.checkBoxDisplayAdvancedSelections.UseVisualStyleBackColor = true;
            this.checkBoxDisplayAdvancedSelections.CheckedChanged += new System.EventHandler(this.checkBoxDisplayAdvancedSelections_CheckedChanged);
            // 
            // labelDataTypeNote
            // 
            this.labelDataTypeNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDataTypeNote.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelDataTypeNote.Location = new System.Drawing.Point(10, 535);
            this.labelDataTypeNote.Name = "labelDataTypeNote";
            this.labelDataTypeNote.Size = new System.Drawing.Size(547, 20);
            this.labelDataTypeNote.TabIndex = 10;
            this.labelDataTypeNote.Text = "\'Data Type\' cannot be modified because there are associated Device Types";
            this.labelDataTypeNote.Visible = false;
            // 
            // frmAddEditTagOld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(992, 569);
            this.Controls.Add(this.labelDataTypeNote);
            this.Controls.Add(this.checkBoxDisplayAdvancedSelections);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.labelRequiredFieldsNote);
            this.Controls.Add(this.groupBoxSettings);
            this.Controls.Add(this.buttonListDeviceTypes);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupBoxOptions);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddEditTagOld";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add / Edit Custom Tags";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAddEditTag_FormClosing);
            this.Load += new System.EventHandler(this.frmAddEditTag_Load);
            this.groupBoxOptions.ResumeLayout(false);
            this.groupBoxOptions.PerformLayout();
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageRealTimeMetadata.ResumeLayout(false);
            this.tabPagePCBased.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxTagName;
        private System.Windows.Forms.Label labelTagName;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.GroupBox groupBoxOptions;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.RadioButton radioButtonDelete;
        private System.Windows.Forms.RadioButton radioButtonCreateNew;
        private System.Windows.Forms.RadioButton radioButtonEditExisting;
        private System.Windows.Forms.Label labelDataType;
        private System.Windows.Forms.ComboBox comboBoxDataType;
        private System.Windows.Forms.ComboBox comboBoxGroup;
        private System.Windows.Forms.Label labelGroup;
        private System.Windows.Forms.Label labelTagDisplayName;
        private System.Windows.Forms.TextBox textBoxTagDisplayName;
        private System.Windows.Forms.ComboBox comboBoxCitectFormat;
        private System.Windows.Forms.Label labelCitectFormat;
        private System.Windows.Forms.Label labelPriority;
        private System.Windows.Forms.Label labelTag;
        private System.Windows.Forms.ComboBox comboBoxUnits;
        private System.Windows.Forms.Label labelUnits;
        private System.Windows.Forms.ComboBox comboBoxRealTimeMetadataField1;
        private System.Windows.Forms.Label labelRealTimeMetadataField1;
        private System.Windows.Forms.ComboBox comboBoxRealTimeMetadataField2;
        private System.Windows.Forms.Label labelRealTimeMetadataField2;
        private System.Windows.Forms.ComboBox comboBoxRealTimeMetadataField4;
        private System.Windows.Forms.Label labelRealTimeMetadataField4;
        private System.Windows.Forms.ComboBox comboBoxRealTimeMetadataField3;
        private System.Windows.Forms.Label labelRealTimeMetadataField3;
        private System.Windows.Forms.Label labelDeletionNote;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonListDeviceTypes;
        private System.Windows.Forms.ComboBox comboBoxPriority;
        private System.Windows.Forms.CheckBox checkBoxIgnoreConv;
        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.ComboBox comboBoxRealTimeMetadataField8;
        private System.Windows.Forms.Label labelRealTimeMetadataField8;
        private System.Windows.Forms.ComboBox comboBoxRealTimeMetadataField7;
        private System.Windows.Forms.Label labelRealTimeMetadataField7;
        private System.Windows.Forms.ComboBox comboBoxRealTimeMetadataField6;
        private System.Windows.Forms.Label labelRealTimeMetadataField6;
        private System.Windows.Forms.ComboBox comboBoxRealTimeMetadataField5;
        private System.Windows.Forms.Label labelRealTimeMetadataField5;
        private System.Windows.Forms.Label labelRequiredFieldsNote;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageRealTimeMetadata;
        private System.Windows.Forms.TabPage tabPagePCBased;
        private System.Windows.Forms.ComboBox comboBoxPCBasedMetadataField8;
        private System.Windows.Forms.ComboBox comboBoxPCBasedMetadataField1;
        private System.Windows.Forms.Label labelPCBasedMetadataField8;
        private System.Windows.Forms.Label labelPCBasedMetadataField1;
        private System.Windows.Forms.ComboBox comboBoxPCBasedMetadataField7;
        private System.Windows.Forms.ComboBox comboBoxPCBasedMetadataField2;
        private System.Windows.Forms.Label labelPCBasedMetadataField7;
        private System.Windows.Forms.Label labelPCBasedMetadataField3;
        private System.Windows.Forms.ComboBox comboBoxPCBasedMetadataField6;
        private System.Windows.Forms.Label labelPCBasedMetadataField4;
        private System.Windows.Forms.Label labelPCBasedMetadataField6;
        private System.Windows.Forms.ComboBox comboBoxPCBasedMetadataField4;
        private System.Windows.Forms.ComboBox comboBoxPCBasedMetadataField5;
        private System.Windows.Forms.ComboBox comboBoxPCBasedMetadataField3;
        private System.Windows.Forms.Label labelPCBasedMetadataField5;
        private System.Windows.Forms.Label labelPCBasedMetadataField2;
        private System.Windows.Forms.CheckBox checkBoxDisplayAdvancedSelections;
        private System.Windows.Forms.Label labelDataTypeNote;
        private System.Windows.Forms.RadioButton radioButtonCreateFrom;
        private System.Windows.Forms.Button buttonAddUnit;
        private System.Windows.Forms.TextBox textBoxOffText;
        private System.Windows.Forms.TextBox textBoxOnText;
        private System.Windows.Forms.Label labelOffText;
        private System.Windows.Forms.Label labelOnText;
        private PowerLogic.UserControls.PLComboBox comboBoxTag;
    }
}
