using PowerLogic;
using PowerLogic.UserControls;

namespace ProfileEditor.UserControls
{
    partial class ucImportFileChooser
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
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      this.dgvProperties = new System.Windows.Forms.DataGridView();
      this.dgvErrors = new System.Windows.Forms.DataGridView();
      this.buttonCancelImport = new System.Windows.Forms.Button();
      this.textBoxImportFileLocation = new System.Windows.Forms.TextBox();
      this.labelFileImportLocation = new System.Windows.Forms.Label();
      this.buttonFindFile = new System.Windows.Forms.Button();
      this.buttonStartImport = new System.Windows.Forms.Button();
      this.gbChooseFile = new System.Windows.Forms.GroupBox();
      this.cmbTemplate = new PLComboBox();
      this.lblTemplate = new System.Windows.Forms.Label();
      this.gbProperties = new System.Windows.Forms.GroupBox();
      this.gbErrors = new System.Windows.Forms.GroupBox();
      ((System.ComponentModel.ISupportInitialize)(this.dgvProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvErrors)).BeginInit();
      this.gbChooseFile.SuspendLayout();
      this.gbProperties.SuspendLayout();
      this.gbErrors.SuspendLayout();
      this.SuspendLayout();
      // 
      // dgvProperties
      // 
      this.dgvProperties.AllowUserToAddRows = false;
      this.dgvProperties.AllowUserToDeleteRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.Azure;
      this.dgvProperties.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.dgvProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvProperties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvProperties.Location = new System.Drawing.Point(6, 19);
      this.dgvProperties.Name = "dgvProperties";
      this.dgvProperties.ReadOnly = true;
      this.dgvProperties.RowHeadersVisible = false;
      this.dgvProperties.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvProperties.Size = new System.Drawing.Size(947, 235);
      this.dgvProperties.TabIndex = 0;
      // 
      // dgvErrors
      // 
      this.dgvErrors.AllowUserToAddRows = false;
      this.dgvErrors.AllowUserToDeleteRows = false;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.Azure;
      this.dgvErrors.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
      this.dgvErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvErrors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Red;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvErrors.DefaultCellStyle = dataGridViewCellStyle3;
      this.dgvErrors.Location = new System.Drawing.Point(6, 19);
      this.dgvErrors.Name = "dgvErrors";
      this.dgvErrors.ReadOnly = true;
      this.dgvErrors.RowHeadersVisible = false;
      this.dgvErrors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvErrors.Size = new System.Drawing.Size(947, 235);
      this.dgvErrors.TabIndex = 0;
      // 
      // buttonCancelImport
      // 
      this.buttonCancelImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonCancelImport.Location = new System.Drawing.Point(13, 672);
      this.buttonCancelImport.Name = "buttonCancelImport";
      this.buttonCancelImport.Size = new System.Drawing.Size(99, 30);
      this.buttonCancelImport.TabIndex = 3;
      this.buttonCancelImport.Text = "Cancel";
      this.buttonCancelImport.UseVisualStyleBackColor = true;
      this.buttonCancelImport.Click += new System.EventHandler(this.buttonCancelImport_Click);
      // 
      // textBoxImportFileLocation
      // 
      this.textBoxImportFileLocation.Location = new System.Drawing.Point(11, 38);
      this.textBoxImportFileLocation.Name = "textBoxImportFileLocation";
      this.textBoxImportFileLocation.ReadOnly = true;
      this.textBoxImportFileLocation.Size = new System.Drawing.Size(813, 20);
      this.textBoxImportFileLocation.TabIndex = 1;
      // 
      // labelFileImportLocation
      // 
      this.labelFileImportLocation.AutoSize = true;
      this.labelFileImportLocation.Location = new System.Drawing.Point(8, 22);
      this.labelFileImportLocation.Name = "labelFileImportLocation";
      this.labelFileImportLocation.Size = new System.Drawing.Size(102, 13);
      this.labelFileImportLocation.TabIndex = 0;
      this.labelFileImportLocation.Text = "Import File Location:";
      // 
      // buttonFindFile
      // 
      this.buttonFindFile.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonFindFile.Location = new System.Drawing.Point(830, 38);
      this.buttonFindFile.Name = "buttonFindFile";
      this.buttonFindFile.Size = new System.Drawing.Size(35, 20);
      this.buttonFindFile.TabIndex = 2;
      this.buttonFindFile.Text = "...";
      this.buttonFindFile.UseVisualStyleBackColor = true;
      this.buttonFindFile.Click += new System.EventHandler(this.buttonFindFile_Click);
      // 
      // buttonStartImport
      // 
      this.buttonStartImport.Enabled = false;
      this.buttonStartImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonStartImport.Location = new System.Drawing.Point(814, 672);
      this.buttonStartImport.Name = "buttonStartImport";
      this.buttonStartImport.Size = new System.Drawing.Size(158, 30);
      this.buttonStartImport.TabIndex = 4;
      this.buttonStartImport.Text = "Start Import";
      this.buttonStartImport.UseVisualStyleBackColor = true;
      this.buttonStartImport.Click += new System.EventHandler(this.buttonStartImport_Click);
      // 
      // gbChooseFile
      // 
      this.gbChooseFile.Controls.Add(this.cmbTemplate);
      this.gbChooseFile.Controls.Add(this.lblTemplate);
      this.gbChooseFile.Controls.Add(this.labelFileImportLocation);
      this.gbChooseFile.Controls.Add(this.buttonFindFile);
      this.gbChooseFile.Controls.Add(this.textBoxImportFileLocation);
      this.gbChooseFile.Location = new System.Drawing.Point(13, 12);
      this.gbChooseFile.Name = "gbChooseFile";
      this.gbChooseFile.Size = new System.Drawing.Size(959, 110);
      this.gbChooseFile.TabIndex = 0;
      this.gbChooseFile.TabStop = false;
      this.gbChooseFile.Text = "Choose File";
      // 
      // cmbTemplate
      // 
      this.cmbTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbTemplate.FormattingEnabled = true;
      this.cmbTemplate.Location = new System.Drawing.Point(11, 77);
      this.cmbTemplate.Name = "cmbTemplate";
      this.cmbTemplate.Size = new System.Drawing.Size(319, 21);
      this.cmbTemplate.TabIndex = 4;
      // 
      // lblTemplate
      // 
      this.lblTemplate.AutoSize = true;
      this.lblTemplate.Location = new System.Drawing.Point(8, 61);
      this.lblTemplate.Name = "lblTemplate";
      this.lblTemplate.Size = new System.Drawing.Size(83, 13);
      this.lblTemplate.TabIndex = 3;
      this.lblTemplate.Text = "Import Template";
      // 
      // gbProperties
      // 
      this.gbProperties.Controls.Add(this.dgvProperties);
      this.gbProperties.Location = new System.Drawing.Point(13, 128);
      this.gbProperties.Name = "gbProperties";
      this.gbProperties.Size = new System.Drawing.Size(959, 260);
      this.gbProperties.TabIndex = 1;
      this.gbProperties.TabStop = false;
      this.gbProperties.Text = "Import Properties";
      // 
      // gbErrors
      // 
      this.gbErrors.Controls.Add(this.dgvErrors);
      this.gbErrors.Location = new System.Drawing.Point(13, 394);
      this.gbErrors.Name = "gbErrors";
      this.gbErrors.Size = new System.Drawing.Size(959, 260);
      this.gbErrors.TabIndex = 2;
      this.gbErrors.TabStop = false;
      this.gbErrors.Text = "Import Errors";
      // 
      // ucImportFileChooser
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.gbErrors);
      this.Controls.Add(this.gbProperties);
      this.Controls.Add(this.gbChooseFile);
      this.Controls.Add(this.buttonCancelImport);
      this.Controls.Add(this.buttonStartImport);
      this.Name = "ucImportFileChooser";
      ((System.ComponentModel.ISupportInitialize)(this.dgvProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvErrors)).EndInit();
      this.gbChooseFile.ResumeLayout(false);
      this.gbChooseFile.PerformLayout();
      this.gbProperties.ResumeLayout(false);
      this.gbErrors.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TextBox textBoxImportFileLocation;
    private System.Windows.Forms.Button buttonStartImport;
    private System.Windows.Forms.Label labelFileImportLocation;
    private System.Windows.Forms.Button buttonFindFile;
    private System.Windows.Forms.Button buttonCancelImport;
    private System.Windows.Forms.DataGridView dgvErrors;
    private System.Windows.Forms.DataGridView dgvProperties;
    private System.Windows.Forms.GroupBox gbChooseFile;
    private System.Windows.Forms.GroupBox gbProperties;
    private System.Windows.Forms.GroupBox gbErrors;
    private PLComboBox cmbTemplate;
    private System.Windows.Forms.Label lblTemplate;
  }
}
