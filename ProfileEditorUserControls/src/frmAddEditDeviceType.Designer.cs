namespace ProfileEditor.UserControls
{
   partial class frmAddEditDeviceType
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
         this.groupBoxOptions = new System.Windows.Forms.GroupBox();
         this.radioButtonCreateNew = new System.Windows.Forms.RadioButton();
         this.radioButtonCreateFrom = new System.Windows.Forms.RadioButton();
         this.radioButtonEditExisting = new System.Windows.Forms.RadioButton();
         this.radioButtonDelete = new System.Windows.Forms.RadioButton();
         this.labelDeviceType = new System.Windows.Forms.Label();
         this.comboBoxDeviceType = new System.Windows.Forms.ComboBox();
         this.buttonDelete = new System.Windows.Forms.Button();
         this.labelDeviceTypeName = new System.Windows.Forms.Label();
         this.textBoxDeviceTypeName = new System.Windows.Forms.TextBox();
         this.labelCategory = new System.Windows.Forms.Label();
         this.textBoxCategory = new System.Windows.Forms.TextBox();
         this.labelSubcategory = new System.Windows.Forms.Label();
         this.textBoxSubcategory = new System.Windows.Forms.TextBox();
         this.buttonCategories = new System.Windows.Forms.Button();
         this.labelDriver = new System.Windows.Forms.Label();
         this.comboBoxDriver = new System.Windows.Forms.ComboBox();
         this.labelTags = new System.Windows.Forms.Label();
         this.checkedListBoxTags = new System.Windows.Forms.CheckedListBox();
         this.buttonSave = new System.Windows.Forms.Button();
         this.buttonCancel = new System.Windows.Forms.Button();
         this.groupBoxOptions.SuspendLayout();
         this.SuspendLayout();
         // 
         // groupBoxOptions
         // 
         this.groupBoxOptions.Controls.Add(this.radioButtonCreateNew);
         this.groupBoxOptions.Controls.Add(this.radioButtonCreateFrom);
         this.groupBoxOptions.Controls.Add(this.radioButtonEditExisting);
         this.groupBoxOptions.Controls.Add(this.radioButtonDelete);
         this.groupBoxOptions.Controls.Add(this.labelDeviceType);
         this.groupBoxOptions.Controls.Add(this.comboBoxDeviceType);
         this.groupBoxOptions.Controls.Add(this.buttonDelete);
         this.groupBoxOptions.Location = new System.Drawing.Point(12, 12);
         this.groupBoxOptions.Name = "groupBoxOptions";
         this.groupBoxOptions.Size = new System.Drawing.Size(560, 100);
         this.groupBoxOptions.TabIndex = 0;
         this.groupBoxOptions.TabStop = false;
         this.groupBoxOptions.Text = "Options";
         // 
         // radioButtonCreateNew
         // 
         this.radioButtonCreateNew.Location = new System.Drawing.Point(12, 20);
         this.radioButtonCreateNew.Name = "radioButtonCreateNew";
         this.radioButtonCreateNew.Size = new System.Drawing.Size(125, 20);
         this.radioButtonCreateNew.TabIndex = 0;
         this.radioButtonCreateNew.Text = "Create New";
         this.radioButtonCreateNew.Click += new System.EventHandler(this.radioButton_Click);
         // 
         // radioButtonCreateFrom
         // 
         this.radioButtonCreateFrom.Location = new System.Drawing.Point(143, 20);
         this.radioButtonCreateFrom.Name = "radioButtonCreateFrom";
         this.radioButtonCreateFrom.Size = new System.Drawing.Size(125, 20);
         this.radioButtonCreateFrom.TabIndex = 1;
         this.radioButtonCreateFrom.Text = "Create From";
         this.radioButtonCreateFrom.Click += new System.EventHandler(this.radioButton_Click);
         // 
         // radioButtonEditExisting
         // 
         this.radioButtonEditExisting.Location = new System.Drawing.Point(274, 20);
         this.radioButtonEditExisting.Name = "radioButtonEditExisting";
         this.radioButtonEditExisting.Size = new System.Drawing.Size(125, 20);
         this.radioButtonEditExisting.TabIndex = 2;
         this.radioButtonEditExisting.Text = "Edit Existing";
         this.radioButtonEditExisting.Click += new System.EventHandler(this.radioButton_Click);
         // 
         // radioButtonDelete
         // 
         this.radioButtonDelete.Location = new System.Drawing.Point(405, 20);
         this.radioButtonDelete.Name = "radioButtonDelete";
         this.radioButtonDelete.Size = new System.Drawing.Size(125, 20);
         this.radioButtonDelete.TabIndex = 3;
         this.radioButtonDelete.Text = "Delete";
         this.radioButtonDelete.Click += new System.EventHandler(this.radioButton_Click);
         // 
         // labelDeviceType
         // 
         this.labelDeviceType.Location = new System.Drawing.Point(6, 58);
         this.labelDeviceType.Name = "labelDeviceType";
         this.labelDeviceType.Size = new System.Drawing.Size(150, 16);
         this.labelDeviceType.TabIndex = 4;
         this.labelDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // comboBoxDeviceType
         // 
         this.comboBoxDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxDeviceType.FormattingEnabled = true;
         this.comboBoxDeviceType.Location = new System.Drawing.Point(162, 55);
         this.comboBoxDeviceType.Name = "comboBoxDeviceType";
         this.comboBoxDeviceType.Size = new System.Drawing.Size(280, 21);
         this.comboBoxDeviceType.TabIndex = 5;
         this.comboBoxDeviceType.SelectedIndexChanged += new System.EventHandler(this.comboBoxDeviceType_SelectedIndexChanged);
         // 
         // buttonDelete
         // 
         this.buttonDelete.Location = new System.Drawing.Point(455, 53);
         this.buttonDelete.Name = "buttonDelete";
         this.buttonDelete.Size = new System.Drawing.Size(90, 25);
         this.buttonDelete.TabIndex = 6;
         this.buttonDelete.Text = "Delete";
         this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
         // 
         // labelDeviceTypeName
         // 
         this.labelDeviceTypeName.Location = new System.Drawing.Point(12, 125);
         this.labelDeviceTypeName.Name = "labelDeviceTypeName";
         this.labelDeviceTypeName.Size = new System.Drawing.Size(150, 16);
         this.labelDeviceTypeName.TabIndex = 1;
         this.labelDeviceTypeName.Text = "Device Type Name";
         this.labelDeviceTypeName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // textBoxDeviceTypeName
         // 
         this.textBoxDeviceTypeName.Location = new System.Drawing.Point(168, 123);
         this.textBoxDeviceTypeName.Name = "textBoxDeviceTypeName";
         this.textBoxDeviceTypeName.Size = new System.Drawing.Size(280, 20);
         this.textBoxDeviceTypeName.TabIndex = 2;
         // 
         // labelCategory
         // 
         this.labelCategory.Location = new System.Drawing.Point(12, 155);
         this.labelCategory.Name = "labelCategory";
         this.labelCategory.Size = new System.Drawing.Size(150, 16);
         this.labelCategory.TabIndex = 3;
         this.labelCategory.Text = "Category";
         this.labelCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // textBoxCategory
         // 
         this.textBoxCategory.Location = new System.Drawing.Point(168, 153);
         this.textBoxCategory.Name = "textBoxCategory";
         this.textBoxCategory.ReadOnly = true;
         this.textBoxCategory.Size = new System.Drawing.Size(280, 20);
         this.textBoxCategory.TabIndex = 4;
         // 
         // labelSubcategory
         // 
         this.labelSubcategory.Location = new System.Drawing.Point(12, 185);
         this.labelSubcategory.Name = "labelSubcategory";
         this.labelSubcategory.Size = new System.Drawing.Size(150, 16);
         this.labelSubcategory.TabIndex = 5;
         this.labelSubcategory.Text = "Subcategory";
         this.labelSubcategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // textBoxSubcategory
         // 
         this.textBoxSubcategory.Location = new System.Drawing.Point(168, 183);
         this.textBoxSubcategory.Name = "textBoxSubcategory";
         this.textBoxSubcategory.ReadOnly = true;
         this.textBoxSubcategory.Size = new System.Drawing.Size(280, 20);
         this.textBoxSubcategory.TabIndex = 6;
         // 
         // buttonCategories
         // 
         this.buttonCategories.Location = new System.Drawing.Point(467, 166);
         this.buttonCategories.Name = "buttonCategories";
         this.buttonCategories.Size = new System.Drawing.Size(105, 25);
         this.buttonCategories.TabIndex = 7;
         this.buttonCategories.Text = "Categories...";
         this.buttonCategories.Click += new System.EventHandler(this.buttonCategories_Click);
         // 
         // labelDriver
         // 
         this.labelDriver.Location = new System.Drawing.Point(12, 215);
         this.labelDriver.Name = "labelDriver";
         this.labelDriver.Size = new System.Drawing.Size(150, 16);
         this.labelDriver.TabIndex = 8;
         this.labelDriver.Text = "Driver";
         this.labelDriver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // comboBoxDriver
         // 
         this.comboBoxDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxDriver.FormattingEnabled = true;
         this.comboBoxDriver.Location = new System.Drawing.Point(168, 213);
         this.comboBoxDriver.Name = "comboBoxDriver";
         this.comboBoxDriver.Size = new System.Drawing.Size(280, 21);
         this.comboBoxDriver.TabIndex = 9;
         // 
         // labelTags
         // 
         this.labelTags.Location = new System.Drawing.Point(12, 245);
         this.labelTags.Name = "labelTags";
         this.labelTags.Size = new System.Drawing.Size(150, 16);
         this.labelTags.TabIndex = 10;
         this.labelTags.Text = "Tags";
         this.labelTags.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // checkedListBoxTags
         // 
         this.checkedListBoxTags.CheckOnClick = true;
         this.checkedListBoxTags.FormattingEnabled = true;
         this.checkedListBoxTags.Location = new System.Drawing.Point(168, 243);
         this.checkedListBoxTags.Name = "checkedListBoxTags";
         this.checkedListBoxTags.Size = new System.Drawing.Size(404, 214);
         this.checkedListBoxTags.TabIndex = 11;
         // 
         // buttonSave
         // 
         this.buttonSave.Location = new System.Drawing.Point(386, 470);
         this.buttonSave.Name = "buttonSave";
         this.buttonSave.Size = new System.Drawing.Size(90, 25);
         this.buttonSave.TabIndex = 12;
         this.buttonSave.Text = "Save";
         this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
         // 
         // buttonCancel
         // 
         this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.buttonCancel.Location = new System.Drawing.Point(482, 470);
         this.buttonCancel.Name = "buttonCancel";
         this.buttonCancel.Size = new System.Drawing.Size(90, 25);
         this.buttonCancel.TabIndex = 13;
         this.buttonCancel.Text = "Cancel";
         // 
         // frmAddEditDeviceType
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.buttonCancel;
         this.ClientSize = new System.Drawing.Size(584, 507);
         this.Controls.Add(this.groupBoxOptions);
         this.Controls.Add(this.labelDeviceTypeName);
         this.Controls.Add(this.textBoxDeviceTypeName);
         this.Controls.Add(this.labelCategory);
         this.Controls.Add(this.textBoxCategory);
         this.Controls.Add(this.labelSubcategory);
         this.Controls.Add(this.textBoxSubcategory);
         this.Controls.Add(this.buttonCategories);
         this.Controls.Add(this.labelDriver);
         this.Controls.Add(this.comboBoxDriver);
         this.Controls.Add(this.labelTags);
         this.Controls.Add(this.checkedListBoxTags);
         this.Controls.Add(this.buttonSave);
         this.Controls.Add(this.buttonCancel);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "frmAddEditDeviceType";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Add/Edit Device Type";
         this.Load += new System.EventHandler(this.frmAddEditDeviceType_Load);
         this.groupBoxOptions.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion

      private System.Windows.Forms.GroupBox groupBoxOptions;
      private System.Windows.Forms.RadioButton radioButtonCreateNew;
      private System.Windows.Forms.RadioButton radioButtonCreateFrom;
      private System.Windows.Forms.RadioButton radioButtonEditExisting;
      private System.Windows.Forms.RadioButton radioButtonDelete;
      private System.Windows.Forms.Label labelDeviceType;
      private System.Windows.Forms.ComboBox comboBoxDeviceType;
      private System.Windows.Forms.Button buttonDelete;
      private System.Windows.Forms.Label labelDeviceTypeName;
      private System.Windows.Forms.TextBox textBoxDeviceTypeName;
      private System.Windows.Forms.Label labelCategory;
      private System.Windows.Forms.TextBox textBoxCategory;
      private System.Windows.Forms.Label labelSubcategory;
      private System.Windows.Forms.TextBox textBoxSubcategory;
      private System.Windows.Forms.Button buttonCategories;
      private System.Windows.Forms.Label labelDriver;
      private System.Windows.Forms.ComboBox comboBoxDriver;
      private System.Windows.Forms.Label labelTags;
      private System.Windows.Forms.CheckedListBox checkedListBoxTags;
      private System.Windows.Forms.Button buttonSave;
      private System.Windows.Forms.Button buttonCancel;
   }
}
