using System;
using System.Linq;
using System.Windows.Forms;

using PowerLogic.Globalization;
using ProfileEditor.Business;
using DeviceTypeRow = ProfileEditor.Data.DeviceTypes.DeviceTypeRow;
using DriverRow = ProfileEditor.Data.DeviceTypes.DriverRow;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Picks a device type from a Category / Subcategory tree and returns its driver, the row the
    /// device type page works on.
    /// </summary>
    public partial class frmSelectDevice : PLWinForm
    {
        #region PrivateMembers
        private DriverRow _SelectedDriver = null;
        #endregion

        #region Constructor
        public frmSelectDevice()
        {
            InitializeComponent();

            HelpAssemblyName = "PLSCADA";
            InitializeResources(GlobalVariables.strResourceDir, GlobalVariables.HelpFileName());
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The driver of the device type picked with OK.
        /// </summary>
        public DriverRow SelectedDriver
        {
            get { return _SelectedDriver; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Fills the tree with the device types the device type page lists, and selects the one
        /// of the given driver.
        /// </summary>
        public void LoadUI(DriverRow currentDriver)
        {
            treeViewDevices.BeginUpdate();
            treeViewDevices.Nodes.Clear();
            foreach (DeviceTypeRow deviceType in GlobalVariables.dsDeviceTypes.DeviceType.OrderBy(x => x.DeviceTypeDisplayName))
            {
                // Same rule as the page's combo box: the first driver is the device type's
                // driver, and a device type whose protocol is unknown is left out.
                DriverRow[] drivers = deviceType.GetDriverRows();
                if (drivers.Length == 0 || clsDALlib.LookUpProtocol(drivers[0].DriverName) == null)
                {
                    continue;
                }
                TreeNode categoryNode = GetOrAddNode(treeViewDevices.Nodes, deviceType.Category);
                TreeNode subcategoryNode = GetOrAddNode(categoryNode.Nodes, deviceType.Subcategory);
                TreeNode deviceNode = subcategoryNode.Nodes.Add(deviceType.DeviceTypeDisplayName);
                deviceNode.Tag = drivers[0];
                if (currentDriver != null && deviceType == currentDriver.DeviceTypeRow)
                {
                    treeViewDevices.SelectedNode = deviceNode;
                }
            }
            treeViewDevices.EndUpdate();
            if (treeViewDevices.SelectedNode != null)
            {
                treeViewDevices.SelectedNode.EnsureVisible();
            }
            buttonOk.Enabled = treeViewDevices.SelectedNode != null && treeViewDevices.SelectedNode.Tag is DriverRow;
        }
        #endregion

        #region Private Methods
        private static TreeNode GetOrAddNode(TreeNodeCollection nodes, string text)
        {
            TreeNode[] found = nodes.Find(text, false);
            return found.Length > 0 ? found[0] : nodes.Add(text, text);
        }
        #endregion

        #region Event Handlers
        private void treeViewDevices_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only a device type node can be picked; category and subcategory nodes have no Tag.
            buttonOk.Enabled = e.Node.Tag is DriverRow;
        }

        private void treeViewDevices_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag is DriverRow)
            {
                buttonOk_Click(sender, e);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            _SelectedDriver = treeViewDevices.SelectedNode == null ? null : treeViewDevices.SelectedNode.Tag as DriverRow;
            if (_SelectedDriver != null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion
    }
}
