/*
 * Lets the user correct the name, category and subcategory of one device type row and writes them
 * into that row only when every check passes. The constructor fills both drop-downs from the
 * shared category data and shows the row's current values. buttonSave_Click validates the input
 * against the global device type table, copies the trimmed values into the row and closes the
 * dialog with OK. Cancel leaves the row untouched.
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
    /// Edits the name, category and subcategory of a device type row an import will create, in
    /// place; the row is not saved here.
    /// </summary>
    public partial class frmAddEditDeviceTypeSimple : PLWinForm
    {
        /// <summary>
        /// Supplies the localized warning texts shown by buttonSave_Click.
        /// </summary>
        private PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);

        /// <summary>
        /// The row given to the constructor, edited on Save.
        /// </summary>
        public DeviceTypes.DeviceTypeRow _CurrentDeviceTypeRow;

        public frmAddEditDeviceTypeSimple(DeviceTypes.DeviceTypeRow deviceTypeRow)
        {
            InitializeComponent();
            _CurrentDeviceTypeRow = deviceTypeRow;

            // With no category data loaded, the drop-downs stay empty but still accept typed text.
            // Every subcategory is listed, not only those of the chosen category.
            if (GlobalVariables.dsDeviceTypeCategories != null)
            {
                comboBoxCategory.Items.AddRange(GlobalVariables.dsDeviceTypeCategories.Category.Select(x => (object)x.Name).ToArray());
                comboBoxSubcategory.Items.AddRange(GlobalVariables.dsDeviceTypeCategories.Subcategory.Select(x => (object)x.Name).ToArray());
            }
            textBoxDeviceTypeName.Text = deviceTypeRow.DeviceTypeName;
            // Set after the items are added, so a value missing from the lists still shows as
            // typed text.
            comboBoxCategory.Text = deviceTypeRow.Category;
            comboBoxSubcategory.Text = deviceTypeRow.Subcategory;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            string strName = textBoxDeviceTypeName.Text.Trim();

            if (strName.Length == 0)
            {
                RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdevicetype.enterdevicetypename"),
                    _UserControlsResources.GetString("frmaddeditdevicetype.missingdevicetypename"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The comparison ignores case and uses the trimmed name: if another row is named
            // "Meter A", typing " meter a " gives "meter a" and is refused. The edited row is
            // skipped by reference, so it may keep its own name.
            if (GlobalVariables.dsDeviceTypes.DeviceType.Any(x => x != _CurrentDeviceTypeRow && string.Equals(x.DeviceTypeName, strName, StringComparison.OrdinalIgnoreCase)))
            {
                RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdevicetype.duplicatedevicetype"),
                    _UserControlsResources.GetString("frmaddeditdevicetype.duplicatedevicetype2"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (comboBoxCategory.Text.Trim().Length == 0 || comboBoxSubcategory.Text.Trim().Length == 0)
            {
                RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdevicetype.selectcategory"),
                    _UserControlsResources.GetString("frmaddeditdevicetype.missingcategory"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            _CurrentDeviceTypeRow.DeviceTypeName = strName;
            // The display name is reset to the same text as the name.
            _CurrentDeviceTypeRow.DeviceTypeDisplayName = strName;
            _CurrentDeviceTypeRow.Category = comboBoxCategory.Text.Trim();
            _CurrentDeviceTypeRow.Subcategory = comboBoxSubcategory.Text.Trim();
            // Setting DialogResult closes the modal dialog; the early returns above keep it open
            // so the user can correct the input.
            this.DialogResult = DialogResult.OK;
        }
    }
}
