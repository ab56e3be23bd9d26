using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PowerLogic.Globalization;
using PowerLogic.UserControls;
using ProfileEditor.Business;
using ProfileEditor.Data;
using ProfileEditor.UserControls;

namespace ProfileEditor
{
    /// <summary>
    /// The main window: the tag group tree shared by the functionality pages beside a tab per
    /// functionality, and the menus for what the pages leave to their host.
    /// </summary>
    public partial class frmMain : Form
    {
        #region Private Fields
        /// <summary>
        /// Functionality_Id of each page in Functionalities.xml.
        /// </summary>
        private const int DEVICE_TYPE_TAGS_ID = 1;
        private const int DEVICE_PROFILES_ID = 2;

        /// <summary>
        /// The page whose tag groups are in the tree.
        /// </summary>
        private ucFunctionality _CurrentFunctionality;

        /// <summary>
        /// Set while Mono selects node after node as it clears the tree.
        /// </summary>
        private bool _bTreeClearing;

        private PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);
        #endregion

        #region Constructors
        public frmMain()
        {
            InitializeComponent();

            GlobalVariables.treeViewTags = this.treeViewTags;

            LoadFunctionality(this.ucDeviceProfiles, DEVICE_PROFILES_ID);
            LoadFunctionality(this.ucDeviceTypeTags, DEVICE_TYPE_TAGS_ID);
        }
        #endregion

        #region Properties
        public ucFunctionality CurrentFunctionality
        {
            get { return _CurrentFunctionality; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The configured names of the device profiles already in the project.
        /// </summary>
        public static List<string> GetConfiguredNames(Projects.ProjectRow project)
        {
            return project.GetDeviceProfilesRows().SelectMany(x => x.GetDeviceProfileRows()).Select(x => x.ConfiguredName).ToList();
        }

        /// <summary>
        /// Adds the profile to the project with the drivers chosen for its device types and saves
        /// the project to its file.
        /// </summary>
        public static bool AddProfileToProject(Projects.ProjectRow project, DeviceProfiles.DeviceProfileRow profile, clsProjectProfile projectProfile)
        {
            Projects dsProjects = (Projects)project.Table.DataSet;
            Projects.DeviceProfilesRow[] profilesRows = project.GetDeviceProfilesRows();
            Projects.DeviceProfilesRow profilesRow = (profilesRows.Length > 0) ? profilesRows[0] : dsProjects.DeviceProfiles.AddDeviceProfilesRow(project);

            // The profile takes the category of its first device type.
            DeviceTypes.DeviceTypeRow deviceType = GlobalVariables.dsDeviceTypes.DeviceType.FirstOrDefault(x => projectProfile.DeviceProtocols.ContainsKey(x.DeviceTypeDisplayName));
            Projects.DeviceProfileRow profileRow = dsProjects.DeviceProfile.AddDeviceProfileRow(profile.DeviceProfileDescription,
                profile.DeviceProfileDisplayName, profile.ProfileName, profilesRow,
                (deviceType == null) ? string.Empty : deviceType.Subcategory,
                (deviceType == null) ? string.Empty : deviceType.Category, projectProfile.ConfiguredName);
            dsProjects.ProfileVersion.AddProfileVersionRow(profileRow, GlobalVariables.strProductVersion, GlobalVariables.strDeviceProfilesFileVersion);

            foreach (KeyValuePair<string, string> deviceProtocol in projectProfile.DeviceProtocols)
            {
                Projects.DeviceTypeRow deviceTypeRow = dsProjects.DeviceType.AddDeviceTypeRow(profileRow, deviceProtocol.Key);
                dsProjects.Driver.AddDriverRow(deviceTypeRow, deviceProtocol.Value,
                    projectProfile.UseFuncAddress[deviceProtocol.Key], projectProfile.IsConcentrated[deviceProtocol.Key]);
            }

            return clsDALlib.SaveProjectDataSet(project);
        }
        #endregion

        #region Private Methods
        private void LoadFunctionality(ucFunctionality functionality, int functionalityId)
        {
            functionality.Tag = functionalityId;
            SetCurrentFunctionality(functionality);
            functionality.LoadSetupOptions(functionalityId);
            functionality.SetPicture();
            functionality.FillComboBox();
        }

        private void SetCurrentFunctionality(ucFunctionality functionality)
        {
            _CurrentFunctionality = functionality;
            GlobalVariables.iCurrentFunctionalityId = (int)functionality.Tag;
        }

        /// <summary>
        /// Offers to save the pending edits of each page; the current page first writes its grid
        /// back.
        /// </summary>
        private void SaveChanges()
        {
            _CurrentFunctionality.SaveDataGrid();
            foreach (ucFunctionality functionality in this.tabControlFunctionality.TabPages)
            {
                if (functionality.FunctionalityChanged)
                {
                    if (RtlMessageBox.Show(this, "Save the changes on " + functionality.Text + "?", this.Text,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        functionality.SaveToDataSet();
                    }
                    else
                    {
                        functionality.Discard();
                    }
                    functionality.FunctionalityChanged = false;
                }
            }
        }

        /// <summary>
        /// After a setup dialog the pages read the shared data again.
        /// </summary>
        private void RefreshFunctionalities()
        {
            foreach (ucFunctionality functionality in this.tabControlFunctionality.TabPages)
            {
                functionality.RequiresRefresh = true;
            }
            _CurrentFunctionality.LoadTreeView();
        }

        private DeviceProfiles.DeviceProfileRow GetSelectedDeviceProfile()
        {
            clsGroupType groupType = this.ucDeviceProfiles.ComboBoxGroupType.SelectedItem as clsGroupType;
            if (groupType == null)
            {
                return null;
            }
            return GlobalVariables.dsDeviceProfiles.DeviceProfile.FirstOrDefault(x => x.DeviceProfileDisplayName == groupType.DisplayName);
        }
        #endregion

        #region Event Handlers
        private void tabControlFunctionality_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The page left writes its grid back before the tree is filled for the page shown.
            _CurrentFunctionality.SaveDataGrid();
            // A page with nothing to show leaves the tree as it is, so the old groups go first.
            this.treeViewTags.Nodes.Clear();
            GlobalVariables.selectedNode = null;
            SetCurrentFunctionality((ucFunctionality)this.tabControlFunctionality.SelectedTab);
            _CurrentFunctionality.LoadTreeView();
        }

        private void treeViewTags_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Mono selects the next node while it clears the tree, once the selected node has left
            // it; no grid is written back or loaded then.
            _bTreeClearing = this.treeViewTags.SelectedNode != null && this.treeViewTags.SelectedNode.Index == -1;
            // A tree just filled has no selection, and no grid of its own to write back.
            if (this.treeViewTags.SelectedNode != null && !_bTreeClearing)
            {
                _CurrentFunctionality.SaveDataGrid();
            }
        }

        private void treeViewTags_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_bTreeClearing)
            {
                return;
            }
            GlobalVariables.selectedNode = e.Node;
            if (_CurrentFunctionality.SelectedSetupOption != null)
            {
                clsTreeLib.SetSelectedTreeViewIndex(GlobalVariables.iCurrentFunctionalityId,
                    Convert.ToInt16(_CurrentFunctionality.SelectedSetupOption.Tag), e.Node.Index);
            }
            // Filling the grid is no change (Mono reports each added row as a changed cell).
            bool bChanged = _CurrentFunctionality.FunctionalityChanged;
            _CurrentFunctionality.LoadDataGrid();
            _CurrentFunctionality.FunctionalityChanged = bChanged;
        }

        private void menuItemSave_Click(object sender, EventArgs e)
        {
            _CurrentFunctionality.SaveDataGrid();
            _CurrentFunctionality.SaveToDataSet();
            // The grid rows are read again from the saved data.
            _CurrentFunctionality.LoadTreeView();
        }

        private void menuItemDiscard_Click(object sender, EventArgs e)
        {
            _CurrentFunctionality.Discard();
            _CurrentFunctionality.FunctionalityChanged = false;
            _CurrentFunctionality.LoadTreeView();
        }

        private void menuItemPrint_Click(object sender, EventArgs e)
        {
            _CurrentFunctionality.Print();
        }

        private void menuItemExportCSV_Click(object sender, EventArgs e)
        {
            _CurrentFunctionality.CreateCSV();
        }

        private void menuItemImport_Click(object sender, EventArgs e)
        {
            SaveChanges();
            using (frmImportDialog frm = new frmImportDialog())
            {
                // A saved import has added device types and custom tags.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    RefreshFunctionalities();
                }
            }
        }

        private void menuItemExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuItemAdvanced_Click(object sender, EventArgs e)
        {
            foreach (ucFunctionality functionality in this.tabControlFunctionality.TabPages)
            {
                functionality.DisplayAdvancedSettings = this.menuItemAdvanced.Checked;
                clsGroupType groupType = functionality.ComboBoxGroupType.SelectedItem as clsGroupType;
                foreach (ucSetupOption setupOption in functionality.SetupOptionTab.TabPages)
                {
                    setupOption.RefreshDataGridColumns((int)setupOption.Tag,
                        (groupType == null) ? "Default" : groupType.GroupName, this.menuItemAdvanced.Checked);
                }
            }
        }

        private void menuItemCategories_Click(object sender, EventArgs e)
        {
            SaveChanges();
            using (frmSetUpCategories frm = new frmSetUpCategories())
            {
                frm.ShowDialog(this);
            }
            RefreshFunctionalities();
        }

        private void menuItemUnitTemplates_Click(object sender, EventArgs e)
        {
            SaveChanges();
            using (frmSetupUnitTemplates frm = new frmSetupUnitTemplates())
            {
                frm.ShowDialog(this);
            }
            RefreshFunctionalities();
        }

        private void menuItemUnits_Click(object sender, EventArgs e)
        {
            SaveChanges();
            using (frmAddEditUnits frm = new frmAddEditUnits())
            {
                frm.ShowDialog(this);
            }
            RefreshFunctionalities();
        }

        private void menuItemCustomTags_Click(object sender, EventArgs e)
        {
            SaveChanges();
            using (frmAddEditTagOld frm = new frmAddEditTagOld())
            {
                frm.ShowDialog(this);
            }
            RefreshFunctionalities();
        }

        private void menuItemProject_DropDownOpening(object sender, EventArgs e)
        {
            this.menuItemAddToProject.DropDownItems.Clear();
            foreach (Projects.ProjectRow project in GlobalVariables.dsProjects.Project)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(project.ProjectDisplayName);
                item.Tag = project;
                item.Click += new EventHandler(this.menuItemAddToProjectItem_Click);
                this.menuItemAddToProject.DropDownItems.Add(item);
            }
            // Offered for the profile shown on the device profiles page.
            this.menuItemAddToProject.Enabled = (_CurrentFunctionality == this.ucDeviceProfiles)
                && (GetSelectedDeviceProfile() != null) && (this.menuItemAddToProject.DropDownItems.Count > 0);
        }

        private void menuItemAddToProjectItem_Click(object sender, EventArgs e)
        {
            Projects.ProjectRow project = (Projects.ProjectRow)((ToolStripItem)sender).Tag;
            DeviceProfiles.DeviceProfileRow profile = GetSelectedDeviceProfile();

            using (frmProjectProfileSelect frm = new frmProjectProfileSelect())
            {
                frm.LoadUI(profile, GetConfiguredNames(project));
                if (frm.ShowDialog(this) == DialogResult.OK
                    && !AddProfileToProject(project, profile, frm.ProjectProfile))
                {
                    RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.unabletosavefile")
                        + Path.Combine(GlobalVariables.strProjectsLocation, project.ProjectName + ".xml"),
                        _UserControlsResources.GetString("frmaddeditdeviceprofile.error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveChanges();
        }
        #endregion
    }
}
