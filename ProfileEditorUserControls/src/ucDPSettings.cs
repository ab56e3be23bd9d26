/*
 * Lets a wizard step edit which real-time tags of a device profile get trends and PC-based alarms,
 * and which driver parameters the profile carries. LoadUI reads the profile into per-group lists
 * of DeviceProfileTagSettings and into a checked tree of driver parameters. The grid shows the
 * list of whichever group is selected in tvGroups. Save writes both back into the profile's data
 * set. CurrentProfile must be set before LoadUI or Save. LoadResources must run before LoadUI, or
 * no list gets the synthetic "select all" row that checks or unchecks every other row at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PowerLogic.Globalization;
using PowerLogic.UserControls;
using ProfileEditor.Business;
using ProfileEditor.Data;
using DeviceProfileTypes = ProfileEditor.Data.DeviceProfiles;
using DeviceProfileRow = ProfileEditor.Data.DeviceProfiles.DeviceProfileRow;
using DeviceTypeRow = ProfileEditor.Data.DeviceProfiles.DeviceTypeRow;
using RealTimeTagsRow = ProfileEditor.Data.DeviceProfiles.RealTimeTagsRow;
using RealTimeTagRow = ProfileEditor.Data.DeviceProfiles.RealTimeTagRow;
using ParameterRow = ProfileEditor.Data.DeviceProfiles.ParameterRow;
using DriverRow = ProfileEditor.Data.DeviceTypes.DriverRow;
using DriverParamRow = ProfileEditor.Data.DeviceTypes.DriverParamRow;
using TagRow = ProfileEditor.Data.Tags.TagRow;
using DataGridViewCellStyle = System.Windows.Forms.DataGridViewCellStyle;
using Color = System.Drawing.Color;
using Size = System.Drawing.Size;

namespace ProfileEditor.UserControls
{
    public partial class ucDPSettings : UserControl, IDPWizardScreen
    {
        public DeviceProfileRow CurrentProfile { get; set; }
        public PLResourceManager RM { get; set; }

        /// <summary>
        /// Stays empty until LoadResources runs, and then carries a leading space. The select-all
        /// row is told apart from real tags only by comparing TagName with this text, in saving,
        /// clicking and recomputing.
        /// </summary>
        private string _SelectAllString = string.Empty;

        /// <summary>
        /// Maps a group ID (the tag's RTMetadataField2) to the settings shown for that group,
        /// gathered across all device types of the profile. Grid edits go straight into these
        /// lists, so they survive switching groups until Save reads them.
        /// </summary>
        private Dictionary<int, PLSortedBindingList<DeviceProfileTagSettings>> _lstTagSettings = new Dictionary<int, PLSortedBindingList<DeviceProfileTagSettings>>();

        /// <summary>
        /// AutoGenerateColumns is off, so binding a list shows only the four designer columns, each
        /// tied to a DeviceProfileTagSettings property by name.
        /// </summary>
        public ucDPSettings()
        {
            InitializeComponent();
            StyleUI.SetProfileEditorStyle(dgvTags);
            dgvTags.AutoGenerateColumns = false;
            dgvcolDeviceType.DataPropertyName = DeviceProfileTagSettings.DTNamePropertyName;
            dgvcolTrend.DataPropertyName = DeviceProfileTagSettings.HasTrendPropertyName;
            dgvcolTagName.DataPropertyName = DeviceProfileTagSettings.TagNamePropertyName;
            dgvcolPCBased.DataPropertyName = DeviceProfileTagSettings.HasPCBasedPropertyName;
        }

        #region IDPWizardScreen Members

        /// <summary>
        /// Returns an empty string on every call.
        /// </summary>
        public string GetLastError()
        {
            return string.Empty;
        }

        /// <summary>
        /// Without a resource manager the labels keep their designer text and _SelectAllString
        /// stays empty, which later keeps select-all rows out of every list.
        /// </summary>
        public void LoadResources()
        {
            if (RM == null)
            {
                return;
            }
            lblDriverParameters.Text = RM.GetString("ucdpsettings.lbldriverparameters.text");
            lblTrendPCBased.Text = RM.GetString("ucdpsettings.lbltrendpcbased.text");
            dgvcolDeviceType.HeaderText = RM.GetString("ucdpsettings.dgvcoldevicetype.text");
            dgvcolPCBased.HeaderText = RM.GetString("ucdpsettings.dgvcolpcbased.headertext");
            dgvcolTagName.HeaderText = RM.GetString("ucdpsettings.dgvcoltagname.headertext");
            dgvcolTrend.HeaderText = RM.GetString("ucdpsettings.dgvcoltrend.headertext");
            _SelectAllString = " " + RM.GetString("ucdpsettings.selectall");
        }

        /// <summary>
        /// Clears the lists and both trees first, so a missing profile returns false and leaves the
        /// screen empty rather than showing the previous profile.
        /// </summary>
        public bool LoadUI()
        {
            _lstTagSettings.Clear();
            tvGroups.Nodes.Clear();
            tvDriverParameters.Nodes.Clear();

            if (CurrentProfile == null)
            {
                return false;
            }

            foreach (DeviceTypeRow deviceType in CurrentProfile.GetDeviceTypeRows())
            {
                foreach (RealTimeTagsRow realtimeTags in deviceType.GetRealTimeTagsRows())
                {
                    foreach (RealTimeTagRow tagRow in realtimeTags.GetRealTimeTagRows())
                    {
                        // A tag that cannot be looked up gets no grid row, so Save leaves its
                        // trend and alarm rows unchanged.
                        TagRow tag = clsDALlib.LookUpTag(tagRow.TagIDOverride, tagRow.Type);
                        if (tag != null)
                        {
                            DeviceProfileTagSettings settings = new DeviceProfileTagSettings
                                                                    {
                                                                        TagRow = tagRow,
                                                                        DeviceTypeName = tagRow.IsDeviceTypeTag ? deviceType.DeviceTypeDisplayName : string.Empty,
                                                                        TagName = tag.TagDisplayName,
                                                                        HasPCBased = (tagRow.GetPCBasedAlarmTagRows().Count() > 0),
                                                                        HasTrend = (tagRow.GetTrendTagRows().Count() > 0)
                                                                    };
                            // The tag's RTMetadataField2 is both the group node's tag and the key
                            // into _lstTagSettings.
                            AddGroupToTree(tag.RTMetadataField2);
                            PLSortedBindingList<DeviceProfileTagSettings> lst;
                            if (_lstTagSettings.ContainsKey(tag.RTMetadataField2))
                            {
                                lst = _lstTagSettings[tag.RTMetadataField2];
                            }
                            else
                            {
                                lst = new PLSortedBindingList<DeviceProfileTagSettings>();
                                _lstTagSettings.Add(tag.RTMetadataField2, lst);
                                // The select-all row is added once, when a group's list is first
                                // created.
                                AddSelectAllTag(lst);
                            }
                            lst.Add(settings);
                        }
                    }

                }
                // Drivers are matched to the profile's device type by display name.
                foreach (DriverRow dtDriver in GlobalVariables.dsDeviceTypes.Driver.Where(x => x.DeviceTypeRow.DeviceTypeDisplayName == deviceType.DeviceTypeDisplayName))
                {
                    IParameterParser parser = GetParameterParser(dtDriver.DriverName);
                    if (parser != null)
                    {
                        List<string> parameterList = parser.GetParameterList;
                        // A driver whose parser lists no parameters gets no tree node, so Save
                        // finds no node for it and leaves its profile driver rows alone.
                        if (parameterList.Count > 0)
                        {
                            TreeNode devTypeNode = tvDriverParameters.Nodes.FindOrCreateNode(deviceType.DeviceTypeDisplayName);
                            TreeNode driverNode = devTypeNode.Nodes.FindOrCreateNode(dtDriver.DriverName);
                            foreach (string parameter in parameterList)
                            {
                                bool check = false;
                                // If several profile driver rows share this name, the check state
                                // comes from the last one.
                                foreach (DeviceProfileTypes.DriverRow driver in deviceType.GetDriverRows().Where(x => x.Name == dtDriver.DriverName))
                                {
                                    check = driver.GetParameterRows().Where(x => x.Name == parameter).Count() > 0;
                                }
                                TreeNode parameterNode = driverNode.Nodes.FindOrCreateNode(parameter);
                                parameterNode.Checked = check;
                            }
                        }
                    }
                }
            }
            // The grid is filled after the group tree is built, because RefreshDataGrid selects
            // the first group when none is selected.
            tvDriverParameters.ExpandAll();
            RefreshDataGrid();
            return true;
        }

        /// <summary>
        /// Returns false without a profile or when the profile's table is not in a DeviceProfiles
        /// data set. Only tags loaded into _lstTagSettings by LoadUI are updated.
        /// </summary>
        public bool Save()
        {
            if (CurrentProfile == null)
            {
                return false;
            }

            DeviceProfiles dataSet = CurrentProfile.Table.DataSet as DeviceProfiles;
            if (dataSet == null)
            {
                return false;
            }

            foreach (PLSortedBindingList<DeviceProfileTagSettings> lst in _lstTagSettings.Values)
            {
                // The select-all row is skipped; its TagRow is null.
                foreach (DeviceProfileTagSettings setting in lst.Where(x => x.TagName != _SelectAllString))
                {
                    if (setting.HasTrend)
                    {
                        // A trend row is added only when none exists, so saving twice does not add
                        // a second one.
                        if (setting.TagRow.GetTrendTagRows().Count() == 0)
                        {
                            //Add trend tag
                            dataSet.TrendTag.AddTrendTagRow(setting.TagRow, clsDALlib.LookupTrendSettings(setting.TagRow.TagID, setting.TagRow.Type));
                        }
                    }
                    else
                    {
                        //Remove trend tags
                        foreach (DeviceProfileTypes.TrendTagRow trend in setting.TagRow.GetTrendTagRows())
                        {
                            trend.Delete();
                        }
                    }

                    if (setting.HasPCBased)
                    {
                        if (setting.TagRow.GetPCBasedAlarmTagRows().Count() == 0)
                        {
                            //Add PCBasedAlarm info
                            dataSet.PCBasedAlarmTag.AddPCBasedAlarmTagRow(setting.TagRow, string.Empty, string.Empty, 0);
                        }
                    }
                    else
                    {
                        //Remove pcbased alarm tags
                        foreach (DeviceProfileTypes.PCBasedAlarmTagRow pcbased in setting.TagRow.GetPCBasedAlarmTagRows())
                        {
                            pcbased.Delete();
                        }
                    }
                }
            }
            foreach (DeviceTypeRow devicetype in CurrentProfile.GetDeviceTypeRows())
            {
                foreach (DriverRow dtDriver in GlobalVariables.dsDeviceTypes.Driver.Where(x => x.DeviceTypeRow.DeviceTypeDisplayName == devicetype.DeviceTypeDisplayName))
                {
                    IParameterParser parser = GetParameterParser(dtDriver.DriverName);
                    if (parser != null)
                    {
                        // The driver node is looked up by the path "device type, separator, driver
                        // name"; no node means LoadUI listed no parameters for it, and the driver
                        // is skipped.
                        TreeNode nd = PLTreeviewHelper.FindNode(tvDriverParameters, devicetype.DeviceTypeDisplayName
                                                     + tvDriverParameters.PathSeparator + dtDriver.DriverName,
                                                     tvDriverParameters.PathSeparator);
                        if (nd != null)
                        {
                            //Get or create Driver
                            DeviceProfileTypes.DriverRow drow = null;
                            // The profile's driver row is reused or created before the parameters
                            // are known; if it ends with no parameters it is deleted below.
                            IEnumerable<DeviceProfileTypes.DriverRow> lst = devicetype.GetDriverRows().Where(x => x.Name == dtDriver.DriverName);
                            if (lst.Count() > 0)
                            {
                                drow = lst.First();
                            }
                            else
                            {
                                drow = dataSet.Driver.AddDriverRow(devicetype, dtDriver.DriverName);
                            }

                            foreach (string parameter in parser.GetParameterList)
                            {
                                // Only exactly one node with this key counts; no match or several
                                // matches treat the parameter as unchecked, which removes it from
                                // the profile.
                                TreeNode[] paramNodes = nd.Nodes.Find(parameter, false);
                                bool parameterSelected = false;
                                if (paramNodes.Count() == 1)
                                {
                                    parameterSelected = paramNodes.First().Checked;
                                }
                                if (!parameterSelected)
                                {
                                    // Remove Parameter from profile
                                    foreach (ParameterRow param in drow.GetParameterRows().Where(x => x.Name == parameter).ToArray())
                                    {
                                        param.Delete();
                                    }
                                }
                                else if (drow.GetParameterRows().Where(x => x.Name == parameter).Count() == 0)
                                {
                                    //Get the default parameter
                                    string val = parser.GetDefaultParameter(parameter, drow);

                                    //Check for device type default
                                    DriverParamRow dtDefaultVal = dtDriver.GetDriverParamRows().FirstOrDefault(x => x.Name == parameter);
                                    // A device-type default overrides the parser's default: if the
                                    // parser gives "9600" and the device type's driver lists
                                    // "19200" for the same name, "19200" is stored.
                                    if (dtDefaultVal != null)
                                    {
                                        val = dtDefaultVal.Value;
                                    }
                                    dataSet.Parameter.AddParameterRow(drow, parameter, val, false, string.Empty);
                                }
                            }

                            //If no parameters selected, delete the driver
                            if (drow.GetParameterRows().Count() == 0)
                            {
                                drow.Delete();
                            }

                        }
                    }
                }
            }
            return true;
        }

        #endregion IDPWizardScreen Members

        /// <summary>
        /// The group node uses the group name as both key and text and holds the numeric ID in its
        /// Tag, which RefreshDataGrid casts back to int.
        /// </summary>
        private void AddGroupToTree(int groupID)
        {
            string groupName = clsDALlib.LookUpGroupName(groupID);
            tvGroups.Nodes.FindOrCreateNode(groupName, groupName, groupID);
        }

        /// <summary>
        /// Without a resource manager or select-all text the list gets no select-all row, and
        /// SetAllTrends, SetAllPCBased and SetSelectAllValues then change nothing, since each needs
        /// exactly one such row.
        /// </summary>
        private void AddSelectAllTag(PLSortedBindingList<DeviceProfileTagSettings> list)
        {
            if (RM == null || string.IsNullOrEmpty(_SelectAllString))
            {
                return;
            }

            DeviceProfileTagSettings settings = new DeviceProfileTagSettings
            {
                TagName = _SelectAllString,
                HasPCBased = false,
                HasTrend = false,
                TagRow = null
            };
            list.Add(settings);
        }

        /// <summary>
        /// Returns null when no driver parser exists for the name; callers skip such drivers.
        /// </summary>
        private static IParameterParser GetParameterParser(string driverName)
        {
            IDriverParser driverParser = DriverParserFactory.GetDriverParser(driverName);
            if (driverParser == null)
            {
                return null;
            }

            return driverParser.CreateParameterParser();
        }

        /// <summary>
        /// Reads the value in the tag name column of the clicked row and compares it with the
        /// select-all text.
        /// </summary>
        private bool IsRowSelectAllItem(DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dgvTags.Rows[e.RowIndex];
            if (row != null)
            {
                object val = row.Cells[dgvcolTagName.Index].Value;
                if (val != null && val.ToString() == _SelectAllString)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The grid is unbound first, so a group without a list leaves it empty instead of showing
        /// the previous group.
        /// </summary>
        private void RefreshDataGrid()
        {
            dgvTags.DataSource = null;

            if (tvGroups.SelectedNode == null && tvGroups.Nodes.Count > 0)
            {
                tvGroups.SelectedNode = tvGroups.Nodes[0];
            }

            if (tvGroups.SelectedNode == null)
            {
                return;
            }

            // The node's Tag holds the group ID stored by AddGroupToTree.
            int groupID = (int)tvGroups.SelectedNode.Tag;
            if (!_lstTagSettings.ContainsKey(groupID))
            {
                return;
            }

            PLSortedBindingList<DeviceProfileTagSettings> lst = _lstTagSettings[groupID];

            //Set the select all value
            SetSelectAllValues(lst);

            //Set the visibility of the device type column
            dgvcolDeviceType.Visible = lst.Where(x => !string.IsNullOrEmpty(x.DeviceTypeName)).Count() > 0;

            dgvTags.DataSource = lst;
        }

        /// <summary>
        /// Copies the select-all row's PC-based flag onto every other row.
        /// </summary>
        private void SetAllPCBased(PLSortedBindingList<DeviceProfileTagSettings> list)
        {
            IEnumerable<DeviceProfileTagSettings> lst = list.Where(x => x.TagName == _SelectAllString);
            if (lst.Count() == 1)
            {
                bool value = lst.First().HasPCBased;
                foreach (DeviceProfileTagSettings item in list.Where(x => x.TagName != _SelectAllString))
                {
                    item.HasPCBased = value;
                }
            }
        }

        /// <summary>
        /// Copies the select-all row's trend flag onto every other row.
        /// </summary>
        private void SetAllTrends(PLSortedBindingList<DeviceProfileTagSettings> list)
        {
            IEnumerable<DeviceProfileTagSettings> lst = list.Where(x => x.TagName == _SelectAllString);
            if (lst.Count() == 1)
            {
                bool value = lst.First().HasTrend;
                foreach (DeviceProfileTagSettings item in list.Where(x => x.TagName != _SelectAllString))
                {
                    item.HasTrend = value;
                }
            }
        }

        /// <summary>
        /// The select-all row is checked exactly when no other row is unchecked: trends true, true,
        /// false give false; all true give true, and a list with only the select-all row also gives
        /// true.
        /// </summary>
        private void SetSelectAllValues(PLSortedBindingList<DeviceProfileTagSettings> list)
        {
            IEnumerable<DeviceProfileTagSettings> lst = list.Where(x => x.TagName == _SelectAllString);
            if (lst.Count() == 1)
            {
                lst.First().HasTrend = list.Where(x => x.TagName != _SelectAllString && x.HasTrend == false).Count() == 0;
                lst.First().HasPCBased = list.Where(x => x.TagName != _SelectAllString && x.HasPCBased == false).Count() == 0;
            }
        }
        #region EventHandlers

        /// <summary>
        /// Header clicks (row -1) and clicks outside the two check box columns are ignored.
        /// </summary>
        private void dgvTags_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 ||
                (e.ColumnIndex != dgvcolPCBased.Index &&
                e.ColumnIndex != dgvcolTrend.Index))
            {
                return;
            }

            // CellContentClick fires before a checkbox toggle is committed to the bound item.
            // EndEdit pushes the new value first, so SetAll and SetSelectAllValues read the state
            // the user just clicked rather than the previous one. Mono's check box cell enters
            // edit mode but never marks the cell dirty.
            if (dgvTags.IsCurrentCellDirty || dgvTags.IsCurrentCellInEditMode)
            {
                dgvTags.EndEdit();
            }

            PLSortedBindingList<DeviceProfileTagSettings> lst = dgvTags.DataSource as PLSortedBindingList<DeviceProfileTagSettings>;
            if (lst == null)
            {
                return;
            }

            // Clicking the select-all row spreads its value to the others; clicking an ordinary
            // row recomputes the select-all row from the others.
            if (e.ColumnIndex == dgvcolTrend.Index)
            {
                if (IsRowSelectAllItem(e))
                {
                    SetAllTrends(lst);
                }
                else
                {
                    SetSelectAllValues(lst);
                }

            }
            else if (e.ColumnIndex == dgvcolPCBased.Index)
            {
                if (IsRowSelectAllItem(e))
                {
                    SetAllPCBased(lst);
                }
                else
                {
                    SetSelectAllValues(lst);
                }
            }

            // Repaints the grid, so the other rows changed through the list show their new values.
            dgvTags.Refresh();
        }

        /// <summary>
        /// Rebinds the grid to the newly selected group's list; the previous group's edits stay in
        /// _lstTagSettings.
        /// </summary>
        private void tvGroups_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshDataGrid();
        }

        #endregion EventHandlers
    }
}
