/*
 * Lets the user create a tag from scratch, create one from an existing tag, edit a custom tag, or
 * delete a custom tag that no device type uses, all working against the shared tag data sets in
 * GlobalVariables. The option buttons drive the flow: radioButton_Click offers to save pending
 * edits through SaveTag, then calls EnableOrDisableControls, which refills comboBoxTag; selecting
 * an entry there copies that row into the controls through LoadSelectedTag and LoadTag. A save
 * runs SaveTag, CreateValidatedTag, AllFieldsVerified and ValidateTag, then replaces the row in
 * dsCustomTags and writes the file. The TagHasChanged flag is raised by most controls through
 * MarkTagChanged and gates both the Save button and the save prompt. The second constructor locks
 * the form into single-tag mode, where the built row stays in memory and is handed back through
 * EditedTag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ProfileEditor.Business;
using ProfileEditor.Data;
using PowerLogic;
using PowerLogic.Globalization;
using PowerLogic.UserControls;
using PriorityTypeRow = ProfileEditor.Data.AddressSelections.PriorityTypeRow;
using TagRow = ProfileEditor.Data.Tags.TagRow;
using UnitRow = ProfileEditor.Data.Units.UnitRow;

namespace ProfileEditor.UserControls
{
    public partial class frmAddEditTagOld : PLWinForm
    {
        #region Member Variables
        /// <summary>
        /// The option whose mode is in effect. It changes only after radioButton_Click's save
        /// prompt succeeds, so while that prompt is open it can differ from the button that is
        /// Checked.
        /// </summary>
        private RadioButton _CurrentRadioButton;
        /// <summary>
        /// Display names of the device types that use the current tag, each followed by CR LF. It
        /// is empty when there are none; any text here locks the data type and blocks changes to
        /// another tag type.
        /// </summary>
        private string _ListOfDevTypes = string.Empty;
        private static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher("PowerLogic", "ProfileEditor.UserControls");

        /// <summary>
        /// The group that was selected before the latest change. comboBoxGroup_SelectedIndexChanged
        /// uses it to put the selection back when an in-use tag would change type.
        /// </summary>
        private clsGroupType _LastGroup;

        /// <summary>
        /// Keyed by tag display name. Each saved tag gets a clsGroupType holding its type number
        /// and group name, and saving the same name again only updates the group name.
        /// </summary>
        private Hashtable _htSavedTags = new Hashtable();

        /// <summary>
        /// Key of the tag to preselect, in the form "TagID_Type"; for example "12_1" splits into
        /// {"12","1"}. When it is set before Load, the form opens in Edit Existing mode.
        /// </summary>
        private string _TagToEdit = string.Empty;
        /// <summary>
        /// Row being edited, or the row produced by the last save. In single-tag mode it is the
        /// detached row built by that save.
        /// </summary>
        private TagRow _CurrentTagRow;
        /// <summary>
        /// Row passed to the single-tag constructor. Create New reloads it into the controls each
        /// time that mode is entered, and it supplies FullIECTagName and the imported-unit lookup.
        /// </summary>
        private readonly TagRow _OriginalTagRow;

        /// <summary>
        /// Regular and bold copies of the option font; radioButton_Click shows the active option in
        /// bold.
        /// </summary>
        private Font _FontRegular;
        private Font _FontBold;

        /// <summary>
        /// Set only by the second constructor. It keeps the Save button disabled, skips the save
        /// prompt when switching, and keeps saved rows out of the data set.
        /// </summary>
        private bool _forceSingleTagSave;

        /// <summary>
        /// References to both tab pages, kept so a page removed for some groups can be inserted
        /// again. They stay null until Load, and until then the group handler skips tab handling.
        /// </summary>
        private TabPage _PCBasedTabPage;
        private TabPage _RealTimeTabPage;

        private PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);

        /// <summary>
        /// Backing field for TagHasChanged; write through the property so the Save button follows
        /// it.
        /// </summary>
        private bool _bTagChanged;

        /// <summary>
        /// Units supplied by the caller that are not in dsUnits. They are listed in comboBoxUnits,
        /// and ValidateTag accepts one when the stock unit check rejects it.
        /// </summary>
        private List<UnitRow> _importedUnits = new List<UnitRow>();

        /// <summary>
        /// Load fills these arrays with the eight labels and eight combos of each tab, in slot
        /// order, so slot i pairs label i with combo i.
        /// </summary>
        private Label[] _labelRealTimeMetadataFields;
        private Label[] _lablePCBasedMetadataFields;
        private ComboBox[] _comboBoxRealTimeMetadataFields;
        private ComboBox[] _comboBoxPCBasedMetadataFields;
        #endregion

        #region Properties
        /// <summary>
        /// Tag built or loaded by the latest action; null after entering Create New or after a
        /// delete.
        /// </summary>
        public TagRow EditedTag
        {
            get { return _CurrentTagRow; }
        }

        /// <summary>
        /// Tags saved during this session, for the caller to read after the dialog closes.
        /// </summary>
        public Hashtable SavedTags
        {
            get { return _htSavedTags; }
            set { _htSavedTags = value; }
        }

        /// <summary>
        /// "TagID_Type" key of the tag to open; it is rewritten whenever the tag selection changes.
        /// </summary>
        public string TagToEdit
        {
            get { return _TagToEdit; }
            set { _TagToEdit = value; }
        }

        /// <summary>
        /// Changed-state flag that also refreshes the Save button.
        /// </summary>
        private bool TagHasChanged
        {
            get { return _bTagChanged; }
            set
            {
                _bTagChanged = value;
                // In single-tag mode the button stays disabled whatever the value.
                buttonSave.Enabled = !_forceSingleTagSave & value;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The fonts are captured after InitializeComponent so the regular font is the one the
        /// designer set on the option buttons.
        /// </summary>
        public frmAddEditTagOld()
        {
            InitializeComponent();

            HelpAssemblyName = "PLSCADA";
            InitializeResources(GlobalVariables.strResourceDir, GlobalVariables.HelpFileName());

            _FontRegular = radioButtonCreateFrom.Font;
            _FontBold = new Font(_FontRegular, FontStyle.Bold);
        }

        /// <summary>
        /// Single-tag mode: the form opens on Create New with the other modes disabled, and the
        /// name fields are seeded from tagRow. importUnits adds extra unit rows to the unit list.
        /// </summary>
        public frmAddEditTagOld(TagRow tagRow, List<UnitRow> importUnits)
            : this()
        {
            _forceSingleTagSave = true;
            // Setting Checked raises no Click, so the handler is called directly. It runs before
            // _OriginalTagRow is assigned, so this first pass does not load the row; Load does
            // that later.
            radioButtonCreateNew.Checked = true;
            radioButton_Click(radioButtonCreateNew, null);
            radioButtonEditExisting.Enabled = false;
            radioButtonDelete.Enabled = false;

            // A null list keeps the empty list created with the field.
            if (importUnits != null)
            {
                _importedUnits = importUnits;
            }

            _OriginalTagRow = tagRow;

            if (_OriginalTagRow != null)
            {
                // Dots in names are shown as backslashes, so "A.B" becomes "A\B". These
                // assignments raise TextChanged and mark the tag as changed.
                textBoxTagDisplayName.Text = _OriginalTagRow.TagDisplayName.Replace('.', '\\');
                textBoxTagName.Text = _OriginalTagRow.IECTagName.Replace('.', '\\');
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Appends a combo item built from the row's TagID and Type, both converted to long, so
        /// both must hold numeric text. SetCurrentTagRow later reads these two values back as
        /// GroupID and GroupID2 to find the row again.
        /// </summary>
        private void AddTagToList(TagRow rowTag)
        {
            clsGroupType tagGroupType = new clsGroupType(Convert.ToInt64(rowTag.TagID), rowTag.IECTagName, rowTag.TagDisplayName, Convert.ToInt64(rowTag.Type));
            comboBoxTag.Items.Add(tagGroupType);
        }

        /// <summary>
        /// Checks required fields in a fixed order: name, source tag (Create From and Edit only),
        /// display name, group, data type, format and unit. It warns about and focuses the first
        /// missing one. Text made only of whitespace counts as empty. In Delete mode, or before any
        /// mode is set, it returns true at once.
        /// </summary>
        private bool AllFieldsVerified()
        {
            if ((_CurrentRadioButton == radioButtonCreateFrom) | (_CurrentRadioButton == radioButtonCreateNew) | (_CurrentRadioButton == radioButtonEditExisting))
            {
                if (string.IsNullOrEmpty(textBoxTagName.Text.Trim()))
                {
                    RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.entertagname"),
                        _UserControlsResources.GetString("frmaddedittag.missingtag"), MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    textBoxTagName.Focus();

                    return false;
                }

                // Only these two modes need a source tag; Create New builds from nothing.
                if ((_CurrentRadioButton == radioButtonCreateFrom) | (_CurrentRadioButton == radioButtonEditExisting))
                {
                    if (comboBoxTag.SelectedIndex == -1)
                    {
                        RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.selecttag"),
                            _UserControlsResources.GetString("frmaddedittag.missingtag"), MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

                        comboBoxTag.Focus();

                        return false;
                    }
                }
                if (string.IsNullOrEmpty(textBoxTagDisplayName.Text.Trim()))
                {
                    RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.entertagdesc"),
                        _UserControlsResources.GetString("frmaddedittag.missingtag"), MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    textBoxTagDisplayName.Focus();

                    return false;
                }
                if (comboBoxGroup.SelectedIndex == -1)
                {
                    RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.selectgroup"),
                        _UserControlsResources.GetString("frmaddedittag.selectgroup2"), MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    comboBoxGroup.Focus();

                    return false;
                }
                if (comboBoxDataType.SelectedIndex == -1)
                {
                    RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.selectdatatype"),
                        _UserControlsResources.GetString("frmaddedittag.selectdatatype2"), MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    comboBoxDataType.Focus();

                    return false;
                }
                if (comboBoxCitectFormat.SelectedIndex == -1)
                {
                    RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.selectformat"),
                        _UserControlsResources.GetString("frmaddedittag.selectformat2"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    comboBoxCitectFormat.Focus();

                    return false;
                }

                if (comboBoxUnits.SelectedIndex == -1)
                {
                    RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.selectunit"), _UserControlsResources.GetString("frmaddedittag.selectunit2"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    comboBoxUnits.Focus();

                    return false;
                }

            }

            return true;
        }

        /// <summary>
        /// Builds a detached row from the controls. It returns null when a required field is
        /// missing or ValidateTag rejects the row. TagID is not set here; SaveTag assigns it
        /// afterwards.
        /// </summary>
        private TagRow CreateValidatedTag(clsGroupType groupNameType)
        {
            if (!AllFieldsVerified())
            {
                return null;
            }

            // Must be performed after verification of selected group since the "category/type"
            // is based off the grouptype
            string category = string.Empty;
            // Maps the group name to a TagType number, the same mapping as GetGroupType. Any group
            // other than the three named ones becomes RealTime.
            switch (groupNameType.GroupName)
            {
                case "Onboard Alarm":
                    category = ((int)TagType.OnBoardAlarm).ToString();
                    break;
                case "Controls":
                    category = ((int)TagType.Control).ToString();
                    break;
                case "Resets":
                    category = ((int)TagType.Reset).ToString();
                    break;
                default:
                    category = ((int)TagType.RealTime).ToString();
                    break;
            }

            //and we need to figure out what the priorityID is
            var selectedUnitsItem = (clsGroupType)(comboBoxUnits.SelectedItem);
            var priorityDataRowView = (DataRowView)(comboBoxPriority.SelectedItem);
            var priorityRow = (PriorityTypeRow)priorityDataRowView.Row;

            // NewRow gives a row with the table's columns but does not add it to the table.
            // SaveTag later copies its ItemArray into the table.
            var retTag = GlobalVariables.dsCustomTags.Tag.NewRow() as TagRow;
            retTag.BeginEdit();
            {
                retTag.CitectFormat = comboBoxCitectFormat.Text.Trim();
                retTag.DataType = comboBoxDataType.Text.Trim();
                // The unit's GroupID is stored as a short; the N/A unit has GroupID 0.
                retTag.EngUnits = (short)selectedUnitsItem.GroupID;
                retTag.IECTagName = textBoxTagName.Text.Trim();
                retTag.Off_String = textBoxOffText.Text.Trim();
                retTag.On_String = textBoxOnText.Text.Trim();
                retTag.Priority = priorityRow.id;
                retTag.TagDisplayName = textBoxTagDisplayName.Text.Trim();
                retTag.Type = category;
                retTag.IgnoreConv = checkBoxIgnoreConv.Checked;

                // The on and off texts are stored as null when their boxes are disabled (not
                // DIGITAL, or a Controls or Resets group) or empty, so text left over from another
                // group is dropped.
                if (!textBoxOnText.Enabled || string.IsNullOrEmpty(retTag.On_String))
                {
                    retTag.SetOn_StringNull();
                }
                if (!textBoxOffText.Enabled || string.IsNullOrEmpty(retTag.Off_String))
                {
                    retTag.SetOff_StringNull();
                }

                // The group ID goes into RTMetadataField2. The other metadata columns come from
                // the tab combos.
                PopulateRealTimeFields(retTag, (int)groupNameType.GroupID);
                PopulateAlarmFields(retTag);
            }
            retTag.EndEdit();

            // ValidateTag shows its own message when it fails.
            return ValidateTag(retTag) ? retTag : null;
        }

        /// <summary>
        /// Builds the validator over both tag data sets. In Edit mode, when a tag is selected and
        /// _TagToEdit splits into exactly two parts, the ID and type of the tag being edited are
        /// passed as well; otherwise the two-argument form is used.
        /// </summary>
        private TagValidator CreateValidator(TagRow retTag)
        {
            if ((_CurrentRadioButton == radioButtonEditExisting)
                && ((comboBoxTag.SelectedItem as clsGroupType) != null))
            {
                string[] TagParts = null;
                if (!String.IsNullOrEmpty(_TagToEdit))
                {
                    TagParts = _TagToEdit.Split('_');
                }

                // A key such as "a_b_c" splits into three parts and falls through to the plain
                // validator.
                if ((TagParts != null)
                    && (TagParts.Length == 2))
                {
                    return new TagValidator(
                        retTag,
                        TagParts[0],
                        TagParts[1],
                        new[]
                        {
                            GlobalVariables.dsTags,
                            GlobalVariables.dsCustomTags
                        });
                }
            }

            return new TagValidator(retTag, new[] { GlobalVariables.dsTags, GlobalVariables.dsCustomTags });
        }

        /// <summary>
        /// This function will enable or disable controls per the selected radio button.
        /// </summary>
        private void EnableOrDisableControls(RadioButton prevRadioButton)
        {
            // Every control starts enabled, and the branch for the chosen mode then turns off what
            // does not apply. Save starts enabled except in single-tag mode.
            labelCitectFormat.Enabled = true;
            comboBoxCitectFormat.Enabled = true;
            labelDataType.Enabled = true;
            comboBoxDataType.Enabled = true;
            labelTagDisplayName.Enabled = true;
            textBoxTagDisplayName.Enabled = true;
            labelGroup.Enabled = true;
            comboBoxGroup.Enabled = true;
            checkBoxIgnoreConv.Enabled = true;
            labelPriority.Enabled = true;
            comboBoxPriority.Enabled = true;
            buttonSave.Enabled = !_forceSingleTagSave;
            labelTag.Enabled = true;
            comboBoxTag.Enabled = true;
            labelTagName.Enabled = true;
            textBoxTagName.Enabled = true;
            labelUnits.Enabled = true;
            comboBoxUnits.Enabled = true;
            checkBoxDisplayAdvancedSelections.Enabled = true;
            tabControl1.Enabled = true;

            // Delete is enabled only in Delete mode and the device-type list only in Edit mode, so
            // both start off.
            buttonDelete.Enabled = false;
            buttonListDeviceTypes.Enabled = false;

            // Create New has no source tag. It clears the tag list, the current row and the
            // device-type list, so EnableOrDisableSpecialControls can unlock the data type and
            // priority.
            if (radioButtonCreateNew.Checked)
            {
                labelDeletionNote.Visible = false;
                comboBoxTag.Enabled = false;
                comboBoxTag.Items.Clear();
                labelTag.Enabled = false;
                labelTag.Text = string.Empty;
                _CurrentTagRow = null;
                _ListOfDevTypes = string.Empty;

                EnableOrDisableSpecialControls();

                // Coming from Edit or Delete, the fields showed an existing tag, so the names and
                // metadata are reset. Coming from Create From, they are kept as a starting point.
                if ((prevRadioButton == radioButtonEditExisting) | (prevRadioButton == radioButtonDelete))
                {
                    textBoxTagName.Text = string.Empty;
                    textBoxTagDisplayName.Text = string.Empty;

                    SetMetadataFieldsToNA();
                }

                // In single-tag mode the caller's row is reloaded each time this mode is entered.
                if (_OriginalTagRow != null)
                {
                    LoadTag(_OriginalTagRow);
                }
            }
            else if (radioButtonCreateFrom.Checked)
            {
                labelDeletionNote.Visible = false;
                labelTag.Text = _UserControlsResources.GetString("frmaddedittag.createfromtag");
                // LoadTagsList also selects an entry and loads it into the fields.
                LoadTagsList();
                // LoadTag does not overwrite the name in this mode, so the name shown for an
                // edited tag is cleared; the copy then needs a new name.
                if ((prevRadioButton == radioButtonEditExisting) | (prevRadioButton == radioButtonDelete))
                {
                    textBoxTagName.Text = string.Empty;
                }
            }
            else if (radioButtonEditExisting.Checked)
            {
                labelDeletionNote.Visible = false;
                buttonListDeviceTypes.Enabled = true;

                labelTag.Text = _UserControlsResources.GetString("frmaddedittag.groupboxoptions.labeltag.text");
                LoadTagsList();

                // With no custom tags there is nothing to save over.
                if (comboBoxTag.Items.Count == 0)
                {
                    buttonSave.Enabled = false;
                }
            }
            else if (radioButtonDelete.Checked)
            {
                // Delete mode disables all editing. Only the tag combo and the Delete button stay
                // usable, and the cleared text boxes show no tag.
                labelDeletionNote.Visible = true;
                labelTag.Text = _UserControlsResources.GetString("frmaddedittag.deletetagname");
                LoadTagsList();
                buttonDelete.Enabled = true;

                textBoxTagName.Text = string.Empty;
                textBoxTagDisplayName.Text = string.Empty;
                labelCitectFormat.Enabled = false;
                comboBoxCitectFormat.Enabled = false;
                labelDataType.Enabled = false;
                comboBoxDataType.Enabled = false;
                labelTagDisplayName.Enabled = false;
                textBoxTagDisplayName.Enabled = false;
                labelGroup.Enabled = false;
                comboBoxGroup.Enabled = false;
                checkBoxIgnoreConv.Enabled = false;
                labelPriority.Enabled = false;
                comboBoxPriority.Enabled = false;
                buttonSave.Enabled = false;
                labelTagName.Enabled = false;
                textBoxTagName.Enabled = false;
                labelUnits.Enabled = false;
                comboBoxUnits.Enabled = false;
                labelDataTypeNote.Visible = false;
                checkBoxDisplayAdvancedSelections.Enabled = false;
                tabControl1.Enabled = false;
            }
            // Runs last because the branches above may have changed the group or the data type.
            EnableOrDisableOnOffText();

            // Processes pending window messages so the new enabled states repaint before the
            // handler returns.
            Application.DoEvents();
        }

        /// <summary>
        /// The on and off texts are enabled only when not deleting, a group and a data type are
        /// selected, the group is neither Controls nor Resets, and the data type text is exactly
        /// "DIGITAL". For example, Onboard Alarm with DIGITAL enables them, while Controls disables
        /// them whatever the data type.
        /// </summary>
        private void EnableOrDisableOnOffText()
        {
            clsGroupType groupType = comboBoxGroup.SelectedItem as clsGroupType;
            if (!radioButtonDelete.Checked
                && (groupType != null)
                && comboBoxDataType.SelectedItem != null
                && groupType.GroupName != "Controls"
                && groupType.GroupName != "Resets"
                && comboBoxDataType.SelectedItem.ToString() == "DIGITAL")
            {
                textBoxOnText.Enabled = true;
                labelOnText.Enabled = true;
                textBoxOffText.Enabled = true;
                labelOffText.Enabled = true;
            }
            else
            {
                textBoxOnText.Enabled = false;
                labelOnText.Enabled = false;
                textBoxOffText.Enabled = false;
                labelOffText.Enabled = false;
            }
        }

        /// <summary>
        /// Forces and locks values that the group or the device-type usage dictate. Controls and
        /// Resets force the priority row with ID 1; Onboard Alarm, Controls and Resets force the
        /// data type row with ID 1; a tag used by device types locks the data type and shows the
        /// note.
        /// </summary>
        private void EnableOrDisableSpecialControls()
        {
            bool haveDevTypes = false;
            bool shouldDisableDataType = false;
            bool shouldUseFixedPriority = false;

            if (!String.IsNullOrEmpty(_ListOfDevTypes.Trim()))
            {
                haveDevTypes = true;
            }

            if (comboBoxGroup.SelectedItem != null)
            {
                clsGroupType groupType = (clsGroupType)(comboBoxGroup.SelectedItem);

                if ((groupType.GroupName == "Controls")
                    || (groupType.GroupName == "Resets"))
                {
                    shouldDisableDataType = true;
                    shouldUseFixedPriority = true;

                    //select write-only priority
                    PriorityTypeRow writeOnlyPriorityRow = GlobalVariables.dsAddressSelections.PriorityType.FindByid(1);//write-only
                    // If that priority's name is not listed, FindStringExact gives -1 and the
                    // priority selection is cleared.
                    if (writeOnlyPriorityRow != null)
                    {
                        comboBoxPriority.SelectedIndex = comboBoxPriority.FindStringExact(writeOnlyPriorityRow.DisplayName);
                    }
                }

                if ((groupType.GroupName == "Onboard Alarm")
                    || (groupType.GroupName == "Controls")
                    || (groupType.GroupName == "Resets"))
                {
                    shouldDisableDataType = true;

                    //select 'digital' data type
                    var dataTypeRow = GlobalVariables.dsCustomTagSelections.DataType.Select(
                                          GlobalVariables.dsCustomTagSelections.DataType.IDColumn.ColumnName + " = 1") as CustomTagSelections.DataTypeRow[]; //digital
                    // The data type is forced only when exactly one row matches.
                    if ((dataTypeRow != null)
                        && (dataTypeRow.Length == 1))
                    {
                        comboBoxDataType.SelectedIndex = comboBoxDataType.FindStringExact(dataTypeRow[0].Name);
                    }
                }
            }

            // A combo is locked only when it actually has a selection, so a forced value that was
            // not found leaves it editable.
            if (haveDevTypes
                || shouldDisableDataType)
            {
                if (haveDevTypes)
                {
                    labelDataTypeNote.Visible = true;
                }

                // Priority is locked only for Controls and Resets. Otherwise it is re-enabled,
                // unless Delete mode keeps it off.
                if (shouldUseFixedPriority
                    && comboBoxPriority.SelectedIndex != -1)
                {
                    comboBoxPriority.Enabled = false;
                }
                else if (!radioButtonDelete.Checked)
                {
                    comboBoxPriority.Enabled = true;
                }

                if (comboBoxDataType.SelectedIndex != -1)
                {
                    comboBoxDataType.Enabled = false;
                }
            }
            else
            {
                // Nothing forces a value here, so both combos unlock, except in Delete mode where
                // EnableOrDisableControls keeps them disabled.
                if (!radioButtonDelete.Checked)
                {
                    comboBoxDataType.Enabled = true;
                    comboBoxPriority.Enabled = true;
                }

                labelDataTypeNote.Visible = false;
            }
        }

        /// <summary>
        /// Returns the TagType number of a group as text, or empty for null. Two groups outside the
        /// three named ones both map to RealTime and so compare equal; for example, Generic I/O and
        /// any other such group give the same value.
        /// </summary>
        private static string GetGroupType(clsGroupType groupTypeGroup)
        {
            if (groupTypeGroup == null)
            {
                return string.Empty;
            }

            switch (groupTypeGroup.GroupName)
            {
                case "Onboard Alarm":
                    return ((int)TagType.OnBoardAlarm).ToString();

                case "Controls":
                    return ((int)TagType.Control).ToString();

                case "Resets":
                    return ((int)TagType.Reset).ToString();

                default:
                    return ((int)TagType.RealTime).ToString();
            }
        }

        /// <summary>
        /// This function will check which device types are using the selected custom tag
        /// and populate the _ListOfDevTypes with the device type names
        /// </summary>
        private void GetListOfAssociatedDeviceTypes()
        {
            // The list is cleared first, so outside Edit mode, or with no current row, it stays
            // empty and the controls unlock.
            _ListOfDevTypes = string.Empty;

            if ((_CurrentRadioButton != radioButtonEditExisting) || (_CurrentTagRow == null))
            {
                EnableOrDisableSpecialControls();
                return;
            }

            // A device-type entry matches only when both TagID and Type match, since IDs alone can
            // repeat across tag types.
            IEnumerable<DeviceTypes.TagRow> devTypes = GlobalVariables.dsDeviceTypes.Tag
                                                .Where(c => ((c.TagID == _CurrentTagRow.TagID) && (c.Type == _CurrentTagRow.Type)));

            foreach (DeviceTypes.DeviceTypeRow row in devTypes.Select(c => c.DeviceTypeRow))
            {
                // With two device types "A" and "B" this builds "A\r\nB\r\n", which
                // buttonListDeviceTypes_Click shows as is.
                _ListOfDevTypes = _ListOfDevTypes + row.DeviceTypeDisplayName + "\r\n";
            }

            //re-evaluate whether to disable certain controls due to associated device types
            EnableOrDisableSpecialControls();
        }

        /// <summary>
        /// Hands out custom tag IDs by counting down from GlobalVariables.iNextCustomTagID and
        /// skipping IDs already in dsCustomTags. For example, with the counter at 100, 100 taken
        /// and 99 free, it returns "99" and stores 98 for the next call. The new counter is also
        /// written back to the appSettings of the config file.
        /// </summary>
        private static string GetNextTagID()
        {
            string tagID = string.Empty;

            // TagID is compared as a quoted string in the row filter.
            var TagRow = (TagRow[])GlobalVariables.dsCustomTags.Tag.Select("TagID = '" +
                                              GlobalVariables.iNextCustomTagID + "'");

            //Find an open ID
            while (TagRow.Length != 0)
            {
                GlobalVariables.iNextCustomTagID--;

                TagRow = (TagRow[])GlobalVariables.dsCustomTags.Tag.Select("TagID = '" +
                                              GlobalVariables.iNextCustomTagID + "'");
            }

            // The returned ID is the first free value, taken before the counter moves on.
            tagID = GlobalVariables.iNextCustomTagID.ToString();

            //Decrement ID for next item in list
            GlobalVariables.iNextCustomTagID--;

            //Open the config file
            var fileMap = new ExeConfigurationFileMap
            {
                ExeConfigFilename = GlobalVariables.strConfigFileLocation + "\\ProfileEditor.exe.config"
            };
            // Opens the config file through a file map so the file at strConfigFileLocation is
            // edited, not the config of the running program.
            System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(fileMap,
                ConfigurationUserLevel.None);

            // get a reference to the appSettings section
            var appSection = (AppSettingsSection)config.GetSection("appSettings");
            // Without an appSettings section the counter advances only in memory.
            if (appSection != null)
            {
                // change the app key's value to the new value
                appSection.Settings["NextCustomTagID"].Value =
                                        GlobalVariables.iNextCustomTagID.ToString();

                //save the new info to the config file
                config.Save();
            }

            return tagID;
        }

        /// <summary>
        /// The combo is bound to the shared default view of the PriorityType table. The filter is
        /// cleared and the sort set first, so every row shows, ordered by id, whatever another
        /// screen left on that view.
        /// </summary>
        private void LoadComboBoxPriority()
        {
            // Reset the filter to get all data
            GlobalVariables.dsAddressSelections.PriorityType.DefaultView.RowFilter = string.Empty;

            // Sort it by id
            GlobalVariables.dsAddressSelections.PriorityType.DefaultView.Sort =
                GlobalVariables.dsAddressSelections.PriorityType.idColumn.ColumnName;

            comboBoxPriority.DataSource = GlobalVariables.dsAddressSelections.PriorityType.DefaultView;
            comboBoxPriority.DisplayMember =
                GlobalVariables.dsAddressSelections.PriorityType.DisplayNameColumn.ColumnName;

            // The initial priority is the row with ID 2.
            comboBoxPriority.SelectedIndex = comboBoxPriority.FindStringExact(GlobalVariables.dsAddressSelections.PriorityType.FindByid(2).DisplayName);
        }

        /// <summary>
        /// Fills the format and data type lists and selects index 0 of each. Both combos are
        /// Sorted, so index 0 is the alphabetically first name, not the first table row. Setting
        /// the data type raises its change handler, which marks the tag as changed.
        /// </summary>
        private void LoadCustomTagSelections()
        {
            comboBoxCitectFormat.Items.Clear();
            foreach (CustomTagSelections.CitectFormatRow row in GlobalVariables.dsCustomTagSelections.CitectFormat.Rows)
            {
                comboBoxCitectFormat.Items.Add(row.Name);
            }
            if (comboBoxCitectFormat.Items.Count > 0)
            {
                comboBoxCitectFormat.SelectedIndex = 0;
            }

            comboBoxDataType.Items.Clear();
            foreach (CustomTagSelections.DataTypeRow row in GlobalVariables.dsCustomTagSelections.DataType.Rows)
            {
                comboBoxDataType.Items.Add(row.Name);
            }
            if (comboBoxDataType.Items.Count > 0)
            {
                comboBoxDataType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Called from Load and whenever the Advanced check box changes. Existing selections are
        /// kept by their text.
        /// </summary>
        private void LoadMetadataFields()
        {
            LoadRealTimeMetadataFields();
            LoadPCBasedMetadataFields();
        }

        /// <summary>
        /// Gives one slot to each alarm field row, in table order. The label takes the field's
        /// display name and the combo's Tag takes its ID, which later code uses to tell bound slots
        /// from unused ones. Items come from the field's first selections row, and Advanced items
        /// are listed only when the check box is set.
        /// </summary>
        private void LoadPCBasedMetadataFields()
        {
            int i = 0;
            foreach (MetadataFields.PCBasedAndOnboardAlarmFieldRow pcBasedAndOnboardAlarmFieldRow in GlobalVariables.dsMetadataFields.PCBasedAndOnboardAlarmField)
            {
                _lablePCBasedMetadataFields[i].Text = pcBasedAndOnboardAlarmFieldRow.DisplayName;
                _comboBoxPCBasedMetadataFields[i].Tag = pcBasedAndOnboardAlarmFieldRow.ID;

                // The text is read before Items.Clear, because clearing drops the selection.
                string existingTextField = _comboBoxPCBasedMetadataFields[i].Text;
                _comboBoxPCBasedMetadataFields[i].Items.Clear();

                MetadataFields.PCBasedAndOnboardAlarmSelectionsRow[] PCBasedAndOnboardAlarmSelectionsRows =
                   pcBasedAndOnboardAlarmFieldRow.GetPCBasedAndOnboardAlarmSelectionsRows();
                if (PCBasedAndOnboardAlarmSelectionsRows.Length != 0)
                {
                    foreach (MetadataFields.PCBasedAndOnboardAlarmSelectionRow PCBasedAndOnboardAlarmSelectionRow in PCBasedAndOnboardAlarmSelectionsRows[0].GetPCBasedAndOnboardAlarmSelectionRows())
                    {
                        if ((PCBasedAndOnboardAlarmSelectionRow.Advanced == false) ||
                            ((PCBasedAndOnboardAlarmSelectionRow.Advanced) &&
                             (checkBoxDisplayAdvancedSelections.Checked)))
                        {
                            var item = new clsGroupType(Convert.ToInt32(PCBasedAndOnboardAlarmSelectionRow.ID),
                                                        PCBasedAndOnboardAlarmSelectionRow.Name,
                                                        PCBasedAndOnboardAlarmSelectionRow.DisplayName);
                            _comboBoxPCBasedMetadataFields[i].Items.Add(item);
                        }
                    }
                    // The previous choice is selected again by text. If it is no longer listed,
                    // for example an Advanced choice after Advanced was unchecked, it is added as
                    // a plain string so the selection survives.
                    if (!string.IsNullOrEmpty(existingTextField.Trim()))
                    {
                        _comboBoxPCBasedMetadataFields[i].SelectedIndex =
                            _comboBoxPCBasedMetadataFields[i].FindStringExact(existingTextField);
                        if (_comboBoxPCBasedMetadataFields[i].SelectedIndex == -1)
                        {
                            _comboBoxPCBasedMetadataFields[i].Items.Add(existingTextField);
                            _comboBoxPCBasedMetadataFields[i].SelectedIndex =
                                _comboBoxPCBasedMetadataFields[i].FindStringExact(existingTextField);
                        }
                    }
                    else
                    {
                        // With no previous choice the N/A entry is preferred. The fifth slot
                        // (index 4) then tries the value from clsDALlib.LookUpOBMetadataValue, and
                        // any other slot falls back to the first item.
                        _comboBoxPCBasedMetadataFields[i].SelectedIndex =
                            _comboBoxPCBasedMetadataFields[i].FindStringExact(_UserControlsResources.GetString("frmaddedittag.na"));
                        if (_comboBoxPCBasedMetadataFields[i].SelectedIndex == -1)
                        {
                            if (i == 4)
                            {
                                _comboBoxPCBasedMetadataFields[i].SelectedIndex =
                                    _comboBoxPCBasedMetadataFields[i].FindStringExact(
                                        clsDALlib.LookUpOBMetadataValue(4, 2, false));
                            }
                            if ((_comboBoxPCBasedMetadataFields[i].SelectedIndex == -1) && (_comboBoxPCBasedMetadataFields[i].Items.Count > 0))
                                _comboBoxPCBasedMetadataFields[i].SelectedIndex = 0;
                        }
                    }
                }

                ++i;
            }
            // Slots beyond the number of field rows get no Tag and their combos are hidden.
            for (int j = i; j < 8; j++)
            {
                _comboBoxPCBasedMetadataFields[j].Visible = false;
            }
        }

        /// <summary>
        /// Fills the real-time tab like the alarm tab, except that the field named "Group Name"
        /// fills comboBoxGroup and takes no slot. So rows [A, Group Name, B] put A in slot 0, the
        /// groups in comboBoxGroup, and B in slot 1.
        /// </summary>
        private void LoadRealTimeMetadataFields()
        {
            int i = 0;
            foreach (MetadataFields.RealTimeMetadataFieldRow realTimeMetadataFieldRow in GlobalVariables.dsMetadataFields.RealTimeMetadataField)
            {
                string existingTextField;
                if (realTimeMetadataFieldRow.Name == "Group Name")
                {
                    // The group combo's current text is kept before it is cleared, just like a
                    // slot's.
                    existingTextField = comboBoxGroup.Text;
                    comboBoxGroup.Items.Clear();
                }
                else
                {
                    _labelRealTimeMetadataFields[i].Text = realTimeMetadataFieldRow.DisplayName;
                    _comboBoxRealTimeMetadataFields[i].Tag = realTimeMetadataFieldRow.ID;
                    existingTextField = _comboBoxRealTimeMetadataFields[i].Text;
                    _comboBoxRealTimeMetadataFields[i].Items.Clear();
                }

                MetadataFields.RealTimeSelectionsRow[] RealTimeSelectionsRows =
                   realTimeMetadataFieldRow.GetRealTimeSelectionsRows();
                if (RealTimeSelectionsRows.Length != 0)
                {
                    foreach (MetadataFields.RealTimeSelectionRow realTimeSelectionRow in RealTimeSelectionsRows[0].GetRealTimeSelectionRows())
                    {
                        if ((realTimeSelectionRow.Advanced == false) ||
                            ((realTimeSelectionRow.Advanced) && (checkBoxDisplayAdvancedSelections.Checked)))
                        {
                            var item = new clsGroupType(Convert.ToInt32(realTimeSelectionRow.ID), realTimeSelectionRow.Name,
                                                        realTimeSelectionRow.DisplayName);
                            if (realTimeMetadataFieldRow.Name == "Group Name")
                            {
                                comboBoxGroup.Items.Add(item);
                            }
                            else
                            {
                                _comboBoxRealTimeMetadataFields[i].Items.Add(item);
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(existingTextField.Trim()))
                    {
                        if (realTimeMetadataFieldRow.Name == "Group Name")
                        {
                            // SetGroup selects without running the group change handler, so a
                            // reload does not trigger the in-use check or the tab changes.
                            SetGroup(existingTextField);
                        }
                        else
                        {
                            _comboBoxRealTimeMetadataFields[i].SelectedIndex =
                                _comboBoxRealTimeMetadataFields[i].FindStringExact(existingTextField);
                            if (_comboBoxRealTimeMetadataFields[i].SelectedIndex == -1)
                            {
                                _comboBoxRealTimeMetadataFields[i].Items.Add(existingTextField);
                                _comboBoxRealTimeMetadataFields[i].SelectedIndex =
                                    _comboBoxRealTimeMetadataFields[i].FindStringExact(existingTextField);
                            }
                        }
                    }
                    else
                    {
                        if (realTimeMetadataFieldRow.Name == "Group Name")
                        {
                            // An empty group defaults to the entry whose name matches the
                            // localized "miscellaneous" text.
                            SetGroup(_UserControlsResources.GetString("frmaddedittag.miscellaneous"));
                        }
                        else
                        {
                            // An empty slot prefers N/A, then the first item.
                            _comboBoxRealTimeMetadataFields[i].SelectedIndex =
                                _comboBoxRealTimeMetadataFields[i].FindStringExact(_UserControlsResources.GetString("frmaddedittag.na"));
                            if ((_comboBoxRealTimeMetadataFields[i].SelectedIndex == -1) &&
                                (_comboBoxRealTimeMetadataFields[i].Items.Count > 0))
                                _comboBoxRealTimeMetadataFields[i].SelectedIndex = 0;
                        }
                    }
                }

                // Only non-group fields move to the next slot.
                if (realTimeMetadataFieldRow.Name != "Group Name")
                {
                    ++i;
                }
            }
            for (int j = i; j < 8; j++)
            {
                _comboBoxRealTimeMetadataFields[j].Visible = false;
            }
        }

        /// <summary>
        /// Looks the row up again from the selected item, which also refreshes the device-type list
        /// and the locks, then copies the row into the controls.
        /// </summary>
        private void LoadSelectedTag()
        {
            SetCurrentTagRow();
            LoadTag(_CurrentTagRow);
        }

        /// <summary>
        /// This function will load the inputed tag. This Ui is used for both
        /// existing tags and new tags
        /// </summary>
        /// <param name="tagRow">input row to load</param>
        private void LoadTag(TagRow tagRow)
        {
            // A null row is ignored. Each column is matched to its combo by exact text, so a
            // stored value missing from a list leaves that combo with no selection.
            if (tagRow != null)
            {
                //Get Tag Unit
                string unitName = GetUnitName(tagRow);

                // The group is found from RTMetadataField2, the column PopulateRealTimeFields
                // fills with the group ID.
                string GroupName = clsDALlib.LookUpGroupName(tagRow.RTMetadataField2);

                comboBoxCitectFormat.SelectedIndex = comboBoxCitectFormat.FindStringExact(tagRow.CitectFormat);
                comboBoxDataType.SelectedIndex = comboBoxDataType.FindStringExact(tagRow.DataType);
                textBoxTagDisplayName.Text = tagRow.TagDisplayName.Replace('.', '\\');
                SetGroup(GroupName);
                comboBoxPriority.SelectedIndex = comboBoxPriority.FindStringExact(GlobalVariables.dsAddressSelections.PriorityType.FindByid(tagRow.Priority).DisplayName);

                textBoxOnText.Text = tagRow.IsOn_StringNull() ? string.Empty : tagRow.On_String;
                textBoxOffText.Text = tagRow.IsOff_StringNull() ? string.Empty : tagRow.Off_String;

                // Only Edit and Delete show the stored name. Create New and Create From keep the
                // name the user typed.
                if (radioButtonEditExisting.Checked | radioButtonDelete.Checked)
                {
                    textBoxTagName.Text = tagRow.IECTagName;
                }
                // An empty unit name (ID 0, an unknown ID, or an unmatched imported unit) selects
                // the N/A entry.
                if (!string.IsNullOrEmpty(unitName))
                {
                    comboBoxUnits.SelectedIndex = comboBoxUnits.FindStringExact(unitName);
                }
                else
                {
                    comboBoxUnits.SelectedIndex = comboBoxUnits.FindStringExact(_UserControlsResources.GetString("frmaddedittag.na"));
                }
                checkBoxIgnoreConv.Checked = tagRow.IgnoreConv;

                // j walks the six real-time columns in slot order: slot 0 reads RTMetadataField1,
                // slot 1 reads RTMetadataField3, and so on up to RTMetadataField7, because Field2
                // holds the group. j also advances for slots with no Tag, so positions stay
                // aligned.
                int j = 0;
                int[] realTimeMetadataFields = new[] { tagRow.RTMetadataField1, tagRow.RTMetadataField3, tagRow.RTMetadataField4, tagRow.RTMetadataField5, tagRow.RTMetadataField6, tagRow.RTMetadataField7 };
                foreach (ComboBox comboBoxRealTimeMetadataField in _comboBoxRealTimeMetadataFields)
                {
                    if (comboBoxRealTimeMetadataField.Tag == null)
                    {
                        ++j;
                        continue;
                    }

                    MetadataFields.RealTimeMetadataFieldRow[] realTimeMetadataFieldRow =
                       (MetadataFields.RealTimeMetadataFieldRow[])GlobalVariables.dsMetadataFields.RealTimeMetadataField.Select("ID =" + comboBoxRealTimeMetadataField.Tag);
                    if (realTimeMetadataFieldRow.Length != 0)
                    {
                        MetadataFields.RealTimeSelectionsRow[] RealTimeSelectionsRows =
                           realTimeMetadataFieldRow[0].GetRealTimeSelectionsRows();
                        if (RealTimeSelectionsRows.Length != 0)
                        {
                            // The selection is found by the field's selections set and the stored
                            // ID. A value not currently listed, such as a hidden Advanced one, is
                            // added so it still shows.
                            MetadataFields.RealTimeSelectionRow realTimeSelectionRow =
                                GlobalVariables.dsMetadataFields.RealTimeSelection.FindByRealTimeSelections_IdID(RealTimeSelectionsRows[0].RealTimeSelections_Id,
                                                                                                                 realTimeMetadataFields[j]);
                            if (realTimeSelectionRow != null)
                            {
                                var item = new clsGroupType(realTimeSelectionRow.ID, realTimeSelectionRow.Name,
                                                            realTimeSelectionRow.DisplayName);
                                comboBoxRealTimeMetadataField.SelectedIndex =
                                    comboBoxRealTimeMetadataField.FindStringExact(item.DisplayName);
                                if (comboBoxRealTimeMetadataField.SelectedIndex == -1)
                                {
                                    comboBoxRealTimeMetadataField.Items.Add(item);
                                    comboBoxRealTimeMetadataField.SelectedIndex =
                                        comboBoxRealTimeMetadataField.FindStringExact(item.DisplayName);
                                }
                            }
                        }

                        ++j;
                    }
                }

                // Same walk for the alarm tab: slot i reads OBMetadataField(i+1).
                j = 0;
                int[] pcBasedMetadataFields = new[] { tagRow.OBMetadataField1, tagRow.OBMetadataField2, tagRow.OBMetadataField3, tagRow.OBMetadataField4, tagRow.OBMetadataField5, tagRow.OBMetadataField6 };
                foreach (ComboBox comboBoxPCBasedMetadataField in _comboBoxPCBasedMetadataFields)
                {
                    if (comboBoxPCBasedMetadataField.Tag == null)
                    {
                        ++j;
                        continue;
                    }

                    MetadataFields.PCBasedAndOnboardAlarmFieldRow[] pcBasedAndOnboardAlarmFieldRow =
                       (MetadataFields.PCBasedAndOnboardAlarmFieldRow[])GlobalVariables.dsMetadataFields.PCBasedAndOnboardAlarmField.Select("ID =" + comboBoxPCBasedMetadataField.Tag);
                    if (pcBasedAndOnboardAlarmFieldRow.Length != 0)
                    {
                        MetadataFields.PCBasedAndOnboardAlarmSelectionsRow[] PCBasedAndOnboardAlarmSelectionsRows =
                           pcBasedAndOnboardAlarmFieldRow[0].GetPCBasedAndOnboardAlarmSelectionsRows();
                        if (PCBasedAndOnboardAlarmSelectionsRows.Length != 0)
                        {
                            MetadataFields.PCBasedAndOnboardAlarmSelectionRow pcBasedAndOnboardAlarmSelectionRow =
                                GlobalVariables.dsMetadataFields.PCBasedAndOnboardAlarmSelection.FindByIDPCBasedAndOnboardAlarmSelections_Id(pcBasedMetadataFields[j],
                                                                                                                                              PCBasedAndOnboardAlarmSelectionsRows[0].PCBasedAndOnboardAlarmSelections_Id);

                            //Backwards compatibility path
                            if ((pcBasedAndOnboardAlarmSelectionRow == null) && (pcBasedAndOnboardAlarmFieldRow[0].ID == 4))
                            {
                                pcBasedAndOnboardAlarmSelectionRow =
                                    GlobalVariables.dsMetadataFields.PCBasedAndOnboardAlarmSelection.
                                    FindByIDPCBasedAndOnboardAlarmSelections_Id(2, //Variable Name
                                                                                PCBasedAndOnboardAlarmSelectionsRows[0].PCBasedAndOnboardAlarmSelections_Id);
                            }

                            if (pcBasedAndOnboardAlarmSelectionRow != null)
                            {
                                var item = new clsGroupType(pcBasedAndOnboardAlarmSelectionRow.ID,
                                                            pcBasedAndOnboardAlarmSelectionRow.Name,
                                                            pcBasedAndOnboardAlarmSelectionRow.DisplayName);
                                comboBoxPCBasedMetadataField.SelectedIndex =
                                    comboBoxPCBasedMetadataField.FindStringExact(item.DisplayName);
                                if (comboBoxPCBasedMetadataField.SelectedIndex == -1)
                                {
                                    comboBoxPCBasedMetadataField.Items.Add(item);
                                    comboBoxPCBasedMetadataField.SelectedIndex =
                                        comboBoxPCBasedMetadataField.FindStringExact(item.DisplayName);
                                }
                            }
                        }

                        ++j;
                    }
                }

                // The setters above raised the change flag, so it is cleared; a freshly loaded tag
                // counts as unchanged.
                TagHasChanged = false;
            }
        }

        /// <summary>
        /// Negative unit IDs, when a caller row exists, are looked up among the imported units and
        /// need exactly one match. Other non-zero IDs come from dsUnits, and 0 gives an empty name.
        /// For example, EngUnits -3 in single-tag mode with one imported unit of Id -3 returns that
        /// unit's display name.
        /// </summary>
        private string GetUnitName(TagRow tagRow)
        {
            string unitName = string.Empty;

            if ((tagRow.EngUnits < 0) && (_OriginalTagRow != null))
            {
                if (_importedUnits != null)
                {
                    var matchingUnits = _importedUnits.Where(x => x.Id == tagRow.EngUnits);
                    if (matchingUnits.Count() == 1)
                    {
                        unitName = matchingUnits.First().DisplayName;
                    }
                }
            }
            else
            {
                if (tagRow.EngUnits != 0)
                {
                    var unitRow = GlobalVariables.dsUnits.Unit.FindById(tagRow.EngUnits);
                    if (unitRow != null)
                    {
                        unitName = unitRow.DisplayName;
                    }
                }
            }

            return unitName;
        }

        /// <summary>
        /// Refills comboBoxTag and selects an entry. The current display name is tried first; if it
        /// is empty, the row named by _TagToEdit is used.
        /// </summary>
        private void LoadTagsList()
        {
            Cursor = Cursors.WaitCursor;

            //used to select the last added/saved tag
            string tagToEditName = textBoxTagDisplayName.Text.Trim();
            // The default one-element array makes the two-part test fail when there is no key.
            string[] TagParts = new[] { string.Empty };
            if (!String.IsNullOrEmpty(_TagToEdit))
            {
                TagParts = _TagToEdit.Split('_');
            }

            tagToEditName = LoadTagsList(tagToEditName, TagParts);

            // An unmatched name selects the first entry, and the selection handler then loads it
            // into the fields.
            SetSelectedTagComboBox(tagToEditName);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Custom tags are always listed. In Delete mode any custom tag referenced by a device type
        /// is skipped, and built-in tags are added only for Create From. The key match applies only
        /// when no display name was given; for example, key "12_1" picks the custom row with TagID
        /// "12" and Type "1".
        /// </summary>
        private string LoadTagsList(string tagToEditName, string[] TagParts)
        {
            comboBoxTag.Items.Clear();

            //Always do the custom tags
            foreach (TagRow rowTag in GlobalVariables.dsCustomTags.Tag.Rows)
            {
                if ((radioButtonDelete.Checked) &&
                    (GlobalVariables.dsDeviceTypes.Tag.Count(
                        x => ((x.TagID == rowTag.TagID) && (x.Type == rowTag.Type))) > 0))
                {
                    continue;    //do not load tags that are associated with device types in 'Delete mode'
                }

                //Add to drop down
                AddTagToList(rowTag);

                if (string.IsNullOrEmpty(tagToEditName)
                    && (TagParts.Length == 2)
                    && (rowTag.TagID == TagParts[0])
                    && (rowTag.Type == TagParts[1]))
                {
                    tagToEditName = rowTag.TagDisplayName;
                }
            }

            //Only load defaults when creating from an existing tag
            if (radioButtonCreateFrom.Checked)
            {
                foreach (TagRow rowTag in GlobalVariables.dsTags.Tag.Rows)
                {
                    //Add to drop down
                    AddTagToList(rowTag);
                }
            }

            return tagToEditName;
        }

        /// <summary>
        /// Rebuilds the unit list from dsUnits, then the imported units, then an N/A item with ID
        /// 0. The combo is Sorted, so the order shown is alphabetical. The previous selection is
        /// restored by display name; if it is gone, the first item is used.
        /// </summary>
        private void LoadUnitsList()
        {
            Cursor = Cursors.WaitCursor;
            clsGroupType selectedItemName = comboBoxUnits.SelectedItem as clsGroupType;

            comboBoxUnits.Items.Clear();

            //Always do the custom units
            foreach (UnitRow unitRow in GlobalVariables.dsUnits.Unit.Rows)
            {
                //Add to drop down
                var item = new clsGroupType(Convert.ToInt64(unitRow.Id), unitRow.Name, unitRow.DisplayName);
                comboBoxUnits.Items.Add(item);
            }

            foreach (UnitRow unitRow in _importedUnits)
            {
                //Add to drop down
                var item = new clsGroupType(Convert.ToInt64(unitRow.Id), unitRow.Name, unitRow.DisplayName);
                comboBoxUnits.Items.Add(item);
            }

            //Support for no unit selections
            var naItem = new clsGroupType(0, _UserControlsResources.GetString("frmaddedittag.na"), _UserControlsResources.GetString("frmaddedittag.na"));
            comboBoxUnits.Items.Add(naItem);

            //Select first row by default if no 'previous' selections
            if (comboBoxUnits.Items.Count > 0)
            {
                // The first item is selected before any restore, so the combo is never left
                // without a selection when items exist.
                comboBoxUnits.SelectedIndex = 0;
            }

            //Verify 'previous' selection exists
            if (selectedItemName != null)
            {
                //Select the last item
                comboBoxUnits.SelectedIndex = comboBoxUnits.FindStringExact(selectedItemName.DisplayName);

                //Use the first one again
                if ((comboBoxUnits.SelectedIndex == -1) && (comboBoxUnits.Items.Count > 0))
                {
                    comboBoxUnits.SelectedIndex = 0;
                }
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Slot i writes its selected ID into OBMetadataField(i+1). Slots with no Tag or no
        /// selection are skipped but still advance i, so the column a slot writes never shifts;
        /// skipped columns keep the new row's defaults.
        /// </summary>
        private void PopulateAlarmFields(TagRow retTag)
        {
            string[] pcBasedMetadataFields = new[]
            {
                "OBMetadataField1",
                "OBMetadataField2",
                "OBMetadataField3",
                "OBMetadataField4",
                "OBMetadataField5",
                "OBMetadataField6"
            };

            int i = 0;
            foreach (ComboBox comboBoxPCBasedMetadataField in _comboBoxPCBasedMetadataFields)
            {
                if ((comboBoxPCBasedMetadataField.Tag == null) || (comboBoxPCBasedMetadataField.SelectedIndex == -1))
                {
                    ++i;
                    continue;
                }

                clsGroupType groupType = (clsGroupType)comboBoxPCBasedMetadataField.SelectedItem;
                retTag[pcBasedMetadataFields[i]] = groupType.GroupID;
                ++i;
            }
        }

        /// <summary>
        /// Writes the group ID to RTMetadataField2, then slot 0 to Field1, slot 1 to Field3, and so
        /// on up to slot 5 to Field7, the same mapping LoadTag reads.
        /// </summary>
        private void PopulateRealTimeFields(TagRow retTag, int groupID)
        {
            string[] realTimeMetadataFields = new[]
            {
                "RTMetadataField1",
                "RTMetadataField3",
                "RTMetadataField4",
                "RTMetadataField5",
                "RTMetadataField6",
                "RTMetadataField7"
            };

            int i = 0;

            retTag.RTMetadataField2 = groupID;

            foreach (ComboBox comboBoxRealTimeMetadataField in _comboBoxRealTimeMetadataFields)
            {
                if ((comboBoxRealTimeMetadataField.Tag == null) || (comboBoxRealTimeMetadataField.SelectedIndex == -1))
                {
                    ++i;
                    continue;
                }

                clsGroupType groupType = (clsGroupType)comboBoxRealTimeMetadataField.SelectedItem;
                retTag[realTimeMetadataFields[i]] = groupType.GroupID;
                ++i;
            }
        }

        /// <summary>
        /// Replaces a combo entry after a rename. It returns false when the old name is not listed,
        /// so the caller reloads the whole list.
        /// </summary>
        private bool ReloadTagInList(string oldTagDisplayName, TagRow newTag)
        {
            if (RemoveTagFromList(oldTagDisplayName))
            {
                AddTagToList(newTag);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Removes the first entry whose text exactly matches the name.
        /// </summary>
        private bool RemoveTagFromList(string oldTagDisplayName)
        {
            int index = comboBoxTag.FindStringExact(oldTagDisplayName);
            if (index >= 0)
            {
                comboBoxTag.Items.RemoveAt(index);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true when the caller may go on: nothing changed, the user declined, Delete mode,
        /// or a successful save. It returns false only when checks fail. prompt asks first, which
        /// is used when switching mode or tag; bClosingForm skips refreshing the list.
        /// </summary>
        private bool SaveTag(bool prompt, bool bClosingForm)
        {
            // Nothing changed, so there is nothing to save, except in single-tag mode, where the
            // row is always rebuilt.
            if (TagHasChanged == false && !_forceSingleTagSave)
            {
                return true;
            }

            // Single-tag mode never saves on a prompt; only the Save & Exit button builds the row.
            if (_forceSingleTagSave && prompt)
            {
                return true;
            }

            // Declining counts as success, so the switch goes ahead and the edits are dropped.
            if (prompt && RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.savetag"),
                            _UserControlsResources.GetString("frmaddeditdeviceprofile.confirm"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return true;
            }

            if (!AllFieldsVerified())
            {
                return false;
            }

            // Delete mode has nothing to save; buttonDelete_Click does the removal.
            if (_CurrentRadioButton == radioButtonDelete)
            {
                return true;
            }

            // Captured before _CurrentTagRow is replaced, so the old combo entry can be found.
            string strCurrentTagDisplayName = _CurrentTagRow != null ? _CurrentTagRow.TagDisplayName : string.Empty;

            // AllFieldsVerified has confirmed that a group is selected.
            clsGroupType groupType = (clsGroupType)comboBoxGroup.SelectedItem;
            TagRow retTag = CreateValidatedTag(groupType);
            if (retTag == null)
            {
                return false;
            }

            // Create From always gets a new ID, even though the source row is current, so the
            // source tag is never overwritten.
            bool newTag = ((_CurrentTagRow == null) || (_CurrentRadioButton == radioButtonCreateFrom));
            retTag.TagID = newTag ? GetNextTagID() : _CurrentTagRow.TagID;

            // Carries the caller row's FullIECTagName into the new row.
            if ((_OriginalTagRow != null) && (!string.IsNullOrEmpty(_OriginalTagRow.FullIECTagName)))
            {
                retTag.FullIECTagName = _OriginalTagRow.FullIECTagName;
            }

            if (_forceSingleTagSave) //use in-memory tag row only
            {
                _CurrentTagRow = retTag;
            }
            else
            {
                // If needed delete the old row
                if (newTag)
                {
                    // A new tag has no device types, so the locks are lifted.
                    _ListOfDevTypes = string.Empty;
                    EnableOrDisableSpecialControls();
                }
                else
                {
                    // The old row is removed and the change accepted before the replacement with
                    // the same TagID is loaded. The table then holds only the new row.
                    GlobalVariables.dsCustomTags.Tag.RemoveTagRow(_CurrentTagRow);
                    GlobalVariables.dsCustomTags.AcceptChanges();
                }

                // LoadDataRow copies the values into the table; since the old row is already gone,
                // this adds a row.
                _CurrentTagRow = GlobalVariables.dsCustomTags.Tag.LoadDataRow(retTag.ItemArray, false) as TagRow;

                SaveTagsToDataSet();

                UpdateSaveTagsHashTable(groupType);

                // When the form is closing, the list refresh is skipped.
                if (!bClosingForm)
                {
                    //add Tag to combbox
                    bool bReloadResults = true;
                    // In Edit mode the combo entry is renamed in place. With no previous display
                    // name the whole list is reloaded.
                    if (_CurrentRadioButton == radioButtonEditExisting)
                    {
                        if (!string.IsNullOrEmpty(strCurrentTagDisplayName))
                        {
                            bReloadResults = ReloadTagInList(strCurrentTagDisplayName, _CurrentTagRow);
                        }
                        else
                        {
                            bReloadResults = false;
                        }
                    }

                    // After a save the form moves to Edit Existing on the saved tag. The flag is
                    // cleared first, so the switch's save prompt returns at once. If Edit was
                    // already active, the click does nothing and only the selection below changes.
                    if (bReloadResults)
                    {
                        string strNewTagDisplayName = textBoxTagDisplayName.Text.Trim();
                        radioButtonEditExisting.Checked = true;
                        TagHasChanged = false;
                        radioButton_Click(radioButtonEditExisting, null);
                        SetSelectedTagComboBox(strNewTagDisplayName);
                    }
                    else
                    {
                        LoadTagsList();
                    }
                }
            }

            // Reloading the controls may have raised the flag again, so it is cleared here.
            TagHasChanged = false;

            return true;
        }

        /// <summary>
        /// Writes dsCustomTags to its file through clsDALlib. A failure is shown and logged, not
        /// thrown, so the calling save still reports success.
        /// </summary>
        private void SaveTagsToDataSet()
        {
            if (!clsDALlib.SaveCustomTagsDataSet())
            {
                RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.unabletosavefile") + GlobalVariables.strProfileEditorDataLocation + "\\CustomTags.xml", _UserControlsResources.GetString("frmaddeditdeviceprofile.error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                // log it
                _ePublisher.Publish(new PMOApplicationException("frmAddEditTag - SaveTagsToDataSet(): Unable to save file: " + GlobalVariables.strProfileEditorDataLocation + "\\CustomTags.xml", EventLogEntryType.Error), null, null);
            }
        }

        /// <summary>
        /// Looks up the row for the selected item using its GroupID and GroupID2 values. The result
        /// is null when nothing is selected or no row is found. It then refreshes the device-type
        /// list, which also updates the locks.
        /// </summary>
        private void SetCurrentTagRow()
        {
            _CurrentTagRow = null;
            var selectedTagsItem = (clsGroupType)(comboBoxTag.SelectedItem);
            if (selectedTagsItem != null)
            {
                var TagRow = clsDALlib.LookUpTag(selectedTagsItem.GroupID.ToString(),
                                                 selectedTagsItem.GroupID2.ToString());
                if (TagRow != null)
                {
                    _CurrentTagRow = TagRow;
                }
            }

            GetListOfAssociatedDeviceTypes();
        }

        /// <summary>
        /// The handler is detached while selecting, so a selection made by code does not run the
        /// in-use check, the tab switching or the change flag. A name that is not found leaves no
        /// group selected.
        /// </summary>
        private void SetGroup(string strGroupDisplayName)
        {
            comboBoxGroup.SelectedIndexChanged -= comboBoxGroup_SelectedIndexChanged;
            comboBoxGroup.SelectedIndex = comboBoxGroup.FindStringExact(strGroupDisplayName);
            comboBoxGroup.SelectedIndexChanged += comboBoxGroup_SelectedIndexChanged;
        }

        /// <summary>
        /// Real-time slots fall back to the "miscellaneous" entry when N/A is missing. Alarm slots
        /// with no N/A entry end with no selection.
        /// </summary>
        private void SetMetadataFieldsToNA()
        {
            foreach (ComboBox comboBoxRealTimeMetadataField in _comboBoxRealTimeMetadataFields)
            {
                comboBoxRealTimeMetadataField.SelectedIndex =
                    comboBoxRealTimeMetadataField.FindStringExact(_UserControlsResources.GetString("frmaddedittag.na"));
                if (comboBoxRealTimeMetadataField.SelectedIndex == -1)
                    comboBoxRealTimeMetadataField.SelectedIndex =
                        comboBoxRealTimeMetadataField.FindStringExact(_UserControlsResources.GetString("frmaddedittag.miscellaneous"));
            }

            foreach (ComboBox comboBoxPCBasedMetadataField in _comboBoxPCBasedMetadataFields)
            {
                comboBoxPCBasedMetadataField.SelectedIndex =
                    comboBoxPCBasedMetadataField.FindStringExact(_UserControlsResources.GetString("frmaddedittag.na"));
            }
        }

        /// <summary>
        /// -1 becomes the first item when the list has any; an empty list stays at -1.
        /// </summary>
        private void SetSelectedTagComboBox(int index)
        {
            if ((index == -1) && (comboBoxTag.Items.Count > 0))
            {
                index = 0;
            }
            comboBoxTag.SelectedIndex = index;

            // The designer wires only OpenDialog on this combo, so the selection handler is called
            // directly.
            comboBoxTag_SelectedIndexChanged(null, null);
        }

        private void SetSelectedTagComboBox(string displayName)
        {
            // Selects by exact display name; an unmatched name falls back to the first entry.
            SetSelectedTagComboBox(comboBoxTag.FindStringExact(displayName));
        }

        /// <summary>
        /// A tag saved again under the same display name only gets its group name updated. A
        /// renamed tag is added under its new name.
        /// </summary>
        private void UpdateSaveTagsHashTable(clsGroupType groupNameType)
        {
            if (!_htSavedTags.ContainsKey(_CurrentTagRow.TagDisplayName))
            {
                _htSavedTags.Add(_CurrentTagRow.TagDisplayName,
                                 new clsGroupType(Convert.ToInt32(_CurrentTagRow.Type), groupNameType.GroupName,
                                                  _CurrentTagRow.TagDisplayName));
            }
            else
            {
                clsGroupType groupType = (clsGroupType)_htSavedTags[_CurrentTagRow.TagDisplayName];
                groupType.GroupName = groupNameType.GroupName;
                _htSavedTags[_CurrentTagRow.TagDisplayName] = groupType;
            }
        }

        /// <summary>
        /// When ValidateAll fails, reports the first failing check in this order: format, data
        /// type, unit, tag name (first character, duplicate, invalid characters), then display name
        /// (duplicate, invalid characters). It then focuses that field.
        /// </summary>
        private bool ValidateTag(TagRow retTag)
        {
            //attempt to verify all
            TagValidator tagValidator = CreateValidator(retTag);
            bool returnVal = tagValidator.ValidateAll();
            if (returnVal)
            {
                return true;
            }

            bool failedBecauseOfImportUnitUse = false;
            // This predicate is evaluated only when ValidateEngUnits fails, because && stops early
            // otherwise. It sets the flag when an imported unit has the selected unit's display
            // name.
            Func<UnitRow, bool> unitUsesImportUnitName = x =>
            {
                var result = (x.DisplayName == ((clsGroupType)comboBoxUnits.SelectedItem).DisplayName);
                if (result)
                {
                    failedBecauseOfImportUnitUse = true;
                }
                return result;
            };

            //report the first failed check
            if (!tagValidator.ValidateCitectFormat())
            {
                RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.selectformat"),
                    _UserControlsResources.GetString("frmaddedittag.selectformat2"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                comboBoxCitectFormat.Focus();
            }
            else if (!tagValidator.ValidateDataType())
            {
                RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.selectdatatype"),
                    _UserControlsResources.GetString("frmaddedittag.selectdatatype2"), MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                comboBoxDataType.Focus();
            }
            else if (!tagValidator.ValidateEngUnits() && !_importedUnits.Any(unitUsesImportUnitName))
            {
                RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.selectunit"),
                    _UserControlsResources.GetString("frmaddedittag.selectunit2"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                comboBoxUnits.Focus();
            }
            else if (!tagValidator.ValidateIECName())
            {
                if (!tagValidator.ValidateIECNameFirstCharacter())
                {
                    RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.invalidtagname3"), _UserControlsResources.GetString("frmaddedittag.invalidtagname2"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    textBoxTagName.Focus();
                }
                else if (!tagValidator.ValidateIECNameForDuplicate())
                {
                    RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.duplicatetag"),
                        _UserControlsResources.GetString("frmaddedittag.duplicatetag2"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    textBoxTagName.Focus();
                }
                else if (!tagValidator.ValidateIECNameForInvalidCharacters())
                {
                    RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.invalidtagname"),
                        _UserControlsResources.GetString("frmaddedittag.invalidtagname2"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    textBoxTagName.Focus();
                }
            }
            else if (!tagValidator.ValidateTagDisplayName())
            {
                if (!tagValidator.ValidateTagDisplayNameForDuplicate())
                {
                    RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.duplicatetagdesc"),
                        _UserControlsResources.GetString("frmaddedittag.duplicatetag2"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    textBoxTagDisplayName.Focus();
                }
                else if (!tagValidator.ValidateTagDisplayNameForInvalidCharacters())
                {
                    RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.invalidtagdesc"),
                        _UserControlsResources.GetString("frmaddedittag.invalidtagname2"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    textBoxTagDisplayName.Focus();
                }
            }

            // A rejected unit is excused only when an imported unit matched and both name checks
            // pass. For example, if only the unit check fails and the unit is imported, no message
            // appears and the result is true; if the format also fails, the chain stops there, the
            // flag is never set, and the result is false.
            return failedBecauseOfImportUnitUse && tagValidator.ValidateIECName() && tagValidator.ValidateTagDisplayName();
        }

        #endregion

        #region Events

        /// <summary>
        /// The unit dialog may add units, so the list is rebuilt. The change flag is put back
        /// because rebuilding the selection would otherwise mark the tag as changed.
        /// </summary>
        private void buttonAddUnit_Click(object sender, EventArgs e)
        {
            bool prevTagsChangedValue = TagHasChanged;

            using (frmAddEditUnits frm = new frmAddEditUnits())
            {
                frm.ShowDialog();
            }

            LoadUnitsList();

            TagHasChanged = prevTagsChangedValue;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// This function will remove the selected tag
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (comboBoxTag.SelectedIndex == -1)
            {
                RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.selecttag"),
                    _UserControlsResources.GetString("frmaddedittag.missingtag"), MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                comboBoxTag.Focus();

                return;
            }

            DialogResult msgResult = RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.deletetag"),
                            _UserControlsResources.GetString("frmaddeditdeviceprofile.confirm"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (msgResult == DialogResult.Yes)
            {
                GlobalVariables.dsCustomTags.Tag.RemoveTagRow(_CurrentTagRow);
                SaveTagsToDataSet();
                _CurrentTagRow = null;
                LoadTagsList();
            }
        }

        /// <summary>
        /// This function displays all the dev types associated with the selected tag
        /// </summary>
        private void buttonListDeviceTypes_Click(object sender, EventArgs e)
        {
            if (_CurrentTagRow == null)
            {
                RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.selecttag"),
                    _UserControlsResources.GetString("frmaddedittag.missingtag"), MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                comboBoxTag.Focus();

                return;
            }

            using (frmDisplayListOld form = new frmDisplayListOld())
            {
                form.CaptionText = _UserControlsResources.GetString("frmdisplaylist.devicetypes");
                form.LabelText = _UserControlsResources.GetString("frmdisplaylist.listofdevicetypes");
                form.ListText = _ListOfDevTypes;
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// The dialog closes with OK only if the save succeeds. Saving with the closing flag skips
        /// the list refresh.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (SaveTag(false, true))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// A save that fails checks leaves the form open with the message shown.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveTag(false, false);
        }

        /// <summary>
        /// The on and off texts depend on the DIGITAL data type.
        /// </summary>
        private void comboBoxDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            TagHasChanged = true;
            EnableOrDisableOnOffText();
        }

        /// <summary>
        /// In Edit mode, for a tag used by device types, a change that moves the tag to another
        /// TagType is reverted. Moving between two groups that both map to RealTime is allowed;
        /// moving from Generic I/O to Controls is not.
        /// </summary>
        private void comboBoxGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region 'In Use' Protection for device groups
            if (_LastGroup != null)
            {
                if ((_CurrentRadioButton == radioButtonEditExisting) &&
                    !string.IsNullOrEmpty(_ListOfDevTypes))
                {
                    string prevGroupID = GetGroupType(_LastGroup);
                    var selectedGroup = comboBoxGroup.SelectedItem as clsGroupType;
                    string selectedGroupID = GetGroupType(selectedGroup);

                    if (prevGroupID != selectedGroupID)
                    {
                        RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddedittag.cannotchangegroup.msg"),
                            _UserControlsResources.GetString("frmaddedittag.cannotchangegroup.title"), MessageBoxButtons.OK,
                            MessageBoxIcon.Information);

                        SetGroup(_LastGroup.DisplayName);
                        return;
                    }
                }
            }
            #endregion

            // Set before the null check, so clearing the group also counts as a change.
            TagHasChanged = true;

            if (comboBoxGroup.SelectedItem == null)
            {
                return;
            }

            var groupType = (clsGroupType)comboBoxGroup.SelectedItem;

            EnableOrDisableOnOffText();
            EnableOrDisableSpecialControls();

            // The group is recorded only after it passes the in-use check.
            _LastGroup = groupType;

            // Before Load captures the tab pages there is nothing to show or hide.
            if ((_RealTimeTabPage == null) || (_PCBasedTabPage == null))
            {
                return;
            }

            // These four groups hide the real-time tab.
            if (groupType.GroupName == "Generic I/O" || groupType.GroupName == "Controls"
                || groupType.GroupName == "Onboard Alarm" || groupType.GroupName == "Resets")
            {
                labelPriority.Text = _UserControlsResources.GetString("frmaddedittag.groupboxsettings.labelprioritynosample.text");
                tabControl1.TabPages.Remove(_RealTimeTabPage);
            }
            else
            {
                if (!tabControl1.TabPages.Contains(_RealTimeTabPage))
                {
                    labelPriority.Text = _UserControlsResources.GetString("frmaddedittag.groupboxsettings.labelpriority.text");
                    tabControl1.TabPages.Insert(0, _RealTimeTabPage);
                }
            }

            comboBoxGroup.Focus();

            // This condition holds for every group except Controls and Resets, so only those two
            // hide the alarm tab.
            if (groupType.GroupName == "Onboard Alarm"
                || (groupType.GroupName != "Controls" && groupType.GroupName != "Resets"))
            {
                if (!tabControl1.TabPages.Contains(_PCBasedTabPage))
                {
                    // With no tabs left, the page goes first.
                    if (tabControl1.TabCount == 0)
                    {
                        tabControl1.TabPages.Insert(0, _PCBasedTabPage);
                    }
                    else
                    {
                        //  May have been inserted by the above else clause, in which case
                        //  we don't want to accidentally shove it in front.
                        tabControl1.TabPages.Insert(1, _PCBasedTabPage);
                    }
                }
            }
            else
            {
                tabControl1.TabPages.Remove(_PCBasedTabPage);
            }

            comboBoxGroup.Focus();
        }

        /// <summary>
        /// This function will let the user pick a tag from the tag selection dialog
        /// </summary>
        private void comboBoxTag_OpenDialog(object sender, EventArgs e)
        {
            if (comboBoxTag.Items.Count == 0)
            {
                return;
            }

            //the return value determines whether to 
            //proceed with the change of combo box data
            bool blRetVal = true;

            // After the dialog the flag is restored. In Create From it returns to its earlier
            // value; otherwise it returns to false, because the save step has already run.
            bool orgTagHasChanged = TagHasChanged;
            if (_CurrentRadioButton != radioButtonCreateFrom)
            {
                orgTagHasChanged = false;
                blRetVal = SaveTag(true, false);
            }
            if (!blRetVal)
            {
                return;

            }
            // Captured once, so the filter uses the mode that was active when the dialog opened.
            bool hide = radioButtonDelete.Checked;

            using (var form = new frmSelectTag(
                    (x) =>
                    {
                        if (hide && (GlobalVariables.dsDeviceTypes.Tag.Count(y => ((y.TagID == x.TagID) && (y.Type == x.Type))) > 0))
                        {
                            return false;
                        }
                        return true;
                    }, radioButtonCreateFrom.Checked
                ))
            {
                var tagName = comboBoxTag.Text;
                var tagRowsFromCustom = GlobalVariables.dsCustomTags.Tag.Where(x => x.TagDisplayName == tagName);
                if (tagRowsFromCustom.Count() == 0)
                {
                    tagRowsFromCustom = GlobalVariables.dsTags.Tag.Where(x => x.TagDisplayName == tagName);
                }

                form.LoadUI(tagRowsFromCustom.FirstOrDefault());
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Choosing through SetSelectedTagComboBox also loads the tag into the fields.
                    SetSelectedTagComboBox(form.SelectedTag.TagDisplayName);
                }
            }
            TagHasChanged = orgTagHasChanged;
        }

        /// <summary>
        /// Loads the chosen tag and rebuilds _TagToEdit as "GroupID_type". For example, item
        /// GroupID 12 in an Onboard Alarm group gives "12_" followed by the OnBoardAlarm number.
        /// The row is then looked up once more, which refreshes the device-type list and the locks.
        /// </summary>
        private void comboBoxTag_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxTag.SelectedIndex == -1)
            {
                return;
            }

            // Cleared before loading, so the validator and list code do not use the previous tag's
            // key.
            _TagToEdit = string.Empty;

            LoadSelectedTag();

            // LoadTag clears the flag when it finds a row; outside Create From it is cleared again
            // here.
            if (_CurrentRadioButton != radioButtonCreateFrom)
            {
                TagHasChanged = false;
            }

            var groupType = comboBoxGroup.SelectedItem as clsGroupType;
            var tagToEditLocal = comboBoxTag.SelectedItem as clsGroupType;

            if ((groupType != null) && (tagToEditLocal != null))
            {
                string groupTypeID = GetGroupType(groupType);

                _TagToEdit = tagToEditLocal.GroupID + "_" + groupTypeID;
            }

            SetCurrentTagRow();
        }

        /// <summary>
        /// Reloads both tabs so Advanced items appear or disappear; current choices are kept by
        /// text.
        /// </summary>
        private void checkBoxDisplayAdvancedSelections_CheckedChanged(object sender, EventArgs e)
        {
            LoadMetadataFields();
        }

        private void frmAddEditTag_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// This function will load the controls that are displayed within this ui.
        /// </summary>
        private void frmAddEditTag_Load(object sender, EventArgs e)
        {
            //Load the group for RT and PC Based Metadata
            _labelRealTimeMetadataFields = new[] { labelRealTimeMetadataField1, labelRealTimeMetadataField2, labelRealTimeMetadataField3, labelRealTimeMetadataField4, labelRealTimeMetadataField5, labelRealTimeMetadataField6, labelRealTimeMetadataField7, labelRealTimeMetadataField8 };
            _lablePCBasedMetadataFields = new[] { labelPCBasedMetadataField1, labelPCBasedMetadataField2, labelPCBasedMetadataField3, labelPCBasedMetadataField4, labelPCBasedMetadataField5, labelPCBasedMetadataField6, labelPCBasedMetadataField7, labelPCBasedMetadataField8 };
            _comboBoxRealTimeMetadataFields = new[] { comboBoxRealTimeMetadataField1, comboBoxRealTimeMetadataField2, comboBoxRealTimeMetadataField3, comboBoxRealTimeMetadataField4, comboBoxRealTimeMetadataField5, comboBoxRealTimeMetadataField6, comboBoxRealTimeMetadataField7, comboBoxRealTimeMetadataField8 };
            _comboBoxPCBasedMetadataFields = new[] { comboBoxPCBasedMetadataField1, comboBoxPCBasedMetadataField2, comboBoxPCBasedMetadataField3, comboBoxPCBasedMetadataField4, comboBoxPCBasedMetadataField5, comboBoxPCBasedMetadataField6, comboBoxPCBasedMetadataField7, comboBoxPCBasedMetadataField8 };

            LoadCustomTagSelections();
            LoadMetadataFields();

            // Captured after the metadata load, so group changes during that load skip tab
            // switching.
            _RealTimeTabPage = tabPageRealTimeMetadata;
            _PCBasedTabPage = tabPagePCBased;

            LoadUnitsList();

            LoadComboBoxPriority();

            if (string.IsNullOrEmpty(_TagToEdit))
            {
                radioButtonCreateNew.Checked = true;
            }
            else
            {
                radioButtonEditExisting.Checked = true;
            }

            if (_OriginalTagRow == null)
            {
                TagHasChanged = false;
            }
            else
            {
                LoadTag(_OriginalTagRow);
                TagHasChanged = true;
            }
            // Setting Checked does not raise Click, and Mono clicks no option on first focus.
            radioButton_Click(radioButtonCreateNew.Checked ? radioButtonCreateNew : radioButtonEditExisting, null);
        }

        /// <summary>
        /// Marks the current tag as changed.
        /// </summary>
        private void MarkTagChanged(object sender, System.EventArgs e)
        {
            // Shared change handler for the text boxes, combos and check box wired in the
            // designer.
            TagHasChanged = true;
        }

        /// <summary>
        /// This function will determine if the user has selected-off
        /// a tag properly and then will enable or disable the controls
        /// according to the radio button that triggered this event
        /// </summary>
        private void radioButton_Click(object sender, EventArgs e)
        {
            // Ignores senders that are not option buttons, and clicks on the option that is
            // already active.
            RadioButton currentRadioButton = sender as RadioButton;
            if (currentRadioButton == null)
            {
                return;
            }

            //if the user changes the radio button then we need to
            //change which radio button is bolded.
            if (currentRadioButton != _CurrentRadioButton)
            {

                // The bold font moves to the clicked option before the save prompt.
                radioButtonCreateNew.Font = _FontRegular;
                radioButtonCreateFrom.Font = _FontRegular;
                radioButtonDelete.Font = _FontRegular;
                radioButtonEditExisting.Font = _FontRegular;

                currentRadioButton.Font = _FontBold;

                // Pending edits are offered for saving before the mode changes. The flag is
                // cleared before the controls reload and again afterwards, so the reload itself
                // does not mark the tag as changed.
                if (SaveTag(true, false))
                {
                    TagHasChanged = false;
                    RadioButton prevRadioButton = _CurrentRadioButton;
                    // The previous option is passed along so EnableOrDisableControls can tell
                    // where the user came from.
                    _CurrentRadioButton = currentRadioButton;
                    EnableOrDisableControls(prevRadioButton);
                    //Loading the controls may have marked the tag as modified
                    TagHasChanged = false;
                }
                else
                {
                    // If the checks failed, the earlier option is checked again, and the edits
                    // stay on screen to be fixed.
                    _CurrentRadioButton.Checked = true;
                }
            }
        }
        #endregion
    }
}
