/*
 * Edits the write address of a grid row's tag, using a pair of ON/OFF command addresses when the
 * grid has control columns and a single COMMAND address otherwise. LoadDataRow checks which
 * columns the grid has, picks a command type and loads the ON (or COMMAND) address into the
 * inherited address parser. The other address is kept in a string field. Changing the edit-command
 * combo saves the parser's text and swaps to the other stored address through LoadOtherCommand.
 * SaveAddress validates both addresses by moving the combo to the other command, and UpdateRow
 * writes the stored strings back to the grid cells. Row filters are set on the global tables'
 * DefaultView, so they persist between calls and show in anything bound to those views.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PowerLogic.Globalization;
using PowerLogic.UserControls;
using ProfileEditor.Business;
using static ProfileEditor.Data.AddressSelections;
using static ProfileEditor.Data.LogicCodes;
using static ProfileEditor.Data.Drivers;
using static ProfileEditor.Data.Tags;
using static ProfileEditor.Data.Units;

namespace ProfileEditor.UserControls
{
    public class ucPLWriteAddress : ucAddressEditor
    {
        #region Constants

        /// <summary>
        /// Grid column names. A grid with ONCOMMAND, OFFCOMMAND and NORMALLYCLOSED is treated as a
        /// control grid; otherwise it must have COMMAND.
        /// </summary>
        private const string ONCOMMAND = "ONCOMMAND";
        private const string OFFCOMMAND = "OFFCOMMAND";
        private const string COMMAND = "COMMAND";
        private const string NORMALLYCLOSED = "NORMALLYCLOSED";

        #endregion

        #region Variables and Properties

        /// <summary>
        /// Stored ON address. While the parser edits one command, the other command's text is kept
        /// in these two fields.
        /// </summary>
        private string _addressParserON = "";
        private string _addressParserOFF = "";
        /// <summary>
        /// Edit-command item shown before the latest change, used to ignore reselection of the same
        /// item and to revert when saving fails.
        /// </summary>
        private DataRowView _prevSelected;
        /// <summary>
        /// Mutes comboBoxEditCommand_SelectedIndexChanged while data sources and selections are
        /// changed in code, so no save or swap runs then.
        /// </summary>
        private bool _IgnoreEvents;
        /// <summary>
        /// Set by ValidateDataGridRow; decides whether ONCOMMAND/OFFCOMMAND or COMMAND cells are
        /// read and written.
        /// </summary>
        private bool _bIsControl;
        private System.ComponentModel.IContainer components;
        private Label labelCommandType;
        private Label labelEditCommand;
        private ComboBox comboBoxCommandType;
        private ComboBox comboBoxEditCommand;
        /// <summary>
        /// The only priority offered: it is passed to LoadData and used as the PriorityType filter
        /// value.
        /// </summary>
        private const int DEFAULTPRIORITY = 1;
        #endregion

        #region Constructors

        public ucPLWriteAddress()
        {
            InitializeComponent();
            // Only the driver-row constructor sets _bReady to true, and only when logic codes are
            // loaded, so the IsReady checks below keep a designer-built instance inert.
            _bReady = false;
        }

        public ucPLWriteAddress(DriverRow pDriverRow)
            : this()
        {
            // With a null driver, nothing else runs: no defaults, no resources, and the extra
            // combos stay outside the table layout.
            if (pDriverRow == null)
                return;
            _DriverRow = pDriverRow;

            _nullBitMask =
                ucAddressEditor._UserControlsResources.GetString("ucaddresseditor.nullbitmask");

            // Data type, bitmask and cons are locked so they can't be changed in this editor.
            cmbDataType.Enabled = false;
            cbBitmask.Enabled = false;
            cbCons.Enabled = false;

            if (GlobalVariables.dsLogicCodes != null)
            {
                // Filter suffix limiting logic codes to rows flagged as control or block write.
                _logicCodesRowFilterAND =
                    " AND (" +
                    GlobalVariables.dsLogicCodes.Logic_Code.Is_ControlColumn.ColumnName + " = 1 OR " +
                    GlobalVariables.dsLogicCodes.Logic_Code.Is_Block_WriteColumn.ColumnName + " = 1)";
                this._bReady = true;

                LoadDefaults();
                LoadAdditionalDefaults();
            }
            LoadResources();
            LoadAdditionalResources();
            // Adding the designer-created labels and combos here moves them into column 1 of the
            // inherited layout, rows 0 to 3, each label above its combo.
            tableLayoutPanel1.Controls.Add(labelCommandType, 1, 0);
            tableLayoutPanel1.Controls.Add(comboBoxCommandType, 1, 1);
            tableLayoutPanel1.Controls.Add(labelEditCommand, 1, 2);
            tableLayoutPanel1.Controls.Add(comboBoxEditCommand, 1, 3);
            comboBoxCommandType.Dock = DockStyle.Top;
            comboBoxEditCommand.Dock = DockStyle.Top;
        }
        #endregion

        #region Methods

        public override void LoadDataRow(DataGridViewRow gridRow)
        {
            // The row is stored even when not ready, but nothing is loaded from it then.
            _GridRow = gridRow;
            if (!IsReady)
                return;
            // ValidateDataGridRow sets the command type in code, and the filter change that
            // follows can move the edit-command selection; muting events stops that from saving or
            // swapping addresses.
            _IgnoreEvents = true;
            if (!ValidateDataGridRow())
            {
                _bReady = false;
                return;
            }
            // Called directly because SelectedIndexChanged does not fire when the command type
            // index stays the same, yet the ControlOption filter must match the type: Momentary
            // leaves only the ON option.
            comboBoxCommandType_SelectedIndexChanged(null, null);
            _IgnoreEvents = false;

            // The tag must hold exactly one underscore. For example, "N1_T7" splits into two keys
            // for LookUpTag, while "A_B_C" gives three parts and falls through to mark the control
            // unready.
            string sTag = _GridRow.Tag.ToString();

            if (sTag.Contains("_"))
            {
                string[] sNodeKeyArray = sTag.Split(new char[] { '_' });
                if (sNodeKeyArray.Length == 2)
                {
                    TagRow tagrow = clsDALlib.LookUpTag(sNodeKeyArray[0], sNodeKeyArray[1]);

                    if (tagrow != null)
                    {
                        string sDataType = tagrow.DataType;

                        // The first address loaded into the parser is ONCOMMAND for control grids
                        // and COMMAND otherwise.
                        _addressParserON = "";

                        if (_bIsControl)
                        {
                            _addressParserON = _GridRow.Cells[ONCOMMAND].Value != null ? _GridRow.Cells[ONCOMMAND].Value.ToString() : "";
                        }
                        else
                        {
                            _addressParserON = _GridRow.Cells[COMMAND].Value != null ? _GridRow.Cells[COMMAND].Value.ToString() : "";
                        }

                        // The unit name is blank when EngUnits has no matching unit row.
                        UnitRow urow = GlobalVariables.dsUnits.Unit.FindById(tagrow.EngUnits);
                        string sUnit = urow != null ? urow.DisplayName : "";

                        LoadData(tagrow.TagDisplayName, sUnit, DEFAULTPRIORITY, sDataType, _addressParserON);

                        // The OFF address is copied only for type ids 0 and 1; for id 2 the field
                        // keeps its previous value.
                        int iCT = GetCommandType();
                        if (iCT == 0 || iCT == 1) // if CommandType is 'NormallyOpen' or 'NormallyClosed', store the OFFCOMMAND.
                        {
                            _addressParserOFF = _GridRow.Cells[OFFCOMMAND].Value != null ? _GridRow.Cells[OFFCOMMAND].Value.ToString() : "";
                        }

                        return;
                    }
                }
            }

            // Reached when the tag is malformed or not found.
            _bReady = false;
        }

        /// <summary>
        /// Validates the parser's current address, then for two-command types moves the edit combo
        /// to the other command. This fires the selection handler, which stores the current text
        /// and loads the other address, and then saves and checks that address too.
        /// </summary>
        public override bool SaveAddress()
        {
            if (!base.SaveAddress()) // Downcall, make sure that we have a valid address first
                return false;

            // ControlOption id 0 is ON and id 1 is OFF; GetCommandToEdit gives -1 when nothing is
            // selected, and -1 takes the OFF branch.
            if (GetCommandToEdit() == 0) // Currently editing On value
            {
                if (GetCommandType() != 2) // Command type is not Momentary, so make sure that the off command is filled out
                {
                    ControlOptionRow orow = GlobalVariables.dsAddressSelections.ControlOption.FindByid(1);
                    if (orow == null)
                        return false;
                    string sOldOffAddress = _addressParserOFF;
                    // Switching here runs comboBoxEditCommand_SelectedIndexChanged, which puts the
                    // ON text into _addressParserON and loads _addressParserOFF into the parser.
                    comboBoxEditCommand.SelectedIndex = comboBoxEditCommand.FindStringExact(orow.DisplayName);

                    // A successful save can rewrite the OFF text, so it is rebuilt and compared
                    // with the value held before.
                    if (base.SaveAddress()) // Downcall
                        _addressParserOFF = _addressParser.BuildAddress();

                    // If the OFF text changed, any answer other than No returns false and leaves
                    // the editor showing the OFF command; No accepts the rewritten address. Either
                    // way the combo stays on OFF.
                    if (_addressParser.IsValid)
                    {
                        //  Last address was valid, save the addresses 
                        if ((sOldOffAddress != _addressParserOFF) && (RtlMessageBox.Show(UserControls.ucAddressEditor._UserControlsResources.GetString("ucplwriteaddress.offcommand.autofix.msg"), UserControls.ucAddressEditor._UserControlsResources.GetString("ucplwriteaddress.offcommand.title"), MessageBoxButtons.YesNo) != DialogResult.No))
                            return false;

                        return true;   // Everything went well (and address OFF is valid too)
                    }
                    else // Address OFF isn't valid
                    {
                        // The OFF address failed; the combo remains on OFF so the user can correct
                        // it.
                        RtlMessageBox.Show(UserControls.ucAddressEditor._UserControlsResources.GetString("ucplwriteaddress.offcommand.msg"), UserControls.ucAddressEditor._UserControlsResources.GetString("ucplwriteaddress.offcommand.title"));
                        return false;
                    }
                }
                else    // Momentary, ON command's info are already saved
                    _addressParserON = _addressParser.BuildAddress();

            }
            else // Currently editing OFF value
            {
                // Mirror of the ON branch: the combo moves to ON (option id 0), the handler stores
                // the OFF text, and the ON address is then saved and checked.
                ControlOptionRow orow = GlobalVariables.dsAddressSelections.ControlOption.FindByid(0);
                if (orow == null)
                    return false;
                string sOldOnAddress = _addressParserON;
                comboBoxEditCommand.SelectedIndex = comboBoxEditCommand.FindStringExact(orow.DisplayName);

                if (base.SaveAddress()) // Downcall
                    _addressParserON = _addressParser.BuildAddress();

                if (_addressParser.IsValid)
                {
                    //  Last address was valid, save the addresses
                    if ((sOldOnAddress != _addressParserON) && (RtlMessageBox.Show(UserControls.ucAddressEditor._UserControlsResources.GetString("ucplwriteaddress.oncommand.autofix.msg"), UserControls.ucAddressEditor._UserControlsResources.GetString("ucplwriteaddress.oncommand.title"), MessageBoxButtons.YesNo) != DialogResult.No))
                        return false;

                    return true; // Everything went well (and address ON is valid too)
                }
                else // Address ON isn't valid
                {
                    RtlMessageBox.Show(UserControls.ucAddressEditor._UserControlsResources.GetString("ucplwriteaddress.oncommand.msg"), UserControls.ucAddressEditor._UserControlsResources.GetString("ucplwriteaddress.oncommand.title"));
                    return false;
                }
            }

            // Reached only when editing ON for a Momentary command.
            return true;
        }

        /// <summary>
        /// Once ready, every update reports Suspect; the column number is not examined.
        /// </summary>
        public override AddressUpdateStatus UpdateAddress(int updatedColumn)
        {
            if (!IsReady)
                return AddressUpdateStatus.NoAction;

            return AddressUpdateStatus.Suspect;
        }

        /// <summary>
        /// Checks the stored strings, not the parser's current text, so edits not yet put into the
        /// fields by SaveAddress or a command switch are not written.
        /// </summary>
        public override bool UpdateRow()
        {
            if (!IsReady)
                return false;

            if (!((IAddressParser)_addressParser).ValidateAddress(_addressParserON)) // Validate the _addressParser which is currently editing
                return false;

            DataRowView drView = comboBoxCommandType.SelectedItem as DataRowView;
            if (drView == null)
                return false;

            ControlTypeRow ctRow = drView.Row as ControlTypeRow;
            if (ctRow == null)
                return false;

            // Type id 2 (Momentary) has no OFF command, so its OFF string is not validated.
            if (ctRow.id != 2)
            {
                if (!((IAddressParser)_addressParser).ValidateAddress(_addressParserOFF)) // Validate the _addressParser where keeps OFF value address
                    return false;

            }
            bool bCellChanged = false;


            if (_bIsControl)
            {
                if (ctRow.id == 2)
                    _addressParserOFF = ""; // Momentary, OFF is unused so clear it

                // The NORMALLYCLOSED cell is enabled only for type 0; other types uncheck and
                // disable it. Either change counts as a row change.
                if (_GridRow.DataGridView.Columns.Contains(NORMALLYCLOSED) && _GridRow.Cells[NORMALLYCLOSED] as clsDataGridViewDisableCheckBoxCell != null)
                {
                    clsDataGridViewDisableCheckBoxCell cell = (clsDataGridViewDisableCheckBoxCell)_GridRow.Cells[NORMALLYCLOSED];

                    if (ctRow.id == 0) // Open closed, true...
                    {
                        if (!cell.Enabled)
                        {
                            bCellChanged = true;
                            cell.Enabled = true;
                        }
                    }
                    else
                    {
                        if (cell.Enabled) // Enabled and should be, disable
                        {
                            bCellChanged = true;
                            cell.Value = Boolean.FalseString;
                            cell.Enabled = false;
                        }
                    }
                }

                // && binds tighter than ||, so this reads (ON column exists and differs) or (OFF
                // column exists and differs). Both cells are then written together, since
                // ValidateDataGridRow required both columns in control mode.
                if (_GridRow.DataGridView.Columns.Contains(ONCOMMAND) && (_GridRow.Cells[ONCOMMAND].Value == null || _GridRow.Cells[ONCOMMAND].Value.ToString() != _addressParserON) || (_GridRow.DataGridView.Columns.Contains(OFFCOMMAND) && (_GridRow.Cells[OFFCOMMAND].Value == null || _GridRow.Cells[OFFCOMMAND].Value.ToString() != _addressParserOFF)))
                {
                    _GridRow.Cells[ONCOMMAND].Value = _addressParserON;
                    _GridRow.Cells[OFFCOMMAND].Value = _addressParserOFF;
                    bCellChanged = true;
                }
            }
            else // Command is always momentary
            {
                // Non-control grids return true at once when COMMAND changes; unchanged cells fall
                // through to return false.
                if (_GridRow.DataGridView.Columns.Contains(COMMAND))
                {
                    if (_GridRow.Cells[COMMAND].Value == null || _GridRow.Cells[COMMAND].Value.ToString() != _addressParserON)
                    {
                        _GridRow.Cells[COMMAND].Value = _addressParserON;
                        return true;
                    }
                }
            }

            return bCellChanged;
        }

        /// <summary>
        /// Returns the selected ControlOption id (0 for ON, 1 for OFF) or -1 when nothing is
        /// selected.
        /// </summary>
        private int GetCommandToEdit()
        {
            DataRowView drView = comboBoxEditCommand.SelectedItem as DataRowView;
            if (drView == null)
                return -1;
            ControlOptionRow row = drView.Row as ControlOptionRow;
            if (row == null)
                return -1;
            return row.id;
        }

        /// <summary>
        /// Returns the selected ControlType id (0 NormallyOpen, 1 NormallyClosed, 2 Momentary) or
        /// -1 when nothing is selected.
        /// </summary>
        private int GetCommandType()
        {
            DataRowView drView = comboBoxCommandType.SelectedItem as DataRowView;
            if (drView == null)
                return -1;
            ControlTypeRow row = drView.Row as ControlTypeRow;
            if (row == null)
                return -1;
            return row.id;

        }

        private void LoadAdditionalDefaults()
        {
            _IgnoreEvents = true;

            GlobalVariables.dsAddressSelections.ControlOption.DefaultView.RowFilter = "";
            // ControlOption is sorted by id, so ON (id 0) is listed first and becomes the default.
            // ControlType is sorted by display name, so its index order need not match ids; that
            // is why selections elsewhere are found by display name.
            GlobalVariables.dsAddressSelections.ControlOption.DefaultView.Sort = GlobalVariables.dsAddressSelections.ControlOption.idColumn.ColumnName;
            this.comboBoxEditCommand.DataSource = GlobalVariables.dsAddressSelections.ControlOption.DefaultView;
            this.comboBoxEditCommand.DisplayMember = GlobalVariables.dsAddressSelections.ControlOption.DisplayNameColumn.ColumnName;

            GlobalVariables.dsAddressSelections.ControlType.DefaultView.RowFilter = "";
            GlobalVariables.dsAddressSelections.ControlType.DefaultView.Sort = GlobalVariables.dsAddressSelections.ControlType.DisplayNameColumn.ColumnName;
            this.comboBoxCommandType.DataSource = GlobalVariables.dsAddressSelections.ControlType.DefaultView;
            this.comboBoxCommandType.DisplayMember = GlobalVariables.dsAddressSelections.ControlType.DisplayNameColumn.ColumnName;

            _IgnoreEvents = false;

            // Taken after events are re-enabled; it is the baseline for the first real change of
            // the edit combo.
            _prevSelected = comboBoxEditCommand.SelectedItem as DataRowView; // Default first item

            // PriorityTypes, default priority only.
            GlobalVariables.dsAddressSelections.PriorityType.DefaultView.RowFilter = GlobalVariables.dsAddressSelections.PriorityType.idColumn.ColumnName + " = " + DEFAULTPRIORITY.ToString();
            // With the view filtered to the default id and the combo disabled, no other priority
            // can be picked.
            this.cmbPriority.Enabled = false;
        }

        private void LoadAdditionalResources()
        {
            // Replaces the designer's placeholder texts with localized ones.
            labelCommandType.Text = _UserControlsResources.GetString("ucplwriteaddress.labelcommandtype.text");
            labelEditCommand.Text = _UserControlsResources.GetString("ucplwriteaddress.labeleditcommand.text");
        }

        /// <summary>
        /// Runs after the edit combo has changed, while the parser still holds the command edited
        /// before. Its text goes to the field of the opposite of the new selection, then the newly
        /// selected command is loaded. For example, switching to OFF (id 1) stores the parser text
        /// in _addressParserON and loads _addressParserOFF.
        /// </summary>
        private void LoadOtherCommand()
        {
            int curCommand = GetCommandToEdit();
            if (curCommand == -1)
                return;

            if (curCommand == 0)  // Display off command
                _addressParserOFF = _addressParser.BuildAddress();
            else // Display on command
                _addressParserON = _addressParser.BuildAddress();


            // The tag and unit labels and the selected data type are reused; without a data type
            // the method returns after storing the text, without loading and without updating
            // _prevSelected.
            DataRowView drView = cmbDataType.SelectedItem as DataRowView;
            if (drView == null)
                return;
            Data_TypeRow dtRow = drView.Row as Data_TypeRow;
            if (dtRow == null)
                return;
            if (curCommand == 0)
                LoadData(labelNameofTag.Text, labelNameofUnit.Text, DEFAULTPRIORITY, dtRow.Data_Type_Name, _addressParserON);
            else
                LoadData(labelNameofTag.Text, labelNameofUnit.Text, DEFAULTPRIORITY, dtRow.Data_Type_Name, _addressParserOFF);

            _prevSelected = comboBoxEditCommand.SelectedItem as DataRowView;
        }

        /// <summary>
        /// Decides between control and single-command mode and sets the command type. Filters are
        /// applied to the global ControlType view that feeds comboBoxCommandType, so its list
        /// shrinks to Momentary in single-command mode.
        /// </summary>
        private bool ValidateDataGridRow()
        {
            if (!_GridRow.DataGridView.Columns.Contains(ONCOMMAND) || !_GridRow.DataGridView.Columns.Contains(OFFCOMMAND) || !_GridRow.DataGridView.Columns.Contains(NORMALLYCLOSED))
            {
                if (!_GridRow.DataGridView.Columns.Contains(COMMAND))
                    return false;
                _bIsControl = false;

                GlobalVariables.dsAddressSelections.ControlType.DefaultView.RowFilter = GlobalVariables.dsAddressSelections.ControlType.idColumn.ColumnName + " = 2";

                // Single-command mode requires exactly one Momentary row and a selection in the
                // combo.
                if (GlobalVariables.dsAddressSelections.ControlType.DefaultView.Count != 1 || comboBoxCommandType.SelectedIndex == -1)
                    return false;
            }
            else
            {
                GlobalVariables.dsAddressSelections.ControlType.DefaultView.RowFilter = "";

                if (GlobalVariables.dsAddressSelections.ControlType.DefaultView.Count == 0 || comboBoxCommandType.SelectedIndex == -1)
                    return false;

                _bIsControl = true;


                // Type choice in control mode: an enabled NORMALLYCLOSED cell gives type 0. A
                // disabled one gives type 1 if OFFCOMMAND has text, else type 2. A cell of another
                // kind gives type 0. For example, disabled cell and empty OFFCOMMAND gives
                // Momentary.
                if (_GridRow.Cells[NORMALLYCLOSED] as clsDataGridViewDisableCheckBoxCell != null)
                {
                    if (((clsDataGridViewDisableCheckBoxCell)_GridRow.Cells[NORMALLYCLOSED]).Enabled)
                    {
                        ControlTypeRow ctiRow = GlobalVariables.dsAddressSelections.ControlType.FindByid(0);
                        if (ctiRow == null)
                            return false;
                        comboBoxCommandType.SelectedIndex = comboBoxCommandType.FindStringExact(ctiRow.DisplayName);

                        if (comboBoxCommandType.SelectedIndex == -1)
                            return false;
                    }
                    else
                    {
                        ControlTypeRow ctiRow = null;

                        if (_GridRow.Cells[OFFCOMMAND].Value != null && !String.IsNullOrEmpty(_GridRow.Cells[OFFCOMMAND].Value.ToString()))
                            ctiRow = GlobalVariables.dsAddressSelections.ControlType.FindByid(1);
                        else
                            ctiRow = GlobalVariables.dsAddressSelections.ControlType.FindByid(2);

                        if (ctiRow == null)
                            return false;
                        comboBoxCommandType.SelectedIndex = comboBoxCommandType.FindStringExact(ctiRow.DisplayName);

                        if (comboBoxCommandType.SelectedIndex == -1)
                            return false;
                    }
                }
                else
                {
                    ControlTypeRow ctiRow = GlobalVariables.dsAddressSelections.ControlType.FindByid(0);
                    if (ctiRow == null)
                        return false;
                    comboBoxCommandType.SelectedIndex = comboBoxCommandType.FindStringExact(ctiRow.DisplayName);

                    if (comboBoxCommandType.SelectedIndex == -1)
                        return false;
                }
            }

            return true;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Momentary (id 2) filters ControlOption to id 0 so only ON can be edited; other types
        /// show both options. This handler has no _IgnoreEvents check, so it also runs when
        /// selections are set in code.
        /// </summary>
        private void comboBoxCommandType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView drView = comboBoxCommandType.SelectedItem as DataRowView;
            if (drView == null)
                return;
            ControlTypeRow ctRow = drView.Row as ControlTypeRow;
            if (ctRow == null)
                return;
            if (ctRow.id == 2)
                GlobalVariables.dsAddressSelections.ControlOption.DefaultView.RowFilter = GlobalVariables.dsAddressSelections.ControlOption.idColumn.ColumnName + " = 0";
            else
                GlobalVariables.dsAddressSelections.ControlOption.DefaultView.RowFilter = "";
        }

        private void comboBoxEditCommand_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IgnoreEvents)
                return;
            if (_prevSelected == comboBoxEditCommand.SelectedItem) // Unchanged
                return;

            // With only ON visible (Momentary), there is nothing to swap to, so no save is
            // attempted.
            if (GlobalVariables.dsAddressSelections.ControlOption.DefaultView.Count > 1)
            {
                if (!base.SaveAddress())
                {
                    // Reverting fires this handler again, but the selection then equals
                    // _prevSelected and the unchanged check returns.
                    comboBoxEditCommand.SelectedItem = _prevSelected; // Revert to previous selection
                    return;
                }
            }

            LoadOtherCommand();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the two labels and command combos and wires both SelectedIndexChanged handlers.
        /// The label texts are replaced by LoadAdditionalResources, and the controls are moved into
        /// tableLayoutPanel1 by the driver-row constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelCommandType = new System.Windows.Forms.Label();
            this.labelEditCommand = new System.Windows.Forms.Label();
            this.comboBoxCommandType = new System.Windows.Forms.ComboBox();
            this.comboBoxEditCommand = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // labelCommandType
            // 
            this.labelCommandType.AutoSize = true;
            this.labelCommandType.Location = new System.Drawing.Point(15, 13);
            this.labelCommandType.Name = "labelCommandType";
            this.labelCommandType.Size = new System.Drawing.Size(81, 13);
            this.labelCommandType.TabIndex = 0;
            this.labelCommandType.Text = "Command Type";
            // 
            // labelEditCommand
            // 
            this.labelEditCommand.AutoSize = true;
            this.labelEditCommand.Location = new System.Drawing.Point(15, 80);
            this.labelEditCommand.Name = "labelEditCommand";
            this.labelEditCommand.Size = new System.Drawing.Size(89, 13);
            this.labelEditCommand.TabIndex = 1;
            this.labelEditCommand.Text = "Command Editing";
            // 
            // comboBoxCommandType
            // 
            this.comboBoxCommandType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommandType.FormattingEnabled = true;
            this.comboBoxCommandType.Location = new System.Drawing.Point(18, 38);
            this.comboBoxCommandType.Name = "comboBoxCommandType";
            this.comboBoxCommandType.Size = new System.Drawing.Size(121, 21);
            this.comboBoxCommandType.TabIndex = 2;
            this.comboBoxCommandType.SelectedIndexChanged += new System.EventHandler(this.comboBoxCommandType_SelectedIndexChanged);
            // 
            // comboBoxEditCommand
            // 
            this.comboBoxEditCommand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEditCommand.FormattingEnabled = true;
            this.comboBoxEditCommand.Location = new System.Drawing.Point(18, 108);
            this.comboBoxEditCommand.Name = "comboBoxEditCommand";
            this.comboBoxEditCommand.Size = new System.Drawing.Size(121, 21);
            this.comboBoxEditCommand.TabIndex = 2;
            this.comboBoxEditCommand.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditCommand_SelectedIndexChanged);
            // 
            // ucPLWriteAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxEditCommand);
            this.Controls.Add(this.comboBoxCommandType);
            this.Controls.Add(this.labelEditCommand);
            this.Controls.Add(this.labelCommandType);
            this.Name = "ucPLWriteAddress";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
