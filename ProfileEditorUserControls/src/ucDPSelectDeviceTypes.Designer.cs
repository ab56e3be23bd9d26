using System.Windows.Forms;
using PowerLogic.UserControls;

namespace ProfileEditor.UserControls
{
    partial class ucDPSelectDeviceTypes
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
            this.tvDeviceList = new PLTreeview();
            this.lblDevices = new Label();
            this.tvSelectedDevices = new PLTreeview();
            this.btnSelect = new Button();
            this.btnUnselect = new Button();
            this.lblSelectedDevices = new Label();
            this.SuspendLayout();
            this.tvDeviceList.EnhancedDoubleClick = true;
            this.tvDeviceList.EnhancedSelect = true;
            this.tvDeviceList.Location = new System.Drawing.Point(3, 16);
            this.tvDeviceList.Name = "tvDeviceList";
            this.tvDeviceList.OverrideExpandCollapse = false;
            this.tvDeviceList.Size = new System.Drawing.Size(335, 451);
            this.tvDeviceList.TabIndex = 1;
            this.tvDeviceList.DoubleClick += new System.EventHandler(this.tvDeviceList_DoubleClick);
            // 
            // lblDevices
            // 
            this.lblDevices.AutoSize = true;
            this.lblDevices.Location = new System.Drawing.Point(3, 0);
            this.lblDevices.Name = "lblDevices";
            this.lblDevices.Size = new System.Drawing.Size(92, 13);
            this.lblDevices.TabIndex = 0;
            this.lblDevices.Text = "Available Devices";
            // 
            // tvSelectedDevices
            // 
            this.tvSelectedDevices.EnhancedDoubleClick = true;
            this.tvSelectedDevices.EnhancedSelect = true;
            this.tvSelectedDevices.Location = new System.Drawing.Point(400, 16);
            this.tvSelectedDevices.Name = "tvSelectedDevices";
            this.tvSelectedDevices.OverrideExpandCollapse = false;
            this.tvSelectedDevices.Size = new System.Drawing.Size(335, 451);
            this.tvSelectedDevices.TabIndex = 5;
            this.tvSelectedDevices.DoubleClick += new System.EventHandler(this.tvSelectedDevices_DoubleClick);
            // 
            // btnSelect
            // 
            this.btnSelect.Image = global::ProfileEditor.UserControls.Properties.Resources.right_arrow;
            this.btnSelect.Location = new System.Drawing.Point(349, 164);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(40, 40);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Image = global::ProfileEditor.UserControls.Properties.Resources.left_arrow;
            this.btnUnselect.Location = new System.Drawing.Point(349, 210);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(40, 40);
            this.btnUnselect.TabIndex = 3;
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            // 
            // lblSelectedDevices
            // 
            this.lblSelectedDevices.AutoSize = true;
            this.lblSelectedDevices.Location = new System.Drawing.Point(397, 0);
            this.lblSelectedDevices.Name = "lblSelectedDevices";
            this.lblSelectedDevices.Size = new System.Drawing.Size(91, 13);
            this.lblSelectedDevices.TabIndex = 4;
            this.lblSelectedDevices.Text = "Selected Devices";
            // 
            // ucDPSelectDeviceTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnUnselect);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lblSelectedDevices);
            this.Controls.Add(this.lblDevices);
            this.Controls.Add(this.tvSelectedDevices);
            this.Controls.Add(this.tvDeviceList);
            this.Name = "ucDPSelectDeviceTypes";
            this.Size = new System.Drawing.Size(738, 470);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PLTreeview tvDeviceList;
        private Label lblDevices;
        private PLTreeview tvSelectedDevices;
        private Button btnSelect;
        private Button btnUnselect;
        private Label lblSelectedDevices;
    }
}
