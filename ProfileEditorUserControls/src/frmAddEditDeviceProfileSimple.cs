/*
 * Edits a device profile row's name, display name and description in a dialog, and writes them
 * back only after the name passes its checks. The constructor copies the row's values into the
 * text boxes. buttonSave_Click validates the name and then writes all three fields into that same
 * row object, so the caller sees the edits without a copy.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PowerLogic.Globalization;
using PowerLogic.UserControls;
using ProfileEditor.Business;
using ProfileEditor.Data;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Edits the name, display name and description of a device profile row an import will
    /// create, in place; the row is not saved here.
    /// </summary>
    public partial class frmAddEditDeviceProfileSimple : PLWinForm
    {
        /// <summary>
        /// Supplies the localized text and title of each warning shown on Save.
        /// </summary>
        private PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);

        /// <summary>
        /// The row given to the constructor, edited on Save.
        /// </summary>
        public DeviceProfiles.DeviceProfileRow _CurrentDeviceProfileRow;

        /// <summary>
        /// The row is held by reference, so the caller must pass the row it wants changed; nothing
        /// is read back from the form afterwards.
        /// </summary>
        public frmAddEditDeviceProfileSimple(DeviceProfiles.DeviceProfileRow deviceProfileRow)
        {
            InitializeComponent();
            _CurrentDeviceProfileRow = deviceProfileRow;
            textBoxProfileName.Text = deviceProfileRow.ProfileName;
            textBoxDisplayName.Text = deviceProfileRow.DeviceProfileDisplayName;
            textBoxDescription.Text = deviceProfileRow.DeviceProfileDescription;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The name is trimmed before every check, so "  Feeder  " is validated and stored as
            // "Feeder".
            string strName = textBoxProfileName.Text.Trim();

            if (strName.Length == 0)
            {
                RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.enterdeviceprofilename"),
                    _UserControlsResources.GetString("frmaddeditdeviceprofile.missingdeviceprofilename"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Rejects a name holding any of \ / : * ? " < > |, the characters Windows does not
            // allow in file names.
            if (strName.IndexOfAny("\\/:*?\"<>|".ToCharArray()) >= 0)
            {
                RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.invaliddeviceprofilename"),
                    _UserControlsResources.GetString("frmaddeditdeviceprofile.invaliddeviceprofilename2"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The match ignores case, so "Feeder" clashes with "FEEDER". The row being edited is
            // skipped by reference, so saving without renaming is allowed.
            if (GlobalVariables.dsDeviceProfiles.DeviceProfile.Any(x => x != _CurrentDeviceProfileRow && string.Equals(x.ProfileName, strName, StringComparison.OrdinalIgnoreCase)))
            {
                RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.duplicatedeviceprofile"),
                    _UserControlsResources.GetString("frmaddeditdeviceprofile.duplicatedeviceprofile2"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _CurrentDeviceProfileRow.ProfileName = strName;
            // A blank display name falls back to the name: name "Feeder", display blank, gives
            // display "Feeder".
            _CurrentDeviceProfileRow.DeviceProfileDisplayName = (textBoxDisplayName.Text.Trim().Length > 0) ? textBoxDisplayName.Text.Trim() : strName;
            _CurrentDeviceProfileRow.DeviceProfileDescription = textBoxDescription.Text.Trim();
            // Every check returns before this point, so a rejected Save leaves the row untouched
            // and the dialog open.
            this.DialogResult = DialogResult.OK;
        }
    }
}
