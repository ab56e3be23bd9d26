/*
 * Builds a grid's columns from functionality metadata and re-raises the grid's events as the
 * control's own. A setup option id and a group name resolve to one group type row, which falls
 * back to a "Default" group. That row's single properties row lists property rows, and each row's
 * Type picks a text, check box, button or combo column. LoadDataGridColumns must run first,
 * because RefreshDataGridColumns and TurnOffReadOnly find the existing columns by property name.
 * When a lookup finds zero or several rows, the error goes to a shared static publisher and that
 * step is skipped.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PowerLogic.UserControls;
using PowerLogic;
using ProfileEditor.Business;
using static ProfileEditor.Data.Functionalities;

namespace ProfileEditor.UserControls
{
    public partial class ucSetupOption : TabPage, IProfileEditorSetupOption
    {
		#region Private/Public Variables and Events

        /// <summary>
        /// Shared by every instance and by the static GetGroupType; every error path in this class
        /// publishes through it.
        /// </summary>
        private static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher("PowerLogic", "ProfileEditor.UserControls");

        /// <summary>
        /// Raised from the grid's CellValueChanged with this control, not the grid, as sender.
        /// </summary>
        public event EventHandler<DataGridViewCellEventArgs> OnDataGridChanged;
        public event EventHandler<KeyEventArgs> OnDataGridKeyUp;
        /// <summary>
        /// Raised only for clicks on disable-button columns; the args carry the column Tag, which
        /// CreateButtonColumn sets to the property's OnClickMethod, and the clicked row index.
        /// </summary>
        public event EventHandler<clsDataGridEventArgs> OnDataGridButtonClicked;
                
        /// <summary>
        /// Exposes the designer grid so callers can fill and read rows; its columns come from
        /// LoadDataGridColumns.
        /// </summary>
        public DataGridView dataGridView
        {
            get
            {
                return dataGridView1;
            }
        }

        #endregion

        #region Constructors and Destructors

        public ucSetupOption()
        {
            InitializeComponent();

            // Styling has to follow InitializeComponent, because the grid does not exist until
            // then.
            StyleUI.SetProfileEditorStyle(dataGridView1);
        }
        #endregion

        #region IProfileEditorSetupOption Members

        /// <summary>
        /// Scans the group types row's children for an exact name match and stops there, while
        /// remembering any "Default" row seen along the way. With "Default" and "Admin", asking for
        /// "Admin" returns Admin and asking for "Sales" returns Default. With no match and no
        /// Default it returns null, which every caller treats as an error.
        /// </summary>
        public static GroupTypeRow GetGroupType(int iSetupOptionID, string strGroupName)
        {
            GroupTypeRow result = null;

            // The filter is built from an int, so no quoting is needed.
            GroupTypesRow[] rowArrayGroupTypes = (GroupTypesRow[])GlobalVariables.dsFunctionalities.GroupTypes.Select("SetupOption_Id = " + iSetupOptionID.ToString());

            // Exactly one group types row per setup option is expected; zero or several is
            // published and null is returned.
            if (rowArrayGroupTypes.Length == 1)
            {
                foreach (GroupTypeRow rowGroupType in rowArrayGroupTypes[0].GetGroupTypeRows())
                {
                    if (rowGroupType.Name == strGroupName)
                    {
                        result = rowGroupType;

                        break;
                    }

                    // The fallback can still be replaced by an exact match later in the loop,
                    // because only an exact match breaks out.
                    if (rowGroupType.Name == "Default")
                        result = rowGroupType;
                }
            }
            else if (rowArrayGroupTypes.Length == 0)
            {
                _ePublisher.Publish(new PMOApplicationException(
                    "ucSetupOption - GetGroupType(): Group Types for Setup Option: " + iSetupOptionID.ToString() + " and Group: " + strGroupName + " not found.",
                    System.Diagnostics.EventLogEntryType.Error));
            }
            else
            {
                _ePublisher.Publish(new PMOApplicationException(
                    "ucSetupOption - GetGroupType(): More than 1 set of Group Types found for Setup Option: " + iSetupOptionID.ToString() + " and Group: " + strGroupName,
                    System.Diagnostics.EventLogEntryType.Error));
            }

            return result;
        }

        
        /// <summary>
        /// Relaxes or enforces ReadOnly on columns already in the grid, looking each one up by name
        /// in the group's property rows. Columns with no matching property keep their current
        /// state. Read-only properties force ReadOnly on. Other properties clear it, except on
        /// disable check box columns, where it is cleared only if some row's cell is Enabled. With
        /// three rows and one enabled cell the column becomes editable; with none enabled it is
        /// left unchanged.
        /// </summary>
        public void TurnOffReadOnly(int setupOptionId, string groupName)
        {
            GroupTypeRow rowGroupType = GetGroupType(setupOptionId, groupName);

            if (rowGroupType == null)
            {
                _ePublisher.Publish(new PMOApplicationException(
                    "ucSetupOption - TurnOffReadOnly(): Group Type for Setup Option: " + setupOptionId.ToString() + " and Group: " + groupName + " not found.",
                    System.Diagnostics.EventLogEntryType.Error));
                return;
            }

            PropertiesRow[] rowArrayProperties = rowGroupType.GetPropertiesRows();

            if (rowArrayProperties.Length == 1)
            {
                foreach (DataGridViewColumn column in dataGridView1.Columns)
                {
                    // Single quotes in the column name are doubled so a name with an apostrophe
                    // still forms a valid filter expression.
                    PropertyRow[] rowArrayProperty = (PropertyRow[])GlobalVariables.dsFunctionalities.Property.Select("Properties_Id = " + rowArrayProperties[0].Properties_Id + " AND Name = '" + column.Name.Replace("'", "''") + "'");
                    // if not null and length is at least 1 (only to be safe)
                    if ((rowArrayProperty != null) && (rowArrayProperty.Length >= 1))
                    {
                        if (rowArrayProperty[0].ReadOnly)
                            column.ReadOnly = true;
                        else
                        {
                            if (column is clsDataGridViewDisableCheckBoxColumn)
                            {
                                foreach (DataGridViewRow dataGridViewRow in dataGridView1.Rows)
                                {
                                    // The cast relies on every cell in a disable check box column
                                    // being a disable check box cell.
                                    clsDataGridViewDisableCheckBoxCell checkBoxCell = (clsDataGridViewDisableCheckBoxCell)dataGridViewRow.Cells[column.Index];

                                    if (checkBoxCell.Enabled)
                                        column.ReadOnly = false;
                                }
                            }
                            else
                                column.ReadOnly = false;
                        }
                    }
                }
            }
            else if (rowArrayProperties.Length == 0)
            {
                _ePublisher.Publish(new PMOApplicationException(
                    "ucSetupOption - TurnOffReadOnly(): Properties for Group Type: " + rowGroupType.Name + " not found.",
                    System.Diagnostics.EventLogEntryType.Error));
            }
            else
            {
                _ePublisher.Publish(new PMOApplicationException(
                    "ucSetupOption - TurnOffReadOnly(): More than 1 set of Properties found for Group Type: " + rowGroupType.Name,
                    System.Diagnostics.EventLogEntryType.Error));
            }
        }
        /// <summary>
        /// Rebuilds the grid's columns from scratch in the order of the property rows. The columns
        /// are cleared and the grid is locked before the lookup, so a failed lookup leaves an empty
        /// grid that cannot be modified. Advanced properties get hidden columns unless
        /// DisplayAdvancedSettings is true; RefreshDataGridColumns can toggle that later without a
        /// rebuild.
        /// </summary>
        public void LoadDataGridColumns(int setupOptionId, string groupName, bool DisplayAdvancedSettings)
        {
            dataGridView1.Columns.Clear();
            SetAllowModifyGridView(false);
            GroupTypeRow rowGroupType = GetGroupType(setupOptionId, groupName);

            if (rowGroupType == null)
            {
                _ePublisher.Publish(new PMOApplicationException(
                    "ucSetupOption - LoadDataGridColumns(): Group Type for Setup Option: " + setupOptionId.ToString() + " and Group: " + groupName + " not found.",
                    System.Diagnostics.EventLogEntryType.Error));
                return;
            }

                PropertiesRow[] rowArrayProperties = rowGroupType.GetPropertiesRows();

                if (rowArrayProperties.Length == 1)
                {
                    // Adding and deleting rows is turned on only once a single properties row is
                    // confirmed, and only if the group type allows it.
                    SetAllowModifyGridView(rowGroupType.AllowModifyRows);

                    foreach (PropertyRow rowProperty in rowArrayProperties[0].GetPropertyRows())
                    {
                        // Types are compared upper-cased, so "string" and "String" both match; any
                        // other Type produces no column.
                        if (rowProperty.Type.ToUpperInvariant() == "STRING")
                            CreateTextBoxColumn(DisplayAdvancedSettings, rowProperty);
                        else if (rowProperty.Type.ToUpperInvariant() == "BOOL")
                            CreateCheckBoxColumn(DisplayAdvancedSettings, rowProperty);
                        else if (rowProperty.Type.ToUpperInvariant() == "BUTTON")
                            CreateButtonColumn(DisplayAdvancedSettings, rowProperty);
                        else if (rowProperty.Type.ToUpperInvariant() == "LIST")
                            CreateComboBoxColumn(DisplayAdvancedSettings, rowProperty);
                        
                    }
                }
                else if (rowArrayProperties.Length == 0)
                {
                    _ePublisher.Publish(new PMOApplicationException(
                        "ucSetupOption - LoadDataGridColumns(): Properties for Group Type: " + rowGroupType.Name + " not found.",
                        System.Diagnostics.EventLogEntryType.Error));
                }
                else
                {
                    _ePublisher.Publish(new PMOApplicationException(
                        "ucSetupOption - LoadDataGridColumns(): More than 1 set of Properties found for Group Type: " + rowGroupType.Name,
                        System.Diagnostics.EventLogEntryType.Error));
                }
        }
        /// <summary>
        /// Builds a drop-down column whose items are the values of the property's first selections
        /// set. For names starting with OBMETADATAFIELD, only the last character is parsed and
        /// decremented for the lookup: "OBMetadataField3" looks up 2, and "OBMetadataField12" looks
        /// up 1. If that character is not a digit, no header text is set here.
        /// </summary>
        private void CreateComboBoxColumn(bool DisplayAdvancedSettings, PropertyRow rowProperty)
        {
            using (DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn())
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Name = rowProperty.Name;

                //Testing to see if we have metadata fields. If so, grab the display name from the XML.
                if (column.Name.ToUpperInvariant().StartsWith("OBMETADATAFIELD"))
                {
                    string targetValue = column.Name.Substring(column.Name.Length - 1, 1);
                    int sectionId = -1;

                    if (int.TryParse(targetValue, out sectionId))
                    {
                        //Prior to the xml being loaded, the section IDs are off by 1.
                        sectionId--;
                        column.HeaderText = clsDALlib.LookUpOBMetadataDisplayName(sectionId);
                    }
                }
                else
                {
                    column.HeaderText = rowProperty.DisplayName;
                }
                if (rowProperty.Advanced && !DisplayAdvancedSettings)
                    column.Visible = false;
                // Items are shown sorted, not in the order of the selection rows.
                column.Sorted = true;
                // Encodes print settings as "Printable_PrintWidth"; a printable property with
                // width 120 gives "True_120".
                column.Tag = rowProperty.Printable.ToString() + "_" + rowProperty.PrintWidth.ToString();

                Data.Functionalities.SelectionsRow[] rowArraySelections = rowProperty.GetSelectionsRows();

                // With no selections the column is never added, so RefreshDataGridColumns and
                // TurnOffReadOnly later find no column for this property.
                if (rowArraySelections.Length == 0)
                {
                    _ePublisher.Publish(new PMOApplicationException(
                        "ucSetupOption - LoadDataGridColumns(): Selections for Property: " + rowProperty.Name + " not found.",
                        System.Diagnostics.EventLogEntryType.Error));
                }
                else
                {
                    // Several sets are reported, but the first set is still used and the column is
                    // added.
                    if (rowArraySelections.Length > 1)
                    {
                        _ePublisher.Publish(new PMOApplicationException(
                            "ucSetupOption - LoadDataGridColumns(): More than 1 set of Selections found for Property: " + rowProperty.Name,
                            System.Diagnostics.EventLogEntryType.Error));
                    }

                    foreach (SelectionRow rowSelection in rowArraySelections[0].GetSelectionRows())
                        column.Items.Add(rowSelection.Value);

                    dataGridView1.Columns.Add(column);
                }
            }
        }
        /// <summary>
        /// Every cell shows ButtonText because UseColumnTextForButtonValue is set. The Tag holds
        /// OnClickMethod rather than print settings, and dataGridView1_CellClick forwards it to
        /// subscribers.
        /// </summary>
        private void CreateButtonColumn(bool DisplayAdvancedSettings, PropertyRow rowProperty)
        {
            using (clsDataGridViewDisableButtonColumn column = new clsDataGridViewDisableButtonColumn())
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                column.Name = rowProperty.Name;
                column.Text = rowProperty.ButtonText;
                column.UseColumnTextForButtonValue = true;
                column.HeaderText = rowProperty.DisplayName;

                if (rowProperty.Advanced && !DisplayAdvancedSettings)
                    column.Visible = false;

                column.Tag = rowProperty.OnClickMethod;

                dataGridView1.Columns.Add(column);
            }
        }
        /// <summary>
        /// ReadOnly is set only when the property requires it; TurnOffReadOnly can later clear it
        /// depending on which cells are enabled.
        /// </summary>
        private void CreateCheckBoxColumn(bool DisplayAdvancedSettings, PropertyRow rowProperty)
        {
            using (clsDataGridViewDisableCheckBoxColumn column = new clsDataGridViewDisableCheckBoxColumn())
            {
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                column.Name = rowProperty.Name;
                column.HeaderText = rowProperty.DisplayName;

                if (rowProperty.Advanced && !DisplayAdvancedSettings)
                    column.Visible = false;

                column.SortMode = DataGridViewColumnSortMode.NotSortable;

                if (rowProperty.ReadOnly)
                    column.ReadOnly = true;

                column.Tag = rowProperty.Printable.ToString() + "_" + rowProperty.PrintWidth.ToString();

                dataGridView1.Columns.Add(column);
            }
        }
        /// <summary>
        /// Header text comes from the RT or the OB metadata lookup for matching name prefixes, with
        /// RT checked first. Both read only the final digit and subtract one, as in
        /// CreateComboBoxColumn. Any other name uses DisplayName.
        /// </summary>
        private void CreateTextBoxColumn(bool DisplayAdvancedSettings, PropertyRow rowProperty)
        {
            using (DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn())
            {
                column.Name = rowProperty.Name;

                //Testing to see if we have metadata fields. If so, grab the display name from the XML.
                if (column.Name.ToUpperInvariant().StartsWith("RTMETADATAFIELD"))
                {
                    string targetValue = column.Name.Substring(column.Name.Length - 1, 1);
                    int sectionId = -1;

                    if (int.TryParse(targetValue, out sectionId))
                    {
                        //Prior to the xml being loaded, the section IDs are off by 1.
                        sectionId--;
                        column.HeaderText = clsDALlib.LookUpRTMetadataDisplayName(sectionId);
                    }
                }
                else if (column.Name.ToUpperInvariant().StartsWith("OBMETADATAFIELD"))
                {
                    string targetValue = column.Name.Substring(column.Name.Length - 1, 1);
                    int sectionId = -1;

                    if (int.TryParse(targetValue, out sectionId))
                    {
                        //Prior to the xml being loaded, the section IDs are off by 1.
                        sectionId--;
                        column.HeaderText = clsDALlib.LookUpOBMetadataDisplayName(sectionId);
                    }
                }
                else
                {
                    column.HeaderText = rowProperty.DisplayName;
                }

                if (rowProperty.Advanced && !DisplayAdvancedSettings)
                    column.Visible = false;

                column.SortMode = DataGridViewColumnSortMode.NotSortable;

                if (rowProperty.ReadOnly)
                    column.ReadOnly = true;

                column.Tag = rowProperty.Printable.ToString() + "_" + rowProperty.PrintWidth.ToString();

                dataGridView1.Columns.Add(column);
            }
        }
        /// <summary>
        /// False restores the designer's settings: no added or deleted rows, edit on enter,
        /// full-row selection. True allows row add and delete, starts editing on a keystroke and
        /// switches to row-header selection.
        /// </summary>
        private void SetAllowModifyGridView(bool allow)
        {
            dataGridView1.AllowUserToAddRows = allow;
            dataGridView1.AllowUserToDeleteRows = allow;
            dataGridView1.EditMode = allow ? DataGridViewEditMode.EditOnKeystroke : DataGridViewEditMode.EditOnEnter;
            dataGridView1.SelectionMode = allow ? DataGridViewSelectionMode.RowHeaderSelect : DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// Changes only column visibility for the current advanced setting, without clearing or
        /// rebuilding, so existing rows and values stay in place.
        /// </summary>
        public void RefreshDataGridColumns(int setupOptionId, string groupName, bool DisplayAdvancedSettings)
        {
            GroupTypeRow rowGroupType = GetGroupType(setupOptionId, groupName);

            if (rowGroupType == null)
            {
                _ePublisher.Publish(new PMOApplicationException(
                    "ucSetupOption - RefreshDataGridColumns(): Group Type for Setup Option: " + setupOptionId.ToString() + " and Group: " + groupName + " not found.",
                    System.Diagnostics.EventLogEntryType.Error));
                return;
            }

            PropertiesRow[] rowArrayProperties = rowGroupType.GetPropertiesRows();

            if (rowArrayProperties.Length == 1)
            {
                PropertyRow[] rowArrayProperty = rowArrayProperties[0].GetPropertyRows();

                for (int i = 0; i < rowArrayProperty.Length; i++)
                {
                    PropertyRow rowProperty = rowArrayProperty[i];
                    // A LIST property with no selections, or a property of an unknown Type, never
                    // created a column, so this name lookup yields null for it.
                    DataGridViewColumn column = dataGridView1.Columns[rowProperty.Name];

                    // Visibility is set on the column whose Name matches the property, and a
                    // property that created no column is skipped. Advanced columns are shown
                    // only when advanced settings are on; others are always shown.
                    if (column == null)
                        continue;
                    if (!rowProperty.Advanced || (rowProperty.Advanced & DisplayAdvancedSettings))
                        column.Visible = true;
                    else
                        column.Visible = false;
                }
            }
            else if (rowArrayProperties.Length == 0)
            {
                _ePublisher.Publish(new PMOApplicationException(
                    "ucSetupOption - RefreshDataGridColumns(): Properties for Group Type: " + rowGroupType.Name + " not found.",
                    System.Diagnostics.EventLogEntryType.Error));
            }
            else
            {
                _ePublisher.Publish(new PMOApplicationException(
                    "ucSetupOption - RefreshDataGridColumns(): More than 1 set of Properties found for Group Type: " + rowGroupType.Name,
                    System.Diagnostics.EventLogEntryType.Error));
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Forwards the grid's event with this control as sender, so subscribers never see the
        /// inner grid directly.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (OnDataGridChanged != null)
                OnDataGridChanged.Invoke(this, e);
        }

        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (OnDataGridKeyUp != null)
                OnDataGridKeyUp.Invoke(this, e);
        }

        /// <summary>
        /// A ColumnIndex of -1 is skipped. A column-header click arrives with RowIndex -1 and
        /// passes the checks, so subscribers can receive -1 as the row. The button test compares
        /// the cell type's name as a string, so cell types with any other name are not forwarded.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != -1)
            {
                if ((dataGridView.Columns[e.ColumnIndex].CellType.Name == "clsDataGridViewDisableButtonCell") && (this.OnDataGridButtonClicked != null))
                    this.OnDataGridButtonClicked.Invoke(this, new clsDataGridEventArgs(dataGridView.Columns[e.ColumnIndex].Tag, e.RowIndex));
            }
        }
        #endregion
    }
}
