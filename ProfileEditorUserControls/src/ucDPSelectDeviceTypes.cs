/*
 * Wizard screen that picks the device types belonging to a profile, using two trees: available
 * devices and selected devices. LoadUI fills the available tree from the global device-type table,
 * grouped by category and then subcategory. It then moves the profile's existing device types into
 * the selected tree. Buttons and double-clicks move the selected node from one tree to the other.
 * Save reads the leaf names of the selected tree and brings the profile's device-type rows into
 * line with them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ProfileEditor.Business;
using ProfileEditor.Data;
using PowerLogic.Globalization;
using PowerLogic.UserControls;

namespace ProfileEditor.UserControls
{
	public partial class ucDPSelectDeviceTypes : UserControl, IDPWizardScreen
    {

        #region Constructor

        public ucDPSelectDeviceTypes()
        {
            InitializeComponent();
        }

        #endregion //Constructor

        #region Properties

        public DeviceProfiles.DeviceProfileRow CurrentProfile { get; set; }
        public PLResourceManager RM { get; set; }

        #endregion

        #region IDPWizardScreen Implementation

        /// <summary>
        /// Cleared at the start of Save and set only when no devices are selected, so callers
        /// should read it right after a failed Save.
        /// </summary>
        private string _lastError = string.Empty;

        public string GetLastError()
        {
            return _lastError;
        }

        public void LoadResources()
        {
            // Without a resource manager the labels keep their designer text.
            if (RM == null)
            {
                return;
            }

            lblDevices.Text = RM.GetString("ucdpselectdevicetypes.lbldevices.text");
            lblSelectedDevices.Text = RM.GetString("ucdpselectdevicetypes.lblselecteddevices.text");
        }

        public bool LoadUI()
        {
            // Both trees are emptied first so repeated calls don't duplicate nodes.
            tvDeviceList.Nodes.Clear();
            tvSelectedDevices.Nodes.Clear();

            // Two-level grouping: rows (A,X,d1), (A,X,d2) and (A,Y,d3) become A→X→{d1,d2} and
            // A→Y→{d3}.
            var groupDevice = from c in GlobalVariables.dsDeviceTypes.DeviceType
                              group c by c.Category into cg
                              select new
                              {
                                  Category = cg.Key,
                                  SubCategories = from scg in cg
                                                  group scg by scg.Subcategory into scg
                                                  select new
                                                  {
                                                      SubCategory = scg.Key,
                                                      Devices = scg
                                                  }
                              };

            foreach (var category in groupDevice)
            {
                // Group nodes use their name as both key and text and carry no tag. Device leaves
                // are keyed by display name and carry their row, which lets the Find call below
                // locate them.
                var tnCategory = tvDeviceList.Nodes.InsertNodeAlphabetically(category.Category, category.Category, null);
                foreach (var subcategory in category.SubCategories)
                {
                    var tnSubCategory = tnCategory.Nodes.InsertNodeAlphabetically(subcategory.SubCategory, subcategory.SubCategory, null);
                    foreach (var device in subcategory.Devices)
                    {
                        tnSubCategory.Nodes.InsertNodeAlphabetically(device.DeviceTypeDisplayName, device.DeviceTypeDisplayName, device);
                    }
                }
            }

            if (CurrentProfile != null)
            {
                foreach (var deviceTypeRow in CurrentProfile.GetDeviceTypeRows())
                {
                    // Find matches node keys across all levels. Each match is selected and moved,
                    // which carries the profile's saved devices into the selected tree.
                    foreach (TreeNode tn in tvDeviceList.Nodes.Find(deviceTypeRow.DeviceTypeDisplayName, true))
                    {
                        tvDeviceList.SelectedNode = tn;
                        AddDevice();
                    }
                }
            }

            tvDeviceList.ExpandAll();
            tvSelectedDevices.ExpandAll();

            return true;
        }

        public bool Save()
        {
            _lastError = string.Empty;
            // Without a profile or a typed DeviceProfiles dataset, Save fails with no error
            // message.
            if (CurrentProfile == null)
            {
                return false;
            }

            var ds = CurrentProfile.Table.DataSet as DeviceProfiles;
            if (ds == null)
            {
                return false;
            }

            // Leaf node names, which are device display names.
            var lstDevices = GetDeviceList();

            if (lstDevices.Count == 0)
            {
                _lastError = RM.GetString("ucdpselectdevicetypes.nodevices.msg");
                return false;
            }

            //run through previous devices and remove devices which are no longer selected
            foreach (var rows in CurrentProfile.GetDeviceTypeRows().Where(x => !lstDevices.Contains(x.DeviceTypeDisplayName)).ToArray())
            {
                // ToArray fixes the set of stale rows before any row is deleted.
                rows.Delete();
            }

            // Adds only names that have no row yet, re-querying the profile's rows for each name.
            // Profile {d1,d2} with selection {d2,d3}: d1 was deleted above, d3 is added here, d2
            // is untouched.
            foreach (var device in lstDevices.Where(x => CurrentProfile.GetDeviceTypeRows().Where(y => y.DeviceTypeDisplayName == x).Count() == 0))
            {
                ds.DeviceType.AddDeviceTypeRow(CurrentProfile, device);
            }

            return true;
        }

        #endregion //IDPWizardScreen Implementation

        #region Private Methods

        private void AddDevice()
        {
            // Does nothing when no node is selected.
            if (tvDeviceList.SelectedNode != null)
            {
                tvDeviceList.MoveNodeToAnotherTree(tvSelectedDevices, tvDeviceList.SelectedNode, true);
            }
        }

        private System.Collections.Generic.List<string> GetDeviceList()
        {
            return IterateNodesForDevices(tvSelectedDevices.Nodes);
        }

        /// <summary>
        /// Depth-first walk: a node without children counts as a device, while any other node
        /// contributes the devices found beneath it.
        /// </summary>
        private System.Collections.Generic.List<string> IterateNodesForDevices(TreeNodeCollection tnc)
        {
            var deviceList = new System.Collections.Generic.List<string>();
            foreach( TreeNode tn in tnc)
            {
                if(tn.Nodes.Count == 0)
                {
                    deviceList.Add(tn.Name);
                }else {
                    deviceList.AddRange(IterateNodesForDevices(tn.Nodes));
                }
            }
            return deviceList;
        }

        private void RemoveDevice()
        {
            // Mirror of AddDevice, moving the node back to the available tree.
            if (tvSelectedDevices.SelectedNode != null)
            {
                tvSelectedDevices.MoveNodeToAnotherTree(tvDeviceList, tvSelectedDevices.SelectedNode, true);
            }
        }

        #endregion //Private Methods

        #region Event Handling

        /// <summary>
        /// Button clicks and double-clicks share AddDevice and RemoveDevice, so both behave the
        /// same way.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            AddDevice();
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
            RemoveDevice();
        }

        private void tvDeviceList_DoubleClick(object sender, EventArgs e)
        {
            AddDevice();
        }

        private void tvSelectedDevices_DoubleClick(object sender, EventArgs e)
        {
            RemoveDevice();
        }
        #endregion
       
    }
}
