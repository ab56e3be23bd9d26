/*
 * Lays out the editor's controls: a tag group with a name label and description label, and an
 * alarm group with two numeric fields capped at 65535, whose LeaveCanceled events both go to the
 * shared out-of-range warning handler, plus the sub-ID checkbox. Dispose releases the components
 * container along with the control.
 */
using System;
using System.Windows.Forms;
namespace ProfileEditor.UserControls
{
    public partial class ucOnboardAlarmPM5000Editor
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from a finalizer, where other managed objects
            // must not be touched.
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
            this.labelTagName = new System.Windows.Forms.Label();
            this.numUniqueSubID = new PowerLogic.UserControls.PLNumericUpDown();
            this.numUniqueID = new PowerLogic.UserControls.PLNumericUpDown();
            this.labelTagDescription = new System.Windows.Forms.Label();
            this.groupBoxAlarmInfo = new System.Windows.Forms.GroupBox();
            this.checkBoxHasSubID = new System.Windows.Forms.CheckBox();
            this.labelUniqueSubID = new System.Windows.Forms.Label();
            this.labelUniqueID = new System.Windows.Forms.Label();
            this.groupBoxTagInfo = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.numUniqueSubID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUniqueID)).BeginInit();
            this.groupBoxAlarmInfo.SuspendLayout();
            this.groupBoxTagInfo.SuspendLayout();
            this.SuspendLayout();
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
            // numUniqueSubID
            // 
            this.numUniqueSubID.Location = new System.Drawing.Point(6, 111);
            this.numUniqueSubID.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numUniqueSubID.Name = "numUniqueSubID";
            this.numUniqueSubID.Size = new System.Drawing.Size(106, 20);
            this.numUniqueSubID.TabIndex = 9;
            this.numUniqueSubID.LeaveCanceled += new System.EventHandler(this.nud_LeaveCancelled);
            // 
            // numUniqueID
            // 
            this.numUniqueID.Location = new System.Drawing.Point(9, 32);
            this.numUniqueID.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numUniqueID.Name = "numUniqueID";
            this.numUniqueID.Size = new System.Drawing.Size(106, 20);
            this.numUniqueID.TabIndex = 5;
            this.numUniqueID.LeaveCanceled += new System.EventHandler(this.nud_LeaveCancelled);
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
            // groupBoxAlarmInfo
            // 
            this.groupBoxAlarmInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAlarmInfo.Controls.Add(this.numUniqueSubID);
            this.groupBoxAlarmInfo.Controls.Add(this.numUniqueID);
            this.groupBoxAlarmInfo.Controls.Add(this.checkBoxHasSubID);
            this.groupBoxAlarmInfo.Controls.Add(this.labelUniqueSubID);
            this.groupBoxAlarmInfo.Controls.Add(this.labelUniqueID);
            this.groupBoxAlarmInfo.Location = new System.Drawing.Point(3, 68);
            this.groupBoxAlarmInfo.Name = "groupBoxAlarmInfo";
            this.groupBoxAlarmInfo.Size = new System.Drawing.Size(412, 159);
            this.groupBoxAlarmInfo.TabIndex = 3;
            this.groupBoxAlarmInfo.TabStop = false;
            this.groupBoxAlarmInfo.Text = "Alarm Information";
            // 
            // checkBoxHasSubID
            // 
            this.checkBoxHasSubID.AutoSize = true;
            this.checkBoxHasSubID.Location = new System.Drawing.Point(6, 75);
            this.checkBoxHasSubID.Name = "checkBoxHasSubID";
            this.checkBoxHasSubID.Size = new System.Drawing.Size(118, 17);
            this.checkBoxHasSubID.TabIndex = 7;
            this.checkBoxHasSubID.Text = "Has Unique Sub ID";
            this.checkBoxHasSubID.UseVisualStyleBackColor = true;
            // 
            // labelUniqueSubID
            // 
            this.labelUniqueSubID.AutoSize = true;
            this.labelUniqueSubID.Location = new System.Drawing.Point(3, 95);
            this.labelUniqueSubID.Name = "labelUniqueSubID";
            this.labelUniqueSubID.Size = new System.Drawing.Size(77, 13);
            this.labelUniqueSubID.TabIndex = 8;
            this.labelUniqueSubID.Text = "Unique Sub ID";
            // 
            // labelUniqueID
            // 
            this.labelUniqueID.AutoSize = true;
            this.labelUniqueID.Location = new System.Drawing.Point(6, 16);
            this.labelUniqueID.Name = "labelUniqueID";
            this.labelUniqueID.Size = new System.Drawing.Size(55, 13);
            this.labelUniqueID.TabIndex = 4;
            this.labelUniqueID.Text = "Unique ID";
            // 
            // groupBoxTagInfo
            // 
            this.groupBoxTagInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTagInfo.Controls.Add(this.labelTagName);
            this.groupBoxTagInfo.Controls.Add(this.labelTagDescription);
            this.groupBoxTagInfo.Location = new System.Drawing.Point(3, 5);
            this.groupBoxTagInfo.Name = "groupBoxTagInfo";
            this.groupBoxTagInfo.Size = new System.Drawing.Size(412, 57);
            this.groupBoxTagInfo.TabIndex = 2;
            this.groupBoxTagInfo.TabStop = false;
            this.groupBoxTagInfo.Text = "Tag Information";
            // 
            // ucOnboardAlarmPM5000Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxAlarmInfo);
            this.Controls.Add(this.groupBoxTagInfo);
            this.Name = "ucOnboardAlarmPM5000Editor";
            this.Size = new System.Drawing.Size(419, 233);
            ((System.ComponentModel.ISupportInitialize)(this.numUniqueSubID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUniqueID)).EndInit();
            this.groupBoxAlarmInfo.ResumeLayout(false);
            this.groupBoxAlarmInfo.PerformLayout();
            this.groupBoxTagInfo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelTagName;
        /// <summary>
        /// Its Enabled state follows checkBoxHasSubID.Checked through a binding added in the
        /// constructor; LoadData accepts only 1 to 65535 here, although the field's minimum is left
        /// at its default.
        /// </summary>
        private PowerLogic.UserControls.PLNumericUpDown numUniqueSubID;
        private PowerLogic.UserControls.PLNumericUpDown numUniqueID;
        private System.Windows.Forms.Label labelTagDescription;
        private System.Windows.Forms.GroupBox groupBoxAlarmInfo;
        private System.Windows.Forms.CheckBox checkBoxHasSubID;
        private System.Windows.Forms.Label labelUniqueSubID;
        private System.Windows.Forms.Label labelUniqueID;
        private System.Windows.Forms.GroupBox groupBoxTagInfo;
    }
}
