namespace ProfileEditor.UserControls
{
    partial class frmSelectTrends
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
            this.labelTrends = new System.Windows.Forms.Label();
            this.checkedListBoxTrends = new System.Windows.Forms.CheckedListBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTrends
            // 
            this.labelTrends.Location = new System.Drawing.Point(12, 9);
            this.labelTrends.Name = "labelTrends";
            this.labelTrends.Size = new System.Drawing.Size(240, 16);
            this.labelTrends.TabIndex = 0;
            this.labelTrends.Text = "Trend types";
            // 
            // checkedListBoxTrends
            // 
            this.checkedListBoxTrends.CheckOnClick = true;
            this.checkedListBoxTrends.Location = new System.Drawing.Point(12, 28);
            this.checkedListBoxTrends.Name = "checkedListBoxTrends";
            this.checkedListBoxTrends.Size = new System.Drawing.Size(240, 94);
            this.checkedListBoxTrends.TabIndex = 1;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(96, 132);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(177, 132);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            // 
            // frmSelectTrends
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(264, 167);
            this.Controls.Add(this.labelTrends);
            this.Controls.Add(this.checkedListBoxTrends);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectTrends";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Trends";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelTrends;
        private System.Windows.Forms.CheckedListBox checkedListBoxTrends;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
