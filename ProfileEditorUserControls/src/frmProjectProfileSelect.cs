/*
 * Turns one device profile row into a project profile through a modal dialog. LoadUI creates
 * ProjectProfile, shows the profile name and fills the grid with one row per device type that has
 * drivers. OK checks the configured name and every driver choice, then copies each row into
 * ProjectProfile and closes with DialogResult.OK. LoadUI must run before OK is pressed, because
 * btnOK_Click writes into the ProjectProfile that LoadUI creates. Both methods find grid cells by
 * position, so they depend on the column order set in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ProfileEditor.Business;
using static ProfileEditor.Data.DeviceProfiles;
using DriverRow = ProfileEditor.Data.DeviceTypes.DriverRow;
using PowerLogic.UserControls;

namespace ProfileEditor.UserControls
{
    public class frmProjectProfileSelect : PowerLogic.Globalization.PLWinForm
    {
        #region Variables

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblDeviceProfile;
        private System.Windows.Forms.TextBox txtDeviceProfile;
        private System.Windows.Forms.Label lblConfiguredName;
        /// <summary>
        /// Column order is fixed: 0 device type name, 1 driver combo, 2 functional-address check
        /// box, 3 concentrated check box. LoadUI places cells and btnOK_Click reads and casts them
        /// by these indexes, so reordering the columns breaks both.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvDrivers;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private PowerLogic.UserControls.PLTextBox txtConfigured;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceTypeName;
        private System.Windows.Forms.DataGridViewComboBoxColumn Driver;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cbUseFuncAddress;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cbIsConcentrated;

        /// <summary>
        /// Names the OK check rejects. LoadUI replaces this with the caller's list reference, so
        /// later changes the caller makes to that list are seen here.
        /// </summary>
        private List<string> _InvalidNames = new List<string>();

        /// <summary>
        /// Supplies the titles and texts of the two validation message boxes in btnOK_Click.
        /// </summary>
        private PowerLogic.Globalization.PLResourceManager _UserControlsResources
            = new PowerLogic.Globalization.PLResourceManager("ProfileEditor.UserControls"
                                                             , false);

        #endregion

        #region Properties

        /// <summary>
        /// Built by LoadUI with the profile display name and empty or null remaining arguments.
        /// btnOK_Click fills it, so it is complete only after the dialog closes with
        /// DialogResult.OK.
        /// </summary>
        public clsProjectProfile ProjectProfile { get; private set; }

        #endregion

        #region Conscrutor

        public frmProjectProfileSelect()
        {
            // Must run before StyleUI below, which needs dgvDrivers to exist.
            InitializeComponent();

            //Initialize help provider.
            this.HelpAssemblyName = "PLSCADA";
            this.InitializeResources(GlobalVariables.strResourceDir
                                    , GlobalVariables.HelpFileName());

            //Set common style for UI.
            StyleUI.SetProfileEditorStyle(this.dgvDrivers);
        }

        #endregion

        #region Public functions

        /// <summary>
        /// Load Each Device profile and make select 
        /// for each device under the profile.
        /// </summary>
        /// <param name="deviceProfileRow">Data for a device profile.</param>
        /// <param name="invalidNames">Configured Name which is invalid.</param>
        public void LoadUI(DeviceProfileRow deviceProfileRow, List<string> invalidNames)
        {
            if (deviceProfileRow == null) throw new ArgumentNullException("deviceProfileRow");
            if (invalidNames == null) throw new ArgumentNullException("invalidNames");

            // Kept for the duplicate-name check in btnOK_Click.
            _InvalidNames = invalidNames;
            //Not need config project profile, since it's derived.
            this.ProjectProfile = new clsProjectProfile(deviceProfileRow.DeviceProfileDisplayName
                                                        , string.Empty
                                                        , null
                                                        , null
                                                        , null);

            this.txtDeviceProfile.Text = this.ProjectProfile.ProfileName;
            //Show device types for each profile with drivers which could be used.
            foreach (ProfileEditor.Data.DeviceProfiles.DeviceTypeRow deviceTypeRow in deviceProfileRow.GetDeviceTypeRows())
            {
                // Finds the global device type whose display name matches. The type is skipped
                // unless exactly one matches; with zero or two matches no row is added. Where is
                // lazy, so Count and First each run the filter again.
                var deviceType = ProfileEditor.Business.GlobalVariables.dsDeviceTypes.DeviceType
                                    .Where(c => c.DeviceTypeDisplayName
                                            == deviceTypeRow.DeviceTypeDisplayName);

                if (deviceType == null || deviceType.Count() != 1)
                {
                    continue;
                }

                using (DataGridViewTextBoxCell cellDeviceTypeName = new DataGridViewTextBoxCell())
                {

                    using (DataGridViewComboBoxCell cellDrivers = new DataGridViewComboBoxCell())
                    {

                        using (DataGridViewCheckBoxCell cellUseFuncAddress
                                = new DataGridViewCheckBoxCell())
                        {
                            using (DataGridViewCheckBoxCell cellIsConcentrated
                                = new DataGridViewCheckBoxCell())
                            {
                                cellDeviceTypeName.Value = deviceType.First().DeviceTypeDisplayName;
                                // The combo offers only the drivers of the matched global device
                                // type.
                                foreach (DriverRow driver in deviceType.First().GetDriverRows())
                                {
                                    cellDrivers.Items.Add(driver.DriverName);
                                }

                                //If the in-use device has not to select,
                                //then it wouldn't be appearred here,
                                //because there is no driver here.
                                //So this device type cannot be configured.
                                if (cellDrivers.Items.Count > 0)
                                {
                                    // Sorting first makes the default the alphabetically first
                                    // driver; for drivers "B" and "A" the cell starts as "A".
                                    cellDrivers.Sorted = true;
                                    cellDrivers.Value = cellDrivers.Items[0];
                                    // Rows.Add creates a row of column-template cells, and each
                                    // one is then swapped for the prepared cell at the matching
                                    // column index.
                                    int rowIndex = this.dgvDrivers.Rows.Add();
                                    this.dgvDrivers.Rows[rowIndex].Cells[0] = cellDeviceTypeName;
                                    this.dgvDrivers.Rows[rowIndex].Cells[1] = cellDrivers;
                                    this.dgvDrivers.Rows[rowIndex].Cells[2] = cellUseFuncAddress;
                                    this.dgvDrivers.Rows[rowIndex].Cells[3] = cellIsConcentrated;
                                }
                            }
                        }
                    }
                }

            }

            //Focus on configured name.
            this.txtConfigured.Focus();
        }

        #endregion

        #region Command

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog. ProjectProfile keeps its LoadUI state,
            // with no driver entries.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            //Config Configured name.
            if (!this.txtConfigured.IsValid || _InvalidNames.Contains(this.txtConfigured.Text))
            {
                // Fires when the text fails the PLTextBox pattern or exactly matches an entry in
                // _InvalidNames; List.Contains compares strings case-sensitively. Returning keeps
                // the dialog open for correction.
                RtlMessageBox.Show(_UserControlsResources.GetString("frmprojectprofileselect.invalidprofilename.msg")
                                   , _UserControlsResources.GetString("frmprojectprofileselect.invalidprofilename.title"));
                return;
            }

            //Every device type(every row) should be configured.
            foreach (DataGridViewRow row in this.dgvDrivers.Rows)
            {
                // Any row without a driver value blocks OK. Both checks finish before anything is
                // written, so a rejected click leaves ProjectProfile unchanged.
                if (row.Cells[1].Value == null
                    || string.IsNullOrEmpty(row.Cells[1].Value.ToString()))
                {
                    RtlMessageBox.Show(_UserControlsResources.GetString("frmprojectprofileselect.invaliddriver.msg")
                                       , _UserControlsResources.GetString("frmprojectprofileselect.invaliddriver.title"));
                    return;
                }
            }

            //Now config project.
            this.ProjectProfile.ConfiguredName = this.txtConfigured.Text;
            foreach (DataGridViewRow row in this.dgvDrivers.Rows)
            {
                // These casts rely on columns 2 and 3 holding check box cells, as LoadUI places
                // them.
                var cellUseFuncAddress = (DataGridViewCheckBoxCell)row.Cells[2];
                var cellIsConcentrated = (DataGridViewCheckBoxCell)row.Cells[3];

                // An untouched check box cell can hold null, which counts as false. TryParse also
                // leaves false for any text other than "True" or "False".
                string strUseFuncAddress = cellUseFuncAddress.Value == null ? bool.FalseString : cellUseFuncAddress.Value.ToString();
                string strIsConcentrated = cellIsConcentrated.Value == null ? bool.FalseString : cellIsConcentrated.Value.ToString();

                bool useFuncAddress = false;
                bool isConcentrated = false;
                bool.TryParse(strUseFuncAddress, out useFuncAddress);
                bool.TryParse(strIsConcentrated, out isConcentrated);

                // All three collections are keyed by the device type name from column 0, and the
                // driver comes from column 1.
                this.ProjectProfile.DeviceProtocols.Add(row.Cells[0].Value.ToString()
                                                       , row.Cells[1].Value.ToString());
                this.ProjectProfile.UseFuncAddress.Add(row.Cells[0].Value.ToString()
                                                        , useFuncAddress);
                this.ProjectProfile.IsConcentrated.Add(row.Cells[0].Value.ToString()
                                                        , isConcentrated);
            }

            // Set only after every row has been copied, so a caller that sees OK gets a fully
            // filled ProjectProfile.
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblDeviceProfile = new System.Windows.Forms.Label();
            this.txtDeviceProfile = new System.Windows.Forms.TextBox();
            this.lblConfiguredName = new System.Windows.Forms.Label();
            this.dgvDrivers = new System.Windows.Forms.DataGridView();
            this.DeviceTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Driver = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cbUseFuncAddress = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cbIsConcentrated = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtConfigured = new PowerLogic.UserControls.PLTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrivers)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDeviceProfile
            // 
            this.lblDeviceProfile.AutoSize = true;
            this.lblDeviceProfile.Location = new System.Drawing.Point(12, 9);
            this.lblDeviceProfile.Name = "lblDeviceProfile";
            this.lblDeviceProfile.Size = new System.Drawing.Size(104, 13);
            this.lblDeviceProfile.TabIndex = 0;
            this.lblDeviceProfile.Text = "Device Profile Name";
            // 
            // txtDeviceProfile
            // 
            this.txtDeviceProfile.Location = new System.Drawing.Point(12, 25);
            this.txtDeviceProfile.Name = "txtDeviceProfile";
            this.txtDeviceProfile.ReadOnly = true;
            this.txtDeviceProfile.Size = new System.Drawing.Size(596, 20);
            this.txtDeviceProfile.TabIndex = 1;
            // 
            // lblConfiguredName
            // 
            this.lblConfiguredName.AutoSize = true;
            this.lblConfiguredName.Location = new System.Drawing.Point(12, 48);
            this.lblConfiguredName.Name = "lblConfiguredName";
            this.lblConfiguredName.Size = new System.Drawing.Size(89, 13);
            this.lblConfiguredName.TabIndex = 2;
            this.lblConfiguredName.Text = "Configured Name";
            // 
            // dgvDrivers
            // 
            this.dgvDrivers.AllowUserToAddRows = false;
            this.dgvDrivers.AllowUserToDeleteRows = false;
            this.dgvDrivers.AllowUserToResizeColumns = false;
            this.dgvDrivers.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.Azure;
            this.dgvDrivers.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvDrivers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDrivers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrivers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DeviceTypeName,
            this.Driver,
            this.cbUseFuncAddress,
            this.cbIsConcentrated});
            this.dgvDrivers.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDrivers.Location = new System.Drawing.Point(15, 91);
            this.dgvDrivers.MultiSelect = false;
            this.dgvDrivers.Name = "dgvDrivers";
            this.dgvDrivers.RowHeadersVisible = false;
            this.dgvDrivers.Size = new System.Drawing.Size(593, 184);
            this.dgvDrivers.TabIndex = 4;
            // 
            // DeviceTypeName
            // 
            this.DeviceTypeName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DeviceTypeName.HeaderText = "DeviceTypeName";
            this.DeviceTypeName.Name = "DeviceTypeName";
            this.DeviceTypeName.ReadOnly = true;
            // 
            // Driver
            // 
            this.Driver.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Driver.HeaderText = "Driver";
            this.Driver.MinimumWidth = 120;
            this.Driver.Name = "Driver";
            this.Driver.Width = 120;
            // 
            // cbUseFuncAddress
            // 
            this.cbUseFuncAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cbUseFuncAddress.HeaderText = "Use Functional Address";
            this.cbUseFuncAddress.Name = "cbUseFuncAddress";
            this.cbUseFuncAddress.Width = 113;
            // 
            // cbIsConcentrated
            // 
            this.cbIsConcentrated.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.cbIsConcentrated.HeaderText = "Data Is Concentrated";
            this.cbIsConcentrated.Name = "cbIsConcentrated";
            this.cbIsConcentrated.Width = 103;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(452, 281);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(533, 281);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtConfigured
            // 
            this.txtConfigured.Location = new System.Drawing.Point(12, 65);
            this.txtConfigured.Name = "txtConfigured";
            this.txtConfigured.RegularExpressionString = "^[a-zA-Z]{1}[\\w ]{0,31}$";
            this.txtConfigured.ReturnFocusIfInvalid = false;
            this.txtConfigured.Size = new System.Drawing.Size(596, 20);
            this.txtConfigured.TabIndex = 3;
            // 
            // frmProjectProfileSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 314);
            this.Controls.Add(this.txtConfigured);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgvDrivers);
            this.Controls.Add(this.txtDeviceProfile);
            this.Controls.Add(this.lblConfiguredName);
            this.Controls.Add(this.lblDeviceProfile);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(434, 352);
            this.Name = "frmProjectProfileSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Profile Drivers";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrivers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
