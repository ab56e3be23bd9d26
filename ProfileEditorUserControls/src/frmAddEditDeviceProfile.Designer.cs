using PowerLogic.UserControls;

namespace ProfileEditor.UserControls
{
   partial class frmAddEditDeviceProfile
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
         this.textBoxDescription = new System.Windows.Forms.TextBox();
         this.labelDescription = new System.Windows.Forms.Label();
         this.textBoxDeviceProfileName = new System.Windows.Forms.TextBox();
         this.labelDeviceProfileName = new System.Windows.Forms.Label();
         this.groupBoxOptions = new System.Windows.Forms.GroupBox();
         this.comboBoxDeviceProfile = new PowerLogic.UserControls.PLComboBox();
         this.labelDeviceProfileComboNote = new System.Windows.Forms.Label();
         this.buttonDelete = new System.Windows.Forms.Button();
         this.radioButtonDelete = new System.Windows.Forms.RadioButton();
         this.radioButtonCreateNew = new System.Windows.Forms.RadioButton();
         this.radioButtonEditExisting = new System.Windows.Forms.RadioButton();
         this.radioButtonCreateFrom = new System.Windows.Forms.RadioButton();
         this.labelDeviceProfile = new System.Windows.Forms.Label();
         this.buttonCancel = new System.Windows.Forms.Button();
         this.checkBoxLockDeviceProfile = new System.Windows.Forms.CheckBox();
         this.panelProgress = new System.Windows.Forms.Panel();
         this.progressBar1 = new System.Windows.Forms.ProgressBar();
         this.panelControls = new System.Windows.Forms.Panel();
         this.btnNext = new System.Windows.Forms.Button();
         this.btnBack = new System.Windows.Forms.Button();
         this.cbClose = new System.Windows.Forms.CheckBox();
         this.groupBoxOptions.SuspendLayout();
         this.panelProgress.SuspendLayout();
         this.SuspendLayout();
         // 
         // textBoxDescription
         // 
         this.textBoxDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.textBoxDescription.Location = new System.Drawing.Point(177, 150);
         this.textBoxDescription.Multiline = true;
         this.textBoxDescription.Name = "textBoxDescription";
         this.textBoxDescription.Size = new System.Drawing.Size(570, 22);
         this.textBoxDescription.TabIndex = 7;
         // 
         // labelDescription
         // 
         this.labelDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.labelDescription.Location = new System.Drawing.Point(12, 152);
         this.labelDescription.Name = "labelDescription";
         this.labelDescription.Size = new System.Drawing.Size(162, 16);
         this.labelDescription.TabIndex = 6;
         this.labelDescription.Text = "Description";
         this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // textBoxDeviceProfileName
         // 
         this.textBoxDeviceProfileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.textBoxDeviceProfileName.Location = new System.Drawing.Point(180, 111);
         this.textBoxDeviceProfileName.MaxLength = 32;
         this.textBoxDeviceProfileName.Name = "textBoxDeviceProfileName";
         this.textBoxDeviceProfileName.Size = new System.Drawing.Size(280, 22);
         this.textBoxDeviceProfileName.TabIndex = 2;
         // 
         // labelDeviceProfileName
         // 
         this.labelDeviceProfileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.labelDeviceProfileName.Location = new System.Drawing.Point(15, 111);
         this.labelDeviceProfileName.Name = "labelDeviceProfileName";
         this.labelDeviceProfileName.Size = new System.Drawing.Size(162, 16);
         this.labelDeviceProfileName.TabIndex = 1;
         this.labelDeviceProfileName.Text = "Device Profile Name";
         this.labelDeviceProfileName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // groupBoxOptions
         // 
         this.groupBoxOptions.Controls.Add(this.comboBoxDeviceProfile);
         this.groupBoxOptions.Controls.Add(this.labelDeviceProfileComboNote);
         this.groupBoxOptions.Controls.Add(this.buttonDelete);
         this.groupBoxOptions.Controls.Add(this.radioButtonDelete);
         this.groupBoxOptions.Controls.Add(this.radioButtonCreateNew);
         this.groupBoxOptions.Controls.Add(this.radioButtonEditExisting);
         this.groupBoxOptions.Controls.Add(this.radioButtonCreateFrom);
         this.groupBoxOptions.Controls.Add(this.labelDeviceProfile);
         this.groupBoxOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.groupBoxOptions.Location = new System.Drawing.Point(15, 10);
         this.groupBoxOptions.Name = "groupBoxOptions";
         this.groupBoxOptions.Size = new System.Drawing.Size(735, 94);
         this.groupBoxOptions.TabIndex = 0;
         this.groupBoxOptions.TabStop = false;
         this.groupBoxOptions.Text = "Options";
         // 
         // comboBoxDeviceProfile
         // 
         this.comboBoxDeviceProfile.AllowDropDown = false;
         this.comboBoxDeviceProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBoxDeviceProfile.FormattingEnabled = true;
         this.comboBoxDeviceProfile.Location = new System.Drawing.Point(299, 30);
         this.comboBoxDeviceProfile.Name = "comboBoxDeviceProfile";
         this.comboBoxDeviceProfile.Size = new System.Drawing.Size(318, 24);
         this.comboBoxDeviceProfile.TabIndex = 21;
         this.comboBoxDeviceProfile.OpenDialog += new System.EventHandler(this.comboBoxDeviceProfile_OpenDialog);
         // 
         // labelDeviceProfileComboNote
         // 
         this.labelDeviceProfileComboNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.labelDeviceProfileComboNote.ForeColor = System.Drawing.Color.DarkGreen;
         this.labelDeviceProfileComboNote.Location = new System.Drawing.Point(294, 57);
         this.labelDeviceProfileComboNote.Name = "labelDeviceProfileComboNote";
         this.labelDeviceProfileComboNote.Size = new System.Drawing.Size(427, 34);
         this.labelDeviceProfileComboNote.TabIndex = 20;
         this.labelDeviceProfileComboNote.Text = "Note: Only \'unlocked\' Device Profiles are available for deleting";
         this.labelDeviceProfileComboNote.Visible = false;
         // 
         // buttonDelete
         // 
         this.buttonDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.buttonDelete.Location = new System.Drawing.Point(623, 30);
         this.buttonDelete.Name = "buttonDelete";
         this.buttonDelete.Size = new System.Drawing.Size(96, 28);
         this.buttonDelete.TabIndex = 6;
         this.buttonDelete.Text = "Delete";
         this.buttonDelete.UseVisualStyleBackColor = true;
         this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
         // 
         // radioButtonDelete
         // 
         this.radioButtonDelete.AutoSize = true;
         this.radioButtonDelete.Location = new System.Drawing.Point(135, 54);
         this.radioButtonDelete.Name = "radioButtonDelete";
         this.radioButtonDelete.Size = new System.Drawing.Size(66, 20);
         this.radioButtonDelete.TabIndex = 3;
         this.radioButtonDelete.TabStop = true;
         this.radioButtonDelete.Text = "Delete";
         this.radioButtonDelete.UseVisualStyleBackColor = true;
         this.radioButtonDelete.Click += new System.EventHandler(this.radioButton_Click);
         // 
         // radioButtonCreateNew
         // 
         this.radioButtonCreateNew.AutoSize = true;
         this.radioButtonCreateNew.Location = new System.Drawing.Point(13, 26);
         this.radioButtonCreateNew.Name = "radioButtonCreateNew";
         this.radioButtonCreateNew.Size = new System.Drawing.Size(96, 20);
         this.radioButtonCreateNew.TabIndex = 0;
         this.radioButtonCreateNew.TabStop = true;
         this.radioButtonCreateNew.Text = "Create New";
         this.radioButtonCreateNew.UseVisualStyleBackColor = true;
         this.radioButtonCreateNew.Click += new System.EventHandler(this.radioButton_Click);
         // 
         // radioButtonEditExisting
         // 
         this.radioButtonEditExisting.AutoSize = true;
         this.radioButtonEditExisting.Location = new System.Drawing.Point(135, 26);
         this.radioButtonEditExisting.Name = "radioButtonEditExisting";
         this.radioButtonEditExisting.Size = new System.Drawing.Size(98, 20);
         this.radioButtonEditExisting.TabIndex = 2;
         this.radioButtonEditExisting.TabStop = true;
         this.radioButtonEditExisting.Text = "Edit Existing";
         this.radioButtonEditExisting.UseVisualStyleBackColor = true;
         this.radioButtonEditExisting.Click += new System.EventHandler(this.radioButton_Click);
         // 
         // radioButtonCreateFrom
         // 
         this.radioButtonCreateFrom.AutoSize = true;
         this.radioButtonCreateFrom.Location = new System.Drawing.Point(13, 54);
         this.radioButtonCreateFrom.Name = "radioButtonCreateFrom";
         this.radioButtonCreateFrom.Size = new System.Drawing.Size(100, 20);
         this.radioButtonCreateFrom.TabIndex = 1;
         this.radioButtonCreateFrom.TabStop = true;
         this.radioButtonCreateFrom.Text = "Create From";
         this.radioButtonCreateFrom.UseVisualStyleBackColor = true;
         this.radioButtonCreateFrom.Click += new System.EventHandler(this.radioButton_Click);
         // 
         // labelDeviceProfile
         // 
         this.labelDeviceProfile.AutoSize = true;
         this.labelDeviceProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.labelDeviceProfile.Location = new System.Drawing.Point(296, 14);
         this.labelDeviceProfile.Name = "labelDeviceProfile";
         this.labelDeviceProfile.Size = new System.Drawing.Size(186, 16);
         this.labelDeviceProfile.TabIndex = 4;
         this.labelDeviceProfile.Text = "Device Profile to Create From:";
         // 
         // buttonCancel
         // 
         this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.buttonCancel.Location = new System.Drawing.Point(451, 693);
         this.buttonCancel.Name = "buttonCancel";
         this.buttonCancel.Size = new System.Drawing.Size(87, 26);
         this.buttonCancel.TabIndex = 27;
         this.buttonCancel.Text = "Cancel";
         this.buttonCancel.UseVisualStyleBackColor = true;
         this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
         // 
         // checkBoxLockDeviceProfile
         // 
         this.checkBoxLockDeviceProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.checkBoxLockDeviceProfile.Location = new System.Drawing.Point(498, 104);
         this.checkBoxLockDeviceProfile.Name = "checkBoxLockDeviceProfile";
         this.checkBoxLockDeviceProfile.Size = new System.Drawing.Size(236, 46);
         this.checkBoxLockDeviceProfile.TabIndex = 3;
         this.checkBoxLockDeviceProfile.Text = "Lock this Device Profile (to disallow editing)";
         this.checkBoxLockDeviceProfile.UseVisualStyleBackColor = true;
         this.checkBoxLockDeviceProfile.Click += new System.EventHandler(this.checkBoxLockDeviceProfile_Click);
         // 
         // panelProgress
         // 
         this.panelProgress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.panelProgress.Controls.Add(this.progressBar1);
         this.panelProgress.Location = new System.Drawing.Point(204, 333);
         this.panelProgress.Name = "panelProgress";
         this.panelProgress.Size = new System.Drawing.Size(354, 65);
         this.panelProgress.TabIndex = 30;
         this.panelProgress.Visible = false;
         // 
         // progressBar1
         // 
         this.progressBar1.ForeColor = System.Drawing.Color.DarkGreen;
         this.progressBar1.Location = new System.Drawing.Point(17, 21);
         this.progressBar1.Name = "progressBar1";
         this.progressBar1.Size = new System.Drawing.Size(321, 23);
         this.progressBar1.Step = 1;
         this.progressBar1.TabIndex = 26;
         // 
         // panelControls
         // 
         this.panelControls.Location = new System.Drawing.Point(12, 190);
         this.panelControls.Name = "panelControls";
         this.panelControls.Size = new System.Drawing.Size(738, 478);
         this.panelControls.TabIndex = 31;
         // 
         // btnNext
         // 
         this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnNext.Location = new System.Drawing.Point(663, 693);
         this.btnNext.Name = "btnNext";
         this.btnNext.Size = new System.Drawing.Size(87, 26);
         this.btnNext.TabIndex = 28;
         this.btnNext.Text = "Next";
         this.btnNext.UseVisualStyleBackColor = true;
         this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
         // 
         // btnBack
         // 
         this.btnBack.Enabled = false;
         this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.btnBack.Location = new System.Drawing.Point(557, 693);
         this.btnBack.Name = "btnBack";
         this.btnBack.Size = new System.Drawing.Size(87, 26);
         this.btnBack.TabIndex = 28;
         this.btnBack.Text = "Back";
         this.btnBack.UseVisualStyleBackColor = true;
         this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
         // 
         // cbClose
         // 
         this.cbClose.AutoSize = true;
         this.cbClose.Location = new System.Drawing.Point(663, 674);
         this.cbClose.Name = "cbClose";
         this.cbClose.Size = new System.Drawing.Size(88, 17);
         this.cbClose.TabIndex = 32;
         this.cbClose.Text = "Close Wizard";
         this.cbClose.UseVisualStyleBackColor = true;
         this.cbClose.Visible = false;
         // 
         // frmAddEditDeviceProfile
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(762, 731);
         this.Controls.Add(this.cbClose);
         this.Controls.Add(this.panelProgress);
         this.Controls.Add(this.panelControls);
         this.Controls.Add(this.checkBoxLockDeviceProfile);
         this.Controls.Add(this.btnBack);
         this.Controls.Add(this.btnNext);
         this.Controls.Add(this.buttonCancel);
         this.Controls.Add(this.textBoxDescription);
         this.Controls.Add(this.labelDescription);
         this.Controls.Add(this.textBoxDeviceProfileName);
         this.Controls.Add(this.labelDeviceProfileName);
         this.Controls.Add(this.groupBoxOptions);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.HelpButton = true;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "frmAddEditDeviceProfile";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Add / Edit Device Profile";
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAddEditDeviceProfile_FormClosing);
         this.Load += new System.EventHandler(this.frmAddEditDeviceProfile_Load);
         this.groupBoxOptions.ResumeLayout(false);
         this.groupBoxOptions.PerformLayout();
         this.panelProgress.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

      private System.Windows.Forms.TextBox textBoxDescription;
      private System.Windows.Forms.Label labelDescription;
      private System.Windows.Forms.TextBox textBoxDeviceProfileName;
      private System.Windows.Forms.Label labelDeviceProfileName;
      private System.Windows.Forms.GroupBox groupBoxOptions;
      private System.Windows.Forms.RadioButton radioButtonCreateNew;
      private System.Windows.Forms.RadioButton radioButtonEditExisting;
      private System.Windows.Forms.RadioButton radioButtonCreateFrom;
      private System.Windows.Forms.Button buttonCancel;
      private System.Windows.Forms.Label labelDeviceProfile;
      private System.Windows.Forms.Button buttonDelete;
      private System.Windows.Forms.RadioButton radioButtonDelete;
      private System.Windows.Forms.CheckBox checkBoxLockDeviceProfile;
      private System.Windows.Forms.Label labelDeviceProfileComboNote;
      private System.Windows.Forms.Panel panelProgress;
      private System.Windows.Forms.ProgressBar progressBar1;
      private System.Windows.Forms.Panel panelControls;
      private System.Windows.Forms.Button btnNext;
      private System.Windows.Forms.Button btnBack;
      private PLComboBox comboBoxDeviceProfile;
      private System.Windows.Forms.CheckBox cbClose;
   }
}
