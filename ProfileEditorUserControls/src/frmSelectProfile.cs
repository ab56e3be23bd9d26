/*
 * Lets the user pick one device profile. The constructor stores a filter, and the caller then
 * calls LoadUI, which lists the rows of GlobalVariables.dsDeviceProfiles that pass the filter,
 * sorted by display name, and preselects the current profile. OK or a double-click copies the
 * single selected row into SelectedProfile and closes with DialogResult.OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using PowerLogic.Globalization;
using ProfileEditor.Business;
using DeviceProfileRow = ProfileEditor.Data.DeviceProfiles.DeviceProfileRow;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Picks a device profile from a list of the loaded profiles that pass the caller's filter.
    /// </summary>
    public partial class frmSelectProfile : PLWinForm
    {
        #region PrivateMembers
        /// <summary>
        /// Applied with Where in LoadUI; the parameterless constructor passes one that accepts
        /// every row.
        /// </summary>
        private Func<DeviceProfileRow, bool> _Filter = null;
        private DeviceProfileRow _SelectedProfile = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Lists every loaded profile.
        /// </summary>
        public frmSelectProfile()
            : this(x => true)
        {
        }

        /// <summary>
        /// Lists the loaded profiles for which the filter returns true.
        /// </summary>
        public frmSelectProfile(Func<DeviceProfileRow, bool> filter)
        {
            InitializeComponent();

            HelpAssemblyName = "PLSCADA";
            InitializeResources(GlobalVariables.strResourceDir, GlobalVariables.HelpFileName());

            _Filter = filter;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The profile picked with OK.
        /// </summary>
        public DeviceProfileRow SelectedProfile
        {
            get { return _SelectedProfile; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Fills the list and selects the given profile when it is listed.
        /// </summary>
        public void LoadUI(DeviceProfileRow currentProfile)
        {
            // Set only when currentProfile is among the listed rows. A null or filtered-out
            // current profile leaves OK disabled until the user selects an item.
            bool bFound = false;
            listViewProfiles.BeginUpdate();
            listViewProfiles.Items.Clear();
            foreach (DeviceProfileRow profile in GlobalVariables.dsDeviceProfiles.DeviceProfile.Where(_Filter).OrderBy(x => x.DeviceProfileDisplayName))
            {
                ListViewItem item = listViewProfiles.Items.Add(profile.DeviceProfileDisplayName);
                // Read through the indexer so that an empty (DBNull) description shows as empty
                // text.
                item.SubItems.Add(profile["DeviceProfileDescription"].ToString());
                item.Tag = profile;
                // Rows are compared by reference, so only the very row the caller passed is
                // preselected.
                if (profile == currentProfile)
                {
                    item.Selected = true;
                    item.EnsureVisible();
                    bFound = true;
                }
            }
            listViewProfiles.EndUpdate();
            buttonOk.Enabled = bFound;
        }
        #endregion

        #region Event Handlers
        private void listViewProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonOk.Enabled = listViewProfiles.SelectedItems.Count == 1;
        }

        /// <summary>
        /// A double-click that leaves no single item selected does nothing, because buttonOk_Click
        /// checks the selection itself.
        /// </summary>
        private void listViewProfiles_DoubleClick(object sender, EventArgs e)
        {
            buttonOk_Click(sender, e);
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (listViewProfiles.SelectedItems.Count == 1)
            {
                // The Tag holds the row that LoadUI stored for this item.
                _SelectedProfile = (DeviceProfileRow)listViewProfiles.SelectedItems[0].Tag;
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion
    }
}
