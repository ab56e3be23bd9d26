namespace ProfileEditor.UserControls
{
    partial class frmEditFunctionalAddress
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

        private void InitializeComponent()
        {
            this.labelTag = new System.Windows.Forms.Label();
            this.labelTagName = new System.Windows.Forms.Label();
            this.labelOption = new System.Windows.Forms.Label();
            this.textBoxOption = new System.Windows.Forms.TextBox();
            this.labelCodeBody = new System.Windows.Forms.Label();
            this.textBoxCodeBody = new System.Windows.Forms.TextBox();
            this.labelReturnStatement = new System.Windows.Forms.Label();
            this.textBoxReturnStatement = new System.Windows.Forms.TextBox();
            this.labelVariables = new System.Windows.Forms.Label();
            this.checkedListBoxVariables = new System.Windows.Forms.CheckedListBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTag
            // 
            this.labelTag.Location = new System.Drawing.Point(12, 12);
            this.labelTag.Name = "labelTag";
            this.labelTag.Size = new System.Drawing.Size(100, 13);
            this.labelTag.TabIndex = 0;
            this.labelTag.Text = "Tag";
            // 
            // labelTagName
            // 
            this.labelTagName.Location = new System.Drawing.Point(118, 12);
            this.labelTagName.Name = "labelTagName";
            this.labelTagName.Size = new System.Drawing.Size(400, 13);
            this.labelTagName.TabIndex = 1;
            // 
            // labelOption
            // 
            this.labelOption.Location = new System.Drawing.Point(12, 39);
            this.labelOption.Name = "labelOption";
            this.labelOption.Size = new System.Drawing.Size(100, 13);
            this.labelOption.TabIndex = 2;
            this.labelOption.Text = "Option";
            // 
            // textBoxOption
            // 
            this.textBoxOption.Location = new System.Drawing.Point(118, 36);
            this.textBoxOption.Name = "textBoxOption";
            this.textBoxOption.Size = new System.Drawing.Size(240, 20);
            this.textBoxOption.TabIndex = 3;
            // 
            // labelCodeBody
            // 
            this.labelCodeBody.Location = new System.Drawing.Point(12, 65);
            this.labelCodeBody.Name = "labelCodeBody";
            this.labelCodeBody.Size = new System.Drawing.Size(100, 13);
            this.labelCodeBody.TabIndex = 4;
            this.labelCodeBody.Text = "Code";
            // 
            // textBoxCodeBody
            // 
            this.textBoxCodeBody.AcceptsReturn = true;
            this.textBoxCodeBody.AcceptsTab = true;
            this.textBoxCodeBody.Font = new System.Drawing.Font("Courier New", 9F);
            this.textBoxCodeBody.Location = new System.Drawing.Point(118, 62);
            this.textBoxCodeBody.Multiline = true;
            this.textBoxCodeBody.Name = "textBoxCodeBody";
            this.textBoxCodeBody.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxCodeBody.Size = new System.Drawing.Size(400, 160);
            this.textBoxCodeBody.TabIndex = 5;
            this.textBoxCodeBody.WordWrap = false;
            // 
            // labelReturnStatement
            // 
            this.labelReturnStatement.Location = new System.Drawing.Point(12, 231);
            this.labelReturnStatement.Name = "labelReturnStatement";
            this.labelReturnStatement.Size = new System.Drawing.Size(100, 13);
            this.labelReturnStatement.TabIndex = 6;
            this.labelReturnStatement.Text = "Return statement";
            // 
            // textBoxReturnStatement
            // 
            this.textBoxReturnStatement.Location = new System.Drawing.Point(118, 228);
            this.textBoxReturnStatement.Name = "textBoxReturnStatement";
            this.textBoxReturnStatement.Size = new System.Drawing.Size(400, 20);
            this.textBoxReturnStatement.TabIndex = 7;
            // 
            // labelVariables
            // 
            this.labelVariables.Location = new System.Drawing.Point(12, 257);
            this.labelVariables.Name = "labelVariables";
            this.labelVariables.Size = new System.Drawing.Size(100, 13);
            this.labelVariables.TabIndex = 8;
            this.labelVariables.Text = "Variables used";
            // 
            // checkedListBoxVariables
            // 
            this.checkedListBoxVariables.CheckOnClick = true;
            this.checkedListBoxVariables.Location = new System.Drawing.Point(118, 254);
            this.checkedListBoxVariables.Name = "checkedListBoxVariables";
            this.checkedListBoxVariables.Size = new System.Drawing.Size(240, 94);
            this.checkedListBoxVariables.TabIndex = 9;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(362, 360);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 10;
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(443, 360);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "Cancel";
            // 
            // frmEditFunctionalAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(530, 395);
            this.Controls.Add(this.labelTag);
            this.Controls.Add(this.labelTagName);
            this.Controls.Add(this.labelOption);
            this.Controls.Add(this.textBoxOption);
            this.Controls.Add(this.labelCodeBody);
            this.Controls.Add(this.textBoxCodeBody);
            this.Controls.Add(this.labelReturnStatement);
            this.Controls.Add(this.textBoxReturnStatement);
            this.Controls.Add(this.labelVariables);
            this.Controls.Add(this.checkedListBoxVariables);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditFunctionalAddress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Functional Address";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTag;
        private System.Windows.Forms.Label labelTagName;
        private System.Windows.Forms.Label labelOption;
        private System.Windows.Forms.TextBox textBoxOption;
        private System.Windows.Forms.Label labelCodeBody;
        private System.Windows.Forms.TextBox textBoxCodeBody;
        private System.Windows.Forms.Label labelReturnStatement;
        private System.Windows.Forms.TextBox textBoxReturnStatement;
        private System.Windows.Forms.Label labelVariables;
        private System.Windows.Forms.CheckedListBox checkedListBoxVariables;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
