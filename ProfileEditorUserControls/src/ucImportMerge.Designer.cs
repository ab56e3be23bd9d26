namespace ProfileEditor.UserControls
{
    partial class ucImportMerge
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
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelItem = new System.Windows.Forms.Label();
            this.textBoxDetails = new System.Windows.Forms.TextBox();
            this.buttonMerge = new System.Windows.Forms.Button();
            this.buttonMatch = new System.Windows.Forms.Button();
            this.buttonUnmatch = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(3, 16);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(90, 20);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Matched to";
            // 
            // labelItem
            // 
            this.labelItem.AutoEllipsis = true;
            this.labelItem.Location = new System.Drawing.Point(7, 42);
            this.labelItem.Name = "labelItem";
            this.labelItem.Size = new System.Drawing.Size(405, 22);
            this.labelItem.TabIndex = 1;
            // 
            // textBoxDetails
            // 
            this.textBoxDetails.Location = new System.Drawing.Point(7, 78);
            this.textBoxDetails.Multiline = true;
            this.textBoxDetails.Name = "textBoxDetails";
            this.textBoxDetails.ReadOnly = true;
            this.textBoxDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDetails.Size = new System.Drawing.Size(405, 520);
            this.textBoxDetails.TabIndex = 2;
            // 
            // buttonMerge
            // 
            this.buttonMerge.Location = new System.Drawing.Point(7, 609);
            this.buttonMerge.Name = "buttonMerge";
            this.buttonMerge.Size = new System.Drawing.Size(75, 23);
            this.buttonMerge.TabIndex = 3;
            this.buttonMerge.Text = "Merge";
            this.buttonMerge.UseVisualStyleBackColor = true;
            this.buttonMerge.Click += new System.EventHandler(this.buttonMerge_Click);
            // 
            // buttonMatch
            // 
            this.buttonMatch.Location = new System.Drawing.Point(88, 609);
            this.buttonMatch.Name = "buttonMatch";
            this.buttonMatch.Size = new System.Drawing.Size(75, 23);
            this.buttonMatch.TabIndex = 4;
            this.buttonMatch.Text = "Match";
            this.buttonMatch.UseVisualStyleBackColor = true;
            this.buttonMatch.Click += new System.EventHandler(this.buttonMatch_Click);
            // 
            // buttonUnmatch
            // 
            this.buttonUnmatch.Location = new System.Drawing.Point(337, 609);
            this.buttonUnmatch.Name = "buttonUnmatch";
            this.buttonUnmatch.Size = new System.Drawing.Size(75, 23);
            this.buttonUnmatch.TabIndex = 5;
            this.buttonUnmatch.Text = "Unmatch";
            this.buttonUnmatch.UseVisualStyleBackColor = true;
            this.buttonUnmatch.Click += new System.EventHandler(this.buttonUnmatch_Click);
            // 
            // ucImportMerge
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.buttonUnmatch);
            this.Controls.Add(this.buttonMatch);
            this.Controls.Add(this.buttonMerge);
            this.Controls.Add(this.textBoxDetails);
            this.Controls.Add(this.labelItem);
            this.Controls.Add(this.labelTitle);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucImportMerge";
            this.Size = new System.Drawing.Size(425, 645);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelItem;
        private System.Windows.Forms.TextBox textBoxDetails;
        private System.Windows.Forms.Button buttonMerge;
        private System.Windows.Forms.Button buttonMatch;
        private System.Windows.Forms.Button buttonUnmatch;
    }
}
