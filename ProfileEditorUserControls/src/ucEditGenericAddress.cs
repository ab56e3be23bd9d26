/*
 * Edits the address, scaling, deadband and data type cells of one DataGridView row through a set
 * of text boxes and a combo box. LoadDataRow binds the row, picks the address column, looks up the
 * tag named by the row's Tag string and fills the fields. UpdateAddress copies one edited cell
 * into its field, UpdateRow writes the fields back into the row, and SaveAddress checks that an
 * address was entered. Every public call first checks IsReady, which needs the _bReady flag and a
 * row that still sits in a grid. A key filter limits the numeric boxes to digits, sign and decimal
 * point.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;

using System.Windows.Forms;

using PowerLogic.Globalization;
using PowerLogic.UserControls;

using ProfileEditor.Business;

using static ProfileEditor.Data.Units;
using static ProfileEditor.Data.Tags;

namespace ProfileEditor.UserControls
{
    public partial class ucEditGenericAddress : UserControl, IAddressEditor
    {
        /// <summary>
        /// Shared by every instance; supplies both the label captions and the text of the
        /// empty-address message.
        /// </summary>
        private static PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);

        /// <summary>
        /// Row being edited; stays null until LoadDataRow is called, so IsReady is false before
        /// then.
        /// </summary>
        private DataGridViewRow _GridRow = null;

        /// <summary>
        /// Set by LoadResources, LoadDataRow and LoadData. LoadDataRow clears it when the grid has
        /// no address column or the tag cannot be resolved, after which SaveAddress, UpdateAddress
        /// and UpdateRow return early.
        /// </summary>
        private bool _bReady = false;

        /// <summary>
        /// Names of optional grid columns; each matching field is enabled only when the bound grid
        /// has that column.
        /// </summary>
        private const string ENGFULL = "ENG_FULL";
        private const string ENGZERO = "ENG_ZERO";
        private const string RAWFULL = "RAW_FULL";
        private const string RAWZERO = "RAW_ZERO";
        private const string DEADBAND = "Deadband";
        private const string DATATYPE = "DataType";

        public string EditorName { get { return this.Name; } }
        /// <summary>
        /// All three must hold; a row removed from its grid has a null DataGridView and makes the
        /// editor not ready.
        /// </summary>
        public bool IsReady { get { return (_bReady && _GridRow != null && _GridRow.DataGridView != null); } }

        public ucEditGenericAddress()
        {
            // Must run first, since LoadResources and LoadDefaults set properties on the controls
            // it creates.
            InitializeComponent();
            LoadResources();

            // Binds the data type list before any row is loaded, so FindStringExact in LoadDataRow
            // has items to search.
            LoadDefaults();
        }

        public void LoadDataRow(DataGridViewRow gridRow)
        {
            _GridRow = gridRow;
            // Set before the IsReady check so that check depends only on the row and its grid; the
            // failing paths below clear it again.
            _bReady = true;

            // Returns without loading when the row is null or is not in a grid.
            if (!IsReady)
                return;

            string sColumn = "";

            // Picks the address column by priority: ADDRESS, then ONCOMMAND, then COMMAND, so a
            // grid with both ADDRESS and COMMAND uses ADDRESS. GetColumnName and UpdateRow use the
            // same order.
            if (_GridRow.DataGridView.Columns.Contains("ADDRESS"))
            {
                sColumn = "ADDRESS";
            }
            else if (_GridRow.DataGridView.Columns.Contains("ONCOMMAND"))
            {
                sColumn = "ONCOMMAND";
            }
            else if (_GridRow.DataGridView.Columns.Contains("COMMAND"))
            {
                sColumn = "COMMAND";
            }
            else
            {
                _bReady = false;
                return;
            }

            string sTag = "";
            // A null Tag becomes an empty string, which has no underscore and falls through to the
            // not-ready end.
            if (_GridRow.Tag != null) { sTag = _GridRow.Tag.ToString(); }

            if (sTag.Contains("_"))
            {
                string[] sParts = sTag.Split(new char[] { '_' });
                // Exactly two parts are needed: "A_B" splits into two and is looked up, while
                // "A_B_C" splits into three and is rejected.
                if (sParts.Length == 2)
                {
                    TagRow tRow = clsDALlib.LookUpTag(sParts[0], sParts[1]);
                    if (tRow != null)
                    {
                        string sEngFull = "";
                        string sEngZero = "";
                        string sRawFull = "";
                        string sRawZero = "";
                        string sDeadband = "";
                        // A null address cell shows as an empty box.
                        string sAddress = (_GridRow.Cells[sColumn].Value != null ? _GridRow.Cells[sColumn].Value.ToString() : "");

                        // The tag's EngUnits key selects the unit row; when no unit matches, the
                        // unit label is left blank.
                        UnitRow uRow = GlobalVariables.dsUnits.Unit.FindById(tRow.EngUnits);
                        string sUnit = (uRow != null ? uRow.DisplayName : "");

                        // The next six blocks follow one pattern. When the grid has the column,
                        // its cell is read and the field enabled. Otherwise the field is disabled
                        // and its string stays empty, and UpdateRow later skips disabled fields.
                        if (_GridRow.DataGridView.Columns.Contains(ENGFULL))
                        {
                            sEngFull = (_GridRow.Cells[ENGFULL].Value != null ? _GridRow.Cells[ENGFULL].Value.ToString() : "");
                            labelEngFullScale.Enabled = true;
                            textBoxEngFull.Enabled = true;
                        }
                        else
                        {
                            labelEngFullScale.Enabled = false;
                            textBoxEngFull.Enabled = false;
                        }
                        if (_GridRow.DataGridView.Columns.Contains(ENGZERO))
                        {
                            sEngZero = (_GridRow.Cells[ENGZERO].Value != null ? _GridRow.Cells[ENGZERO].Value.ToString() : "");
                            labelEngZeroScale.Enabled = true;
                            textBoxEngZero.Enabled = true;
                        }
                        else
                        {
                            labelEngZeroScale.Enabled = false;
                            textBoxEngZero.Enabled = false;
                        }
                        if (_GridRow.DataGridView.Columns.Contains(RAWFULL))
                        {
                            sRawFull = (_GridRow.Cells[RAWFULL].Value != null ? _GridRow.Cells[RAWFULL].Value.ToString() : "");
                            labelRawFullScale.Enabled = true;
                            textBoxRawFull.Enabled = true;
                        }
                        else
                        {
                            labelRawFullScale.Enabled = false;
                            textBoxRawFull.Enabled = false;
                        }
                        if (_GridRow.DataGridView.Columns.Contains(RAWZERO))
                        {
                            sRawZero = (_GridRow.Cells[RAWZERO].Value != null ? _GridRow.Cells[RAWZERO].Value.ToString() : "");
                            labelRawZeroScale.Enabled = true;
                            textBoxRawZero.Enabled = true;
                        }
                        else
                        {
                            labelRawZeroScale.Enabled = false;
                            textBoxRawZero.Enabled = false;
                        }
                        if (_GridRow.DataGridView.Columns.Contains(DEADBAND))
                        {
                            sDeadband = (_GridRow.Cells[DEADBAND].Value != null ? _GridRow.Cells[DEADBAND].Value.ToString() : "");
                            labelDeadband.Enabled = true;
                            textBoxDeadband.Enabled = true;
                        }
                        else
                        {
                            labelDeadband.Enabled = false;
                            textBoxDeadband.Enabled = false;
                        }
                        if (_GridRow.DataGridView.Columns.Contains(DATATYPE))
                        {
                            // FindStringExact returns -1 when the cell text matches no data type
                            // name, leaving the combo with no selection.
                            comboBoxDataType.SelectedIndex = comboBoxDataType.FindStringExact(_GridRow.Cells[DATATYPE].Value != null ? _GridRow.Cells[DATATYPE].Value.ToString() : "");
                            labelDataType.Enabled = true;
                            comboBoxDataType.Enabled = true;
                        }
                        else
                        {
                            // With no selection here, LoadData falls back to the tag's own data
                            // type, so the disabled combo still shows a value.
                            comboBoxDataType.SelectedIndex = -1;
                            labelDataType.Enabled = false;
                            comboBoxDataType.Enabled = false;
                        }

                        // LoadData also sets _bReady again.
                        LoadData(tRow.TagDisplayName, sUnit, sAddress, sEngFull, sEngZero, sRawFull, sRawZero, sDeadband, tRow.DataType);

                        // Returning here keeps the flag true; every other path through the tag
                        // checks reaches the line below.
                        return;
                    }
                }
            }
            // Reached when the Tag is not exactly two underscore-separated parts or the lookup
            // finds no tag; the fields keep whatever they showed before.
            _bReady = false;
        }

        /// <summary>
        /// determine if address is valid to continue
        /// </summary>
        /// <returns>FALSE to stop saving</returns>
        public bool SaveAddress()
        {
            // A not-ready editor blocks saving without showing a message.
            if (!IsReady) { return false; }

            // Whitespace alone counts as empty, since the text is trimmed first.
            if (string.IsNullOrEmpty(textBoxAddress.Text.Trim()))
            {
                RtlMessageBox.Show(_UserControlsResources.GetString("ucaddresseditor.fieldtype.addressstring")
                    , _UserControlsResources.GetString("ucaddresseditor.exceptiontype.invalidvalue"));

                return false;
            }
            return true;
        }

        /// <summary>
        /// apply the edited grid cell to the editor
        /// </summary>
        /// <returns>Required if the address is empty or the editor is not ready</returns>
        public AddressUpdateStatus UpdateAddress(int updatedColumn)
        {
            // A not-ready editor reports the address as required without showing a message.
            if (!IsReady) { return AddressUpdateStatus.Required; }

            string sColumn = GetColumnName();

            if (!string.IsNullOrEmpty(sColumn))
            {
                // Only the first branch whose column exists and matches updatedColumn runs; it
                // trims the cell in place and mirrors the trimmed value into the field. An index
                // that matches none of these columns changes nothing but still reaches the address
                // check below.
                if (_GridRow.DataGridView.Columns.Contains(sColumn) && updatedColumn == _GridRow.Cells[sColumn].OwningColumn.Index)
                {
                    _GridRow.Cells[sColumn].Value = (_GridRow.Cells[sColumn].Value != null ? _GridRow.Cells[sColumn].Value.ToString().Trim() : "");
                    textBoxAddress.Text = _GridRow.Cells[sColumn].Value.ToString();
                }
                else if (_GridRow.DataGridView.Columns.Contains(ENGFULL) && updatedColumn == _GridRow.Cells[ENGFULL].OwningColumn.Index)
                {
                    _GridRow.Cells[ENGFULL].Value = (_GridRow.Cells[ENGFULL].Value != null ? _GridRow.Cells[ENGFULL].Value.ToString().Trim() : "");
                    textBoxEngFull.Text = _GridRow.Cells[ENGFULL].Value.ToString();
                }
                else if (_GridRow.DataGridView.Columns.Contains(ENGZERO) && updatedColumn == _GridRow.Cells[ENGZERO].OwningColumn.Index)
                {
                    _GridRow.Cells[ENGZERO].Value = (_GridRow.Cells[ENGZERO].Value != null ? _GridRow.Cells[ENGZERO].Value.ToString().Trim() : "");
                    textBoxEngZero.Text = _GridRow.Cells[ENGZERO].Value.ToString();
                }
                else if (_GridRow.DataGridView.Columns.Contains(RAWFULL) && updatedColumn == _GridRow.Cells[RAWFULL].OwningColumn.Index)
                {
                    _GridRow.Cells[RAWFULL].Value = (_GridRow.Cells[RAWFULL].Value != null ? _GridRow.Cells[RAWFULL].Value.ToString().Trim() : "");
                    textBoxRawFull.Text = _GridRow.Cells[RAWFULL].Value.ToString();
                }
                else if (_GridRow.DataGridView.Columns.Contains(RAWZERO) && updatedColumn == _GridRow.Cells[RAWZERO].OwningColumn.Index)
                {
                    _GridRow.Cells[RAWZERO].Value = (_GridRow.Cells[RAWZERO].Value != null ? _GridRow.Cells[RAWZERO].Value.ToString().Trim() : "");
                    textBoxRawZero.Text = _GridRow.Cells[RAWZERO].Value.ToString();
                }
                else if (_GridRow.DataGridView.Columns.Contains(DEADBAND) && updatedColumn == _GridRow.Cells[DEADBAND].OwningColumn.Index)
                {
                    _GridRow.Cells[DEADBAND].Value = (_GridRow.Cells[DEADBAND].Value != null ? _GridRow.Cells[DEADBAND].Value.ToString().Trim() : "");
                    textBoxDeadband.Text = _GridRow.Cells[DEADBAND].Value.ToString();
                }
                else if (_GridRow.DataGridView.Columns.Contains(DATATYPE) && updatedColumn == _GridRow.Cells[DATATYPE].OwningColumn.Index)
                {
                    _GridRow.Cells[DATATYPE].Value = (_GridRow.Cells[DATATYPE].Value != null ? _GridRow.Cells[DATATYPE].Value.ToString().Trim() : "");
                    comboBoxDataType.SelectedIndex = comboBoxDataType.FindStringExact(_GridRow.Cells[DATATYPE].Value.ToString());
                }

                // The result depends only on the address cell, whichever column changed: editing
                // ENG_FULL while the address cell is empty still shows the message and returns
                // Required. Convert.ToString turns a null cell into an empty string.
                if (!string.IsNullOrEmpty(Convert.ToString(_GridRow.Cells[sColumn].Value)))
                {
                    return AddressUpdateStatus.Updated;
                }
                else
                {
                    RtlMessageBox.Show(_UserControlsResources.GetString("ucaddresseditor.fieldtype.addressstring")
                                        , _UserControlsResources.GetString("ucaddresseditor.exceptiontype.invalidvalue"));
                    return AddressUpdateStatus.Required;
                }
            }
            else
            {
                // A grid with no address column also counts as required, without a message.
                return AddressUpdateStatus.Required;
            }
        }

        /// <summary>
        /// Same column priority as LoadDataRow and UpdateRow; returns an empty string when none is
        /// present. Reads _GridRow.DataGridView directly, so callers check IsReady first.
        /// </summary>
        private string GetColumnName()
        {
            string sColumn = string.Empty;
            if (_GridRow.DataGridView.Columns.Contains("ADDRESS"))
            {
                sColumn = "ADDRESS";
            }
            else if (_GridRow.DataGridView.Columns.Contains("ONCOMMAND"))
            {
                sColumn = "ONCOMMAND";
            }
            else if (_GridRow.DataGridView.Columns.Contains("COMMAND"))
            {
                sColumn = "COMMAND";
            }
            return sColumn;
        }

        /// <summary>
        /// Writes the trimmed field values back into the bound row and returns true only when the
        /// address cell ends up non-empty.
        /// </summary>
        public bool UpdateRow()
        {
            if (!IsReady)  { return false; }

            string sColumn = "";

            if (_GridRow.DataGridView.Columns.Contains("ADDRESS"))
            {
                sColumn = "ADDRESS";
            }
            else if (_GridRow.DataGridView.Columns.Contains("ONCOMMAND"))
            {
                sColumn = "ONCOMMAND";
            }
            else if (_GridRow.DataGridView.Columns.Contains("COMMAND"))
            {
                sColumn = "COMMAND";
            }
            else
            {
                return false;
            }

            // The address is written even when empty, so a blank box clears the cell before the
            // false result is returned.
            _GridRow.Cells[sColumn].Value = textBoxAddress.Text.Trim();
            // Here and below, fields disabled during LoadDataRow are skipped, leaving their cells
            // as they were.
            if (_GridRow.DataGridView.Columns.Contains(ENGFULL) && textBoxEngFull.Enabled)
            {
                _GridRow.Cells[ENGFULL].Value = textBoxEngFull.Text.Trim();
            }
            if (_GridRow.DataGridView.Columns.Contains(ENGZERO) && textBoxEngZero.Enabled)
            {
                _GridRow.Cells[ENGZERO].Value = textBoxEngZero.Text.Trim();
            }
            if (_GridRow.DataGridView.Columns.Contains(RAWFULL) && textBoxRawFull.Enabled)
            {
                _GridRow.Cells[RAWFULL].Value = textBoxRawFull.Text.Trim();
            }
            if (_GridRow.DataGridView.Columns.Contains(RAWZERO) && textBoxRawZero.Enabled)
            {
                _GridRow.Cells[RAWZERO].Value = textBoxRawZero.Text.Trim();
            }
            if (_GridRow.DataGridView.Columns.Contains(DEADBAND) && textBoxDeadband.Enabled)
            {
                _GridRow.Cells[DEADBAND].Value = textBoxDeadband.Text.Trim();
            }
            if (_GridRow.DataGridView.Columns.Contains(DATATYPE) && comboBoxDataType.Enabled)
            {
                // The combo is bound to a DataView, so its items are DataRowView objects; with no
                // selection the cell keeps its old value.
                DataRowView drv = comboBoxDataType.SelectedItem as DataRowView;
                if(drv != null)
                {
                    ProfileEditor.Data.CustomTagSelections.DataTypeRow dRow = drv.Row as ProfileEditor.Data.CustomTagSelections.DataTypeRow;
                    if (dRow != null)
                    {
                        _GridRow.Cells[DATATYPE].Value = dRow.Name;
                    }
                }
            }

            // The cell was just set to a string, so ToString here cannot see null; a
            // whitespace-only address was trimmed to empty and gives false.
            return (!string.IsNullOrEmpty(_GridRow.Cells[sColumn].Value.ToString()));
        }

        /// <summary>
        /// Fills the tag info labels and every field at once; disabled fields also receive their
        /// strings, which are empty when their column is absent.
        /// </summary>
        private void LoadData(string pTagName, string pUnitName, string pAddress, string pEngFull, string pEngZero, string pRawFull, string pRawZero, string pDeadband, string pDataType)
        {
            labelNameofTag.Text = pTagName;
            labelNameofUnit.Text = pUnitName;
            textBoxAddress.Text = pAddress;
            textBoxEngFull.Text = pEngFull;
            textBoxEngZero.Text = pEngZero;
            textBoxRawFull.Text = pRawFull;
            textBoxRawZero.Text = pRawZero;
            textBoxDeadband.Text = pDeadband;
            // A selection already made from the grid's DataType cell wins; the tag's own data type
            // is used only when nothing is selected.
            if (comboBoxDataType.SelectedIndex == -1)
            {
                comboBoxDataType.SelectedIndex = comboBoxDataType.FindStringExact(pDataType);
            }

            _bReady = true;
        }

        private void LoadDefaults()
        {
            // Sorts the shared table's default view by name and clears its filter; since each
            // table has one default view, this also changes the order seen by anything else bound
            // to it.
            GlobalVariables.dsCustomTagSelections.DataType.DefaultView.Sort = GlobalVariables.dsCustomTagSelections.DataType.NameColumn.ColumnName;
            GlobalVariables.dsCustomTagSelections.DataType.DefaultView.RowFilter = "";
            comboBoxDataType.DataSource = GlobalVariables.dsCustomTagSelections.DataType.DefaultView;
            // DisplayMember makes FindStringExact compare against the Name column text.
            comboBoxDataType.DisplayMember = GlobalVariables.dsCustomTagSelections.DataType.NameColumn.ColumnName;
        }

        private void LoadResources()
        {
            labelAddress.Text = _UserControlsResources.GetString("uceditgenericaddress.labeladdress.text");
            labelEngFullScale.Text = _UserControlsResources.GetString("uceditgenericaddress.labelengfullscale.text");
            labelEngZeroScale.Text = _UserControlsResources.GetString("uceditgenericaddress.labelengzeroscale.text");
            labelTagName.Text = _UserControlsResources.GetString("uceditgenericaddress.labeltagname.text");
            labelUnits.Text = _UserControlsResources.GetString("uceditgenericaddress.labelunits.text");
            labelRawFullScale.Text = _UserControlsResources.GetString("uceditgenericaddress.labelrawfullscale.text");
            labelRawZeroScale.Text = _UserControlsResources.GetString("uceditgenericaddress.labelrawzeroscale.text");
            labelDeadband.Text = _UserControlsResources.GetString("uceditgenericaddress.labeldeadband.text");
            labelDataType.Text = _UserControlsResources.GetString("uceditgenericaddress.labeldatatype.text");
            groupBoxTagData.Text = _UserControlsResources.GetString("uceditgenericaddress.groupboxtagdata.text");
            groupBoxTagInfo.Text = _UserControlsResources.GetString("uceditgenericaddress.groupboxtaginfo.text");

            // Marks the editor ready, though IsReady stays false until a row in a grid is loaded.
            _bReady = true;
        }

        /// <summary>
        /// Every check below can only set Handled to true, never back to false, so a key is dropped
        /// if any rule rejects it. Deadband accepts digits and backspace only; the other boxes also
        /// accept '.' and '-'. With text "1.5", a second '.' is dropped; with "12" and the caret at
        /// 2, '-' is dropped.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb == null) { return; }
            // For deadband, '.' and '-' are rejected here and the later checks cannot undo that.
            if(tb == textBoxDeadband)
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
                { e.Handled = true; }
            }
            
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != '-')
                { e.Handled = true; }
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && tb.Text.Contains("."))
            { e.Handled = true; }

            // only allow one negitive character in beginning of text
            if (e.KeyChar == '-' && tb.SelectionStart != 0)
            { e.Handled = true; }
            // Once the text holds a '-', any key typed with the caret at position 0 is dropped,
            // including a second '-', so nothing can go in front of the sign.
            if (tb.Text.Contains("-") && tb.SelectionStart == 0)
            { e.Handled = true; }

        }

    }
}
