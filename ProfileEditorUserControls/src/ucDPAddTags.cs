/*
 * Lets the user pick, for each device type in a device profile, which tags the profile carries,
 * and writes that choice back into the profile dataset. LoadUI fills a tree with every tag each
 * device type offers and moves the tags the profile already holds into _lstTags, removing them
 * from the tree, so the tree holds only unselected tags. The grid shows the part of _lstTags whose
 * group matches the combo box, and select and unselect actions move tags between the tree and
 * _lstTags. Save checks for duplicates and then rebuilds the control, onboard alarm, realtime and
 * reset tag rows of every device type from _lstTags. CurrentProfile must be set, and RM should be
 * set, before LoadUI and Save are called.
 */
using PowerLogic.Globalization;
using ProfileEditor.Business;
using ProfileEditor.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ProfileEditor.UserControls
{
    public partial class ucDPAddTags : UserControl, IDPWizardScreen
    {
        /// <summary>
        /// Holds the message for the last failed Save; Save clears it at the start and GetLastError
        /// returns it.
        /// </summary>
        string _lastError = string.Empty;
        /// <summary>
        /// Groups shown in the combo box; it is the combo's data source, so adding or removing a
        /// group here updates the list the user sees.
        /// </summary>
        PowerLogic.UserControls.PLSortedBindingList<TagGroup> _lstGroups = new PowerLogic.UserControls.PLSortedBindingList<TagGroup>();
        /// <summary>
        /// Working selection of tags for all device types. Save writes these to the dataset, and a
        /// tag is either here or in the tree, never both.
        /// </summary>
        List<DeviceProfileTag> _lstTags = new List<DeviceProfileTag>();

        /// <summary>
        /// Binds the combo box to _lstGroups, showing group names and using group IDs as values.
        /// </summary>
        public ucDPAddTags()
        {
            InitializeComponent();

            StyleUI.SetProfileEditorStyle(dgvTags);

            cmbGroups.Sorted = true;
            cmbGroups.DisplayMember = TagGroup.NamePropertyName;
            cmbGroups.ValueMember = TagGroup.IDPropertyName;
            cmbGroups.DataSource = _lstGroups;

            // The device-tag check box cells use the strings "True" and "False".
            // dgvTags_CellContentClick reads them back through bool.TryParse on the cell value's
            // text.
            dgvcolDeviceTag.FalseValue = bool.FalseString;
            dgvcolDeviceTag.TrueValue = bool.TrueString;
        }

        #region Properties

        /// <summary>
        /// Profile row being edited; its device type rows and their tag child rows are both read
        /// and rewritten by this control.
        /// </summary>
        public ProfileEditor.Data.DeviceProfiles.DeviceProfileRow CurrentProfile { get; set; }

        /// <summary>
        /// Resource manager for localized text; LoadResources does nothing while it is null.
        /// </summary>
        public PLResourceManager RM { get; set; }

        #endregion

        #region Interface IDPWizardScreen

        #region Public Methods

        /// <summary>
        /// Returns the message set by the last Save or ValidateDistinctTags failure, or an empty
        /// string after a successful Save.
        /// </summary>
        public string GetLastError()
        {
            return _lastError;
        }

        /// <summary>
        /// Replaces the designer's default texts with localized strings; when RM is null, the
        /// designer texts stay.
        /// </summary>
        public void LoadResources()
        {
            if (RM == null) { return; }

            lblDeviceTypeTags.Text = RM.GetString("ucdpaddtags.lbldevicetypetags.text");
            lblSelectedTags.Text = RM.GetString("ucdpaddtags.lblselectedtags.text");
            dgvcolDeviceType.HeaderText = RM.GetString("ucdpaddtags.dgvcoldevicetype.headertext");
            dgvcolTagName.HeaderText = RM.GetString("ucdpaddtags.dgvcoltagname.headertext");
            dgvcolOverride.HeaderText = RM.GetString("ucdpaddtags.dgvcoloverride.headertext");
            dgvcolDeviceTag.HeaderText = RM.GetString("ucdpaddtags.dgvcoldevicetag.headertext");
        }

        /// <summary>
        /// Rebuilds the tree, groups, tag list and grid from CurrentProfile. Everything is cleared
        /// first, so a repeated call starts fresh, and a null profile leaves the control empty and
        /// returns false.
        /// </summary>
        public bool LoadUI()
        {
            tvDevices.Nodes.Clear();
            _lstGroups.Clear();
            _lstTags.Clear();
            dgvTags.Rows.Clear();

            if (CurrentProfile == null) { return false; }

            bool retVal = true;
            // Returns false if any device type could not be fully loaded, but loading still
            // continues with the remaining device types.
            foreach (ProfileEditor.Data.DeviceProfiles.DeviceTypeRow drDeviceType in CurrentProfile.GetDeviceTypeRows())
            {
                if (!LoadDeviceType(drDeviceType))
                {
                    retVal = false;
                }
            }

            // The device-tag column only matters for profiles with more than one device type,
            // which is the same test Save uses for isComposite.
            dgvcolDeviceTag.Visible = CurrentProfile.GetDeviceTypeRows().Count() > 1;
            // Fills the grid for the group that the loading steps left selected in the combo box.
            RefreshDataGrid();

            return retVal;
        }

        /// <summary>
        /// Writes _lstTags into the dataset and returns false with _lastError set on failure.
        /// Duplicate checking runs before anything is written, so a duplicate leaves the dataset
        /// untouched.
        /// </summary>
        public bool Save()
        {
            _lastError = string.Empty;

            if (!ValidateDistinctTags()) { return false; }

            if (CurrentProfile == null) { return false; }
            ProfileEditor.Data.DeviceProfiles dsDeviceProfiles = CurrentProfile.Table.DataSet as ProfileEditor.Data.DeviceProfiles;
            if (dsDeviceProfiles == null) { return false; }

            // A profile is composite when it has more than one device type; only then can a stored
            // row keep IsDeviceTypeTag set to true.
            bool isComposite = CurrentProfile.GetDeviceTypeRows().Count() > 1;
            foreach (ProfileEditor.Data.DeviceProfiles.DeviceTypeRow dtRow in CurrentProfile.GetDeviceTypeRows())
            {
                AddTagsToDeviceType(dsDeviceProfiles, dtRow, isComposite);
            }

            // Every device type must end up with at least one selected tag. This check runs after
            // the dataset has been written, so a false return here does not undo those writes.
            IEnumerable<string> lstDeviceTypeNames = _lstTags.ConvertAll(x => x.DeviceType.DeviceTypeDisplayName).Distinct();
            if (CurrentProfile.GetDeviceTypeRows().Count() != lstDeviceTypeNames.Count())
            {
                StringBuilder sb = new StringBuilder();
                // Lists each device type that has no tag in _lstTags, one per line, after the
                // localized message.
                foreach (ProfileEditor.Data.DeviceProfiles.DeviceTypeRow dtRow in CurrentProfile.GetDeviceTypeRows().Where(x => !lstDeviceTypeNames.Contains(x.DeviceTypeDisplayName)))
                {
                    sb.Append("\r\n");
                    sb.Append(dtRow.DeviceTypeDisplayName);
                }

                _lastError = RM.GetString("ucaddtags.missingtags.msg") + sb.ToString();

                return false;
            }

            return true;
        }

        #endregion

        #endregion

        #region Private Methods

        /// <summary>
        /// Replaces all control tag rows of the device type. Existing child rows are deleted and
        /// one row is added per control tag, so no row-level state is kept between saves.
        /// </summary>
        private static void AddControlTagsToDeviceType(ProfileEditor.Data.DeviceProfiles ds, ProfileEditor.Data.DeviceProfiles.DeviceTypeRow dtRow, IEnumerable<DeviceProfileTag> lstDeviceTypeTags, bool isComposite)
        {
            // The category is chosen by the override tag's type, not the original tag's type, so
            // picking an override of another type moves the tag to that category.
            IEnumerable<DeviceProfileTag> lstTags = lstDeviceTypeTags.Where(x => x.TagOverrideRow.Type == ((int)TagType.Control).ToString());

            // Creates the single container row on first use, so the indexer below always has an
            // element.
            if (dtRow.GetControlTagsRows().Length == 0)
            {
                ds.ControlTags.AddControlTagsRow(dtRow);
            }
            ProfileEditor.Data.DeviceProfiles.ControlTagsRow ctRow = dtRow.GetControlTagsRows()[0];

            foreach (ProfileEditor.Data.DeviceProfiles.ControlTagRow oRow in ctRow.GetControlTagRows())
            {
                oRow.Delete();
            }

            foreach (DeviceProfileTag t in lstTags)
            {
                // Stores the original tag's ID and type together with the override's ID. For
                // example, tag "12" of type "3" with override "40" is stored as TagID 12, Type 3,
                // override 40.
                ds.ControlTag.AddControlTagRow(t.TagRow.TagID, t.TagRow.Type, ctRow, t.TagOverrideRow.TagID, isComposite && t.IsDeviceTypeTag);
            }
        }

        /// <summary>
        /// Returns the group matching the ID or the name when exactly one group matches. With zero
        /// matches, or with two matches (one by ID and another by name), a new group is added. For
        /// example, with groups {1,"A"} and {2,"B"}, the call (1,"B") matches both and adds a third
        /// group {1,"B"}.
        /// </summary>
        private TagGroup AddGroupToList(int id, string name)
        {
            IEnumerable<TagGroup> lstResults = _lstGroups.Where(x => x.ID == id || x.Name == name);

            if (lstResults.Count() == 1)
            {
                return lstResults.First();
            }

            TagGroup tgNew = new TagGroup() { ID = id, Name = name };
            _lstGroups.Add(tgNew);
            return tgNew;
        }

        /// <summary>
        /// Unlike control and reset tags, onboard alarm rows are kept for tags still selected, so
        /// their other columns survive a save; only the override ID and device-tag flag are
        /// updated.
        /// </summary>
        private static void AddOnboardTagsToDeviceType(ProfileEditor.Data.DeviceProfiles ds, ProfileEditor.Data.DeviceProfiles.DeviceTypeRow dtRow, IEnumerable<DeviceProfileTag> lstDeviceTypeTags, bool isComposite)
        {
            IEnumerable<DeviceProfileTag> lstTags = lstDeviceTypeTags.Where(x => x.TagOverrideRow.Type == ((int)TagType.OnBoardAlarm).ToString());

            if (dtRow.GetOnBoardAlarmTagsRows().Length == 0)
            {
                ds.OnBoardAlarmTags.AddOnBoardAlarmTagsRow(dtRow);
            }
            ProfileEditor.Data.DeviceProfiles.OnBoardAlarmTagsRow obRow = dtRow.GetOnBoardAlarmTagsRows()[0];

            // Rows are matched by the original tag ID; rows whose tag is no longer selected are
            // deleted.
            List<string> lstTagIDs = lstTags.ToList().ConvertAll(x => x.TagRow.TagID);
            foreach (ProfileEditor.Data.DeviceProfiles.OnBoardAlarmTagRow obtRow in obRow.GetOnBoardAlarmTagRows()
                .Where(x => !lstTagIDs.Contains(x.TagID)))
            {
                obtRow.Delete();
            }

            ProfileEditor.Data.DeviceProfiles.OnBoardAlarmTagRow[] obtRows = obRow.GetOnBoardAlarmTagRows();
            foreach (DeviceProfileTag tag in lstTags)
            {
                IEnumerable<ProfileEditor.Data.DeviceProfiles.OnBoardAlarmTagRow> lstOBTR = obtRows.Where(x => x.TagID == tag.TagRow.TagID);

                // One existing row is updated in place. Otherwise a new row is added with fixed
                // defaults for the remaining columns.
                if (lstOBTR.Count() == 1)
                {
                    ProfileEditor.Data.DeviceProfiles.OnBoardAlarmTagRow obtRow = lstOBTR.First();
                    obtRow.TagIDOverride = tag.TagOverrideRow.TagID;
                    obtRow.IsDeviceTypeTag = isComposite && tag.IsDeviceTypeTag;
                }
                else
                {
                    ds.OnBoardAlarmTag.AddOnBoardAlarmTagRow(tag.TagRow.TagID, tag.TagRow.Type, false, string.Empty, string.Empty, obRow, tag.TagOverrideRow.TagID, isComposite && tag.IsDeviceTypeTag, 0);
                }
            }
        }

        /// <summary>
        /// Realtime rows, like onboard rows, are kept for tags still selected. Deleting a realtime
        /// row first deletes its trend and PC-based alarm child rows.
        /// </summary>
        private static void AddRealtimeTagsToDeviceType(ProfileEditor.Data.DeviceProfiles ds, ProfileEditor.Data.DeviceProfiles.DeviceTypeRow dtRow, IEnumerable<DeviceProfileTag> lstDeviceTypeTags, bool isComposite)
        {
            if (dtRow.GetRealTimeTagsRows().Length == 0)
            {
                ds.RealTimeTags.AddRealTimeTagsRow(dtRow);
            }
            ProfileEditor.Data.DeviceProfiles.RealTimeTagsRow rtRow = dtRow.GetRealTimeTagsRows()[0];

            IEnumerable<DeviceProfileTag> lstTags = lstDeviceTypeTags.Where(x => x.TagOverrideRow.Type == ((int)TagType.RealTime).ToString());
            List<string> lstTagIDs = lstTags.ToList().ConvertAll(x => x.TagRow.TagID);
            // ToArray takes a snapshot before any Delete call, so deleting does not change the
            // sequence being iterated.
            foreach (ProfileEditor.Data.DeviceProfiles.RealTimeTagRow rtdRow in rtRow.GetRealTimeTagRows().Where(x => !lstTagIDs.Contains(x.TagID)).ToArray())
            {
                foreach (ProfileEditor.Data.DeviceProfiles.TrendTagRow ttRow in rtdRow.GetTrendTagRows()) { ttRow.Delete(); }
                foreach (ProfileEditor.Data.DeviceProfiles.PCBasedAlarmTagRow pcRow in rtdRow.GetPCBasedAlarmTagRows()) { pcRow.Delete(); }
                rtdRow.Delete();
            }

            ProfileEditor.Data.DeviceProfiles.RealTimeTagRow[] rttRows = rtRow.GetRealTimeTagRows();
            foreach (DeviceProfileTag tag in lstTags)
            {
                ProfileEditor.Data.DeviceProfiles.RealTimeTagRow rttNewRow = null;
                IEnumerable<ProfileEditor.Data.DeviceProfiles.RealTimeTagRow> lstRTTR = rttRows.Where(x => x.TagID == tag.TagRow.TagID);

                // An existing row keeps its trend and alarm children and gets only the new
                // override ID and device-tag flag.
                if (lstRTTR.Count() == 1)
                {
                    rttNewRow = lstRTTR.First();
                    rttNewRow.TagIDOverride = tag.TagOverrideRow.TagID;
                    rttNewRow.IsDeviceTypeTag = isComposite && tag.IsDeviceTypeTag;
                }
                else
                {
                    rttNewRow = ds.RealTimeTag.AddRealTimeTagRow(tag.TagRow.TagID, tag.TagRow.Type, rtRow, tag.TagOverrideRow.TagID, isComposite && tag.IsDeviceTypeTag);
                    // Only newly added realtime rows can get a trend automatically, and only when
                    // the override tag's ID is in one of the two global trend lists.
                    if (GlobalVariables.AutoSelectTrends == true)
                    {
                        if (GlobalVariables.lstAutoSelectTrends.Contains(tag.TagOverrideRow.TagID.ToString()) || GlobalVariables.lstTrendShortIntervalTags.Contains(tag.TagOverrideRow.TagID.ToString()))
                        {
                            // Adds at most one trend row, using the settings looked up for the
                            // original tag.
                            if (rttNewRow.GetTrendTagRows().Length == 0)
                            {
                                ds.TrendTag.AddTrendTagRow(rttNewRow, clsDALlib.LookupTrendSettings(tag.TagRow.TagID, tag.TagRow.Type));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reset tags, like control tags, are rebuilt from scratch: every existing row is deleted
        /// and every selected reset tag is added again.
        /// </summary>
        private static void AddResetTagsToDeviceType(ProfileEditor.Data.DeviceProfiles ds, ProfileEditor.Data.DeviceProfiles.DeviceTypeRow dtRow, IEnumerable<DeviceProfileTag> lstDeviceTypeTags, bool isComposite)
        {
            IEnumerable<DeviceProfileTag> lstTags = lstDeviceTypeTags.Where(x => x.TagOverrideRow.Type == ((int)TagType.Reset).ToString());

            if (dtRow.GetResetTagsRows().Length == 0)
            {
                ds.ResetTags.AddResetTagsRow(dtRow);
            }
            ProfileEditor.Data.DeviceProfiles.ResetTagsRow rtRow = dtRow.GetResetTagsRows()[0];

            foreach (ProfileEditor.Data.DeviceProfiles.ResetTagRow rtdRow in rtRow.GetResetTagRows())
            {
                rtdRow.Delete();
            }

            foreach (DeviceProfileTag t in lstTags)
            {
                ds.ResetTag.AddResetTagRow(t.TagRow.TagID, t.TagRow.Type, rtRow, t.TagOverrideRow.TagID, isComposite && t.IsDeviceTypeTag);
            }
        }

        /// <summary>
        /// Handles a tree node picked by the user. A leaf node carries a TagRow and is added
        /// directly; any other node is treated as a container and all leaf tags beneath it are
        /// added.
        /// </summary>
        private void AddTagToList(TreeNode tn)
        {
            if (tn == null) { return; }
            ProfileEditor.Data.Tags.TagRow tr = tn.Tag as ProfileEditor.Data.Tags.TagRow;
            if (tr == null)
            {
                // The children are copied to a stack before any of them is added, because adding a
                // tag removes its node from the tree, and the node collection cannot change while
                // foreach walks it.
                Stack<TreeNode> stackRoot = new Stack<TreeNode>();
                foreach (TreeNode tnChild in tn.Nodes)
                {
                    stackRoot.Push(tnChild);
                }

                while (stackRoot.Count > 0)
                {
                    TreeNode tnRoot = stackRoot.Pop();
                    AddTagToList(tnRoot);
                }

                return;
            }

            // The root node's Tag is the profile's DeviceTypeRow, set by LoadDeviceType, so
            // walking up from the leaf finds the device type the tag belongs to.
            TreeNode tnParent = tn;
            while (tnParent.Parent != null)
            {
                tnParent = tnParent.Parent;
            }

            ProfileEditor.Data.DeviceProfiles.DeviceTypeRow dtRow = tnParent.Tag as ProfileEditor.Data.DeviceProfiles.DeviceTypeRow;
            if (dtRow == null) { return; }

            // A tag picked from the tree starts as its own override.
            AddTagToList(dtRow, tr.TagID, tr.Type, tr.TagID);
        }

        /// <summary>
        /// Passes each category writer only the tags of this device type, matched by display name;
        /// every writer then filters by its own tag type.
        /// </summary>
        private void AddTagsToDeviceType(ProfileEditor.Data.DeviceProfiles ds, ProfileEditor.Data.DeviceProfiles.DeviceTypeRow dtRow, bool isComposite)
        {
            IEnumerable<DeviceProfileTag> lstDeviceTypeTags = _lstTags.Where(x => x.DeviceType.DeviceTypeDisplayName == dtRow.DeviceTypeDisplayName);

            AddControlTagsToDeviceType(ds, dtRow, lstDeviceTypeTags, isComposite);
            AddOnboardTagsToDeviceType(ds, dtRow, lstDeviceTypeTags, isComposite);
            AddRealtimeTagsToDeviceType(ds, dtRow, lstDeviceTypeTags, isComposite);
            AddResetTagsToDeviceType(ds, dtRow, lstDeviceTypeTags, isComposite);
        }

        /// <summary>
        /// Loads the tags the profile already holds for one device type into _lstTags. The override
        /// is looked up with the category's type, so a stored override resolves as a tag of that
        /// category.
        /// </summary>
        private bool AddTagsToList(ProfileEditor.Data.DeviceProfiles.DeviceTypeRow dpDeviceType)
        {
            bool retVal = true;
            // Only the first tag loaded for this device type selects its group in the combo box.
            // Because LoadUI calls this once per device type, the last device type that has tags
            // decides the final selection.
            bool setSelectedList = true;

            #region Realtime Tags

            foreach (ProfileEditor.Data.DeviceProfiles.RealTimeTagsRow rtsRow in dpDeviceType.GetRealTimeTagsRows())
            {
                foreach (ProfileEditor.Data.DeviceProfiles.RealTimeTagRow rtRow in rtsRow.GetRealTimeTagRows())
                {
                    if (!AddTagToList(dpDeviceType, rtRow.TagID, rtRow.Type, rtRow.TagIDOverride, rtRow.IsDeviceTypeTag, setSelectedList, ((int)TagType.RealTime).ToString())) { retVal = false; }
                    setSelectedList = false;
                }
            }

            #endregion

            #region Control Tags

            foreach (ProfileEditor.Data.DeviceProfiles.ControlTagsRow ctsRow in dpDeviceType.GetControlTagsRows())
            {
                foreach (ProfileEditor.Data.DeviceProfiles.ControlTagRow ctRow in ctsRow.GetControlTagRows())
                {
                    if (!AddTagToList(dpDeviceType, ctRow.TagID, ctRow.Type, ctRow.TagIDOverride, ctRow.IsDeviceTypeTag, setSelectedList, ((int)TagType.Control).ToString())) { retVal = false; }
                    setSelectedList = false;
                }
            }

            #endregion

            #region OB Alarm

            foreach (ProfileEditor.Data.DeviceProfiles.OnBoardAlarmTagsRow obsRow in dpDeviceType.GetOnBoardAlarmTagsRows())
            {
                foreach (ProfileEditor.Data.DeviceProfiles.OnBoardAlarmTagRow obRow in obsRow.GetOnBoardAlarmTagRows())
                {
                    if (!AddTagToList(dpDeviceType, obRow.TagID, obRow.Type, obRow.TagIDOverride, obRow.IsDeviceTypeTag, setSelectedList, ((int)TagType.OnBoardAlarm).ToString())) { retVal = false; }
                    setSelectedList = false;
                }
            }

            #endregion

            #region Reset Tags

            foreach (ProfileEditor.Data.DeviceProfiles.ResetTagsRow rtsRow in dpDeviceType.GetResetTagsRows())
            {
                foreach (ProfileEditor.Data.DeviceProfiles.ResetTagRow rtRow in rtsRow.GetResetTagRows())
                {
                    if (!AddTagToList(dpDeviceType, rtRow.TagID, rtRow.Type, rtRow.TagIDOverride, rtRow.IsDeviceTypeTag, setSelectedList, ((int)TagType.Reset).ToString())) { retVal = false; }
                    setSelectedList = false;
                }
            }

            #endregion

            return retVal;
        }

        /// <summary>
        /// These overloads fill in defaults: not a device-type tag, select its group, and an
        /// override type equal to the tag's type.
        /// </summary>
        private bool AddTagToList(ProfileEditor.Data.DeviceProfiles.DeviceTypeRow dpDeviceType, string TagID, string TagType, string OverrideID)
        {
            return AddTagToList(dpDeviceType, TagID, TagType, OverrideID, false);
        }

        private bool AddTagToList(ProfileEditor.Data.DeviceProfiles.DeviceTypeRow dpDeviceType, string TagID, string TagType, string OverrideID, bool IsDeviceTypeTag)
        {
            return AddTagToList(dpDeviceType, TagID, TagType, OverrideID, IsDeviceTypeTag, true);
        }

        private bool AddTagToList(ProfileEditor.Data.DeviceProfiles.DeviceTypeRow dpDeviceType, string TagID, string TagType, string OverrideID, bool IsDeviceTypeTag, bool setSelectedList)
        {
            return AddTagToList(dpDeviceType, TagID, TagType, OverrideID, IsDeviceTypeTag, setSelectedList, TagType);
        }

        /// <summary>
        /// Returns false only when the tag itself cannot be found; in that case nothing is added to
        /// the list or removed from the tree.
        /// </summary>
        private bool AddTagToList(ProfileEditor.Data.DeviceProfiles.DeviceTypeRow dpDeviceType, string TagID, string TagType, string OverrideID, bool IsDeviceTypeTag, bool setSelectedList, string OverrideType)
        {
            ProfileEditor.Data.Tags.TagRow tagRow = ProfileEditor.Business.clsDALlib.LookUpTag(TagID, TagType);
            if (tagRow == null) { return false; }

            ProfileEditor.Data.Tags.TagRow tagOverrideRow = ProfileEditor.Business.clsDALlib.LookUpTag(OverrideID, OverrideType);
            // An override that cannot be found falls back to the tag itself, so TagOverrideRow is
            // never null in _lstTags.
            if (tagOverrideRow == null) { tagOverrideRow = tagRow; }

            string groupName = ProfileEditor.Business.clsDALlib.LookUpGroupName(tagRow.RTMetadataField2);

            // RTMetadataField2 is the group ID; the group is registered for the combo box even if
            // this tag is later removed from the grid.
            TagGroup tgGroup = AddGroupToList(tagRow.RTMetadataField2, groupName);

            string treePath = GetTreePath(dpDeviceType, tagRow, groupName);
            // Removes the matching leaf from the tree so the tag is not offered twice; if no such
            // node exists, nothing happens.
            RemoveTagFromTree(treePath);

            DeviceProfileTag tag = new DeviceProfileTag()
            {
                DeviceType = dpDeviceType,
                IsDeviceTypeTag = IsDeviceTypeTag,
                TagRow = tagRow,
                TagOverrideRow = tagOverrideRow
            };
            _lstTags.Add(tag);

            if (setSelectedList)
            {
                // Setting SelectedItem raises SelectedIndexChanged when the index changes, which
                // refreshes the grid.
                cmbGroups.SelectedItem = tgGroup;
            }

            return true;
        }

        /// <summary>
        /// Adds a tag leaf under "device type / group / tag", reusing nodes that already exist. The
        /// leaf's Tag holds the TagRow that AddTagToList(TreeNode) uses to tell leaves from
        /// containers.
        /// </summary>
        private bool AddTagToTree(ProfileEditor.Data.DeviceProfiles.DeviceTypeRow deviceTypeRow, string tagID, string tagType)
        {
            TreeNode parentNode = PowerLogic.UserControls.PLTreeviewHelper.FindNode(tvDevices, deviceTypeRow.DeviceTypeDisplayName, tvDevices.PathSeparator);
            ProfileEditor.Data.Tags.TagRow tagRow = ProfileEditor.Business.clsDALlib.LookUpTag(tagID, tagType);

            if (parentNode == null || tagRow == null) { return false; }

            string groupName = ProfileEditor.Business.clsDALlib.LookUpGroupName(tagRow.RTMetadataField2);
            // Tags with no group name are not placed in the tree and make the caller report a
            // failure.
            if (string.IsNullOrEmpty(groupName)) { return false; }

            PowerLogic.UserControls.PLTreeviewHelper.FindOrCreateNode(PowerLogic.UserControls.PLTreeviewHelper.FindOrCreateNode(parentNode.Nodes, groupName).Nodes, tagRow.TagDisplayName).Tag = tagRow;

            return true;
        }

        /// <summary>
        /// Returns the selected group ID, or -1 when nothing is selected. RefreshDataGrid then
        /// shows only tags whose group field is -1.
        /// </summary>
        private int GetSelectedGroup()
        {
            TagGroup tgGroup = cmbGroups.SelectedItem as TagGroup;
            if (tgGroup == null) { return -1; }
            return tgGroup.ID;
        }

        /// <summary>
        /// Builds the same path AddTagToTree creates, for example "TypeA\Group1\TagX" when the
        /// separator is a backslash.
        /// </summary>
        private string GetTreePath(ProfileEditor.Data.DeviceProfiles.DeviceTypeRow dpDeviceType, ProfileEditor.Data.Tags.TagRow tagRow, string groupName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(dpDeviceType.DeviceTypeDisplayName);
            sb.Append(tvDevices.PathSeparator);
            sb.Append(groupName);
            sb.Append(tvDevices.PathSeparator);
            sb.Append(tagRow.TagDisplayName);

            return sb.ToString();
        }

        /// <summary>
        /// Fails when the global device type table has no match, or more than one match, for the
        /// display name; in that case no tree node is created and no profile tags are loaded for
        /// this type.
        /// </summary>
        private bool LoadDeviceType(ProfileEditor.Data.DeviceProfiles.DeviceTypeRow dpDeviceType)
        {
            EnumerableRowCollection<ProfileEditor.Data.DeviceTypes.DeviceTypeRow> lstResults = ProfileEditor.Business.GlobalVariables.dsDeviceTypes.DeviceType
                .Where(x => x.DeviceTypeDisplayName == dpDeviceType.DeviceTypeDisplayName);
            if (lstResults.Count() != 1) { return false; }

            ProfileEditor.Data.DeviceTypes.DeviceTypeRow deviceTypeRow = lstResults.First();

            // The root node is created before any tags are added, because both AddTagToTree and
            // the path lookups in AddTagToList start from it.
            PowerLogic.UserControls.PLTreeviewHelper.FindOrCreateNode(tvDevices.Nodes, dpDeviceType.DeviceTypeDisplayName).Tag = dpDeviceType;

            bool retVal = true;

            // The tree is filled with all tags of the type first, and the profile's stored tags
            // are removed from it afterwards.
            foreach (ProfileEditor.Data.DeviceTypes.TagRow t in deviceTypeRow.GetTagRows())
            {
                if (!AddTagToTree(dpDeviceType, t.TagID, t.Type)) { retVal = false; }
            }

            if (!AddTagsToList(dpDeviceType)) { retVal = false; }

            return retVal;
        }

        /// <summary>
        /// Grid rows carry their DeviceProfileTag in Row.Tag, and the click, double-click and
        /// removal handlers rely on that.
        /// </summary>
        private void RefreshDataGrid()
        {
            dgvTags.Rows.Clear();

            int group = GetSelectedGroup();

            foreach (DeviceProfileTag t in _lstTags.Where(x => x.TagRow.RTMetadataField2 == group))
            {
                // The values follow the column order: device type, original tag name, override
                // name, the button text and the device-tag flag.
                int rowIndex = dgvTags.Rows.Add(t.DeviceType.DeviceTypeDisplayName, t.TagRow.TagDisplayName, t.TagOverrideRow.TagDisplayName, "...", t.IsDeviceTypeTag);
                dgvTags.Rows[rowIndex].Tag = t;
            }

            // Sorts by the column showing the override name.
            dgvTags.Sort(dgvcolTagName, ListSortDirection.Ascending);
        }

        /// <summary>
        /// Moves one tag from the grid back into the tree and the working list; removing the last
        /// visible row also drops the selected group.
        /// </summary>
        private void RemoveRowFromGrid(DataGridViewRow row)
        {
            if (row == null) { return; }

            DeviceProfileTag t = row.Tag as DeviceProfileTag;
            if (t == null) { return; }

            _lstTags.Remove(t);
            AddTagToTree(t.DeviceType, t.TagRow.TagID, t.TagRow.Type);

            dgvTags.Rows.Remove(row);
            if (dgvTags.Rows.Count == 0) { RemoveSelectedGroup(); }
        }

        /// <summary>
        /// Removes every row of the selected group and then the group itself. Removing the last row
        /// calls back into this method through RemoveRowFromGrid.
        /// </summary>
        private void RemoveSelectedGroup()
        {
            int id = GetSelectedGroup();
            if (id == -1) { return; }

            // Rows are collected before removal so that the row collection does not change while
            // foreach walks it.
            Stack<DataGridViewRow> rows = new Stack<DataGridViewRow>();
            foreach (DataGridViewRow row in dgvTags.Rows)
            {
                rows.Push(row);
            }

            while (rows.Count > 0)
            {
                DataGridViewRow r = rows.Pop();
                RemoveRowFromGrid(r);
            }

            IEnumerable<TagGroup> lstResults = _lstGroups.Where(x => x.ID == id);
            if (lstResults.Count() > 0)
            {
                _lstGroups.Remove(lstResults.First());
            }

            RefreshDataGrid();
        }

        private void RemoveSelectedRow()
        {
            if (dgvTags.SelectedRows.Count == 1)
            {
                RemoveRowFromGrid(dgvTags.SelectedRows[0]);
            }
        }

        /// <summary>
        /// After removing the leaf, its group node is removed as well when it has no children left;
        /// the device type node is not removed.
        /// </summary>
        private void RemoveTagFromTree(string path)
        {
            TreeNode tn = PowerLogic.UserControls.PLTreeviewHelper.FindNode(tvDevices, path, tvDevices.PathSeparator);
            if (tn != null)
            {
                TreeNode parentNode = tn.Parent;
                tn.Remove();

                if (parentNode.Nodes.Count == 0)
                {
                    parentNode.Remove();
                }
            }
        }

        /// <summary>
        /// Checks _lstTags for duplicates by override tag ID and type, and stores a message listing
        /// the clashing entries. With several device types, tags not marked as device tags must be
        /// unique across all types, while tags marked as device tags only need to be unique within
        /// their own type. For example, override 5/type 1 on TypeA and TypeB clashes unless both
        /// are marked as device tags.
        /// </summary>
        private bool ValidateDistinctTags()
        {
            IEnumerable<string> deviceTypeNames = _lstTags.ConvertAll(x => x.DeviceType.DeviceTypeDisplayName).Distinct();
            var lstAllTags = _lstTags.Select(c => new
            {
                DeviceTypeName = c.DeviceType.DeviceTypeDisplayName,
                TagID = c.TagOverrideRow.TagID,
                TagType = c.TagOverrideRow.Type,
                IsDeviceTypeTag = c.IsDeviceTypeTag,
                Tag = c.TagOverrideRow
            });

            if (deviceTypeNames.Count() > 1)
            {
                var lstResults = lstAllTags.Where(x => !x.IsDeviceTypeTag);
                foreach (var tag in lstResults)
                {
                    var lstTags = 
                        lstResults.Where(x => x.TagID == tag.TagID && x.TagType == tag.TagType);
                    if (lstTags.Count() > 1)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine(RM.GetString("ucaddtags.missingtags.duplicatetags.msg"));
                        foreach (var t in lstTags)
                        {
                            sb.AppendLine(t.DeviceTypeName + " - " + t.Tag.TagDisplayName);
                        }
                        _lastError = sb.ToString();

                        return false;
                    }
                }

                foreach (string deviceTypeName in deviceTypeNames)
                {
                    lstResults = lstAllTags.Where(x => x.DeviceTypeName == deviceTypeName && x.IsDeviceTypeTag);
                    foreach (var tag in lstResults)
                    {
                        var lstTags = lstResults.Where(x => x.TagID == tag.TagID && x.TagType == tag.TagType);
                        if (lstTags.Count() > 1)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine(RM.GetString("ucaddtags.missingtags.duplicatetags.msg"));
                            foreach (var t in lstTags)
                            {
                                sb.AppendLine(t.DeviceTypeName + " - " + t.Tag.TagDisplayName);
                            }
                            _lastError = sb.ToString();

                            return false;
                        }
                    }
                }
            }
            else
            {
                // With a single device type, the device-tag flag is ignored and every override
                // must be unique.
                foreach (var tag in lstAllTags)
                {
                    var lstTags = lstAllTags.Where(x => x.TagID == tag.TagID && x.TagType == tag.TagType);
                    if (lstTags.Count() > 1)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine(RM.GetString("ucaddtags.missingtags.duplicatetags.msg"));
                        foreach (var t in lstTags)
                        {
                            sb.AppendLine(t.DeviceTypeName + " - " + t.Tag.TagDisplayName);
                        }
                        _lastError = sb.ToString();

                        return false;
                    }
                }
            }

            return true;
        }

        #endregion

        #region Eventhandlers

        private void btnSelect_Click(object sender, EventArgs e)
        {
            AddTagToList(tvDevices.SelectedNode);
            RefreshDataGrid();
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
            RemoveSelectedRow();
        }

        private void btnUnselectGroup_Click(object sender, EventArgs e)
        {
            RemoveSelectedGroup();
        }

        private void cmbGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshDataGrid();
        }

        /// <summary>
        /// Clicking the override button opens a tag picker limited to compatible tags. Clicking the
        /// check box copies its value into the tag.
        /// </summary>
        private void dgvTags_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) { return; }

            DataGridViewRow row = dgvTags.Rows[e.RowIndex];
            if (row == null) { return; }

            DeviceProfileTag dpTag = row.Tag as DeviceProfileTag;
            if (dpTag == null) { return; }

            if (e.ColumnIndex == dgvcolOverride.Index)
            {
                List<int> lstGroups = new List<int>() { 29, 30, 31 };
                Func<ProfileEditor.Data.Tags.TagRow, bool> FilterPredicate = null;
                // Tags in one of the listed groups may only be overridden by tags of the same
                // group; any other tag may only be overridden by a tag of the same data type that
                // is outside those groups.
                if (lstGroups.Contains(dpTag.TagRow.RTMetadataField2))
                {
                    //Filter by RTMetaData2 Field.
                    FilterPredicate = x => x.RTMetadataField2 == dpTag.TagRow.RTMetadataField2;
                }
                else
                {
                    //Filter by Datatype
                    FilterPredicate = x => x.DataType == dpTag.TagRow.DataType && !lstGroups.Contains(x.RTMetadataField2);
                }

                using (frmSelectTag frm = new frmSelectTag(FilterPredicate, true))
                {
                    frm.LoadUI(dpTag.TagOverrideRow);

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Only the in-memory tag changes here. The dataset is updated on Save,
                        // where the new override's type also decides the tag's category.
                        dpTag.TagOverrideRow = frm.SelectedTag;
                        row.Cells[dgvcolTagName.Index].Value = dpTag.TagOverrideRow.TagDisplayName;
                        dgvTags.Sort(dgvcolTagName, ListSortDirection.Ascending);
                    }
                }
            }
            else if (e.ColumnIndex == dgvcolDeviceTag.Index)
            {
                // The checkbox edit is committed first so the cell value read below includes this
                // click. Mono's check box cell enters edit mode but never marks the row dirty.
                if (dgvTags.IsCurrentRowDirty || dgvTags.IsCurrentCellInEditMode) { dgvTags.EndEdit(); }

                // A value that cannot be parsed leaves the flag unchanged.
                object cellValue = row.Cells[dgvcolDeviceTag.Index].Value;
                if (cellValue != null)
                {
                    bool isChecked = false;
                    if (bool.TryParse(cellValue.ToString(), out isChecked))
                    {
                        dpTag.IsDeviceTypeTag= isChecked;
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking a row removes it, except on the button and check box columns, where a
        /// double-click would otherwise remove the row the user is editing.
        /// </summary>
        private void dgvTags_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) { return; }
            if (e.ColumnIndex == dgvcolOverride.Index || e.ColumnIndex == dgvcolDeviceTag.Index) { return; }

            DataGridViewRow row = dgvTags.Rows[e.RowIndex];
            RemoveRowFromGrid(row);
        }

        /// <summary>
        /// Does the same as the select button: adds the selected node's tags and redraws the grid.
        /// </summary>
        private void tvDevices_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AddTagToList(tvDevices.SelectedNode);
            RefreshDataGrid();
        }

        #endregion
    }
}
