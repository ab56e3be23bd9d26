/*
 * Edits one device-address string for a tag row of a DataGridView. The form uses combo boxes,
 * numeric boxes and four 16-button bitmask groups, and relies on clsAddressParser to split an
 * address into fields and to build one back. LoadDataRow reads the row's tag and address, and
 * LoadData fills the controls from a parser made from that address. SaveAddress copies the
 * controls into a fresh parser and reports its errors, and UpdateRow then writes the built address
 * and its derived columns back into the row. Choosing a data type filters the logic codes, and
 * choosing a logic code decides, through the Process* methods, which scaling, consecutive,
 * register-count, register-type and bitmask controls are enabled. The combo boxes are bound to
 * shared DefaultViews in GlobalVariables whose RowFilter this control rewrites, and the selection
 * handlers are detached with RemoveEvents whenever the code sets selections itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using PowerLogic;
using PowerLogic.Globalization;
using PowerLogic.UserControls;
using ProfileEditor.Business;
using static ProfileEditor.Data.AddressSelections;
using static ProfileEditor.Data.Drivers;
using static ProfileEditor.Data.LogicCodes;
using static ProfileEditor.Data.Tags;
using static ProfileEditor.Data.Units;

namespace ProfileEditor.UserControls
{
    public partial class ucAddressEditor : UserControl, IAddressEditor
    {
        #region Fields

        /// <summary>
        /// Static, so every instance shares it. It supplies the captions written by LoadResources,
        /// the bitmask placeholder and the message keys built from field and exception names.
        /// </summary>
        protected static PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);
        /// <summary>
        /// Receives the Information and Error entries logged when a loaded address does not fit the
        /// controls, for example a module, priority or register count that had to be changed.
        /// </summary>
        protected static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher("PowerLogic", "ProfileEditor.UserControls");

        /// <summary>
        /// Holds the address being edited. LoadData replaces it from the row's address text, and
        /// SaveAddress replaces it from the controls. UpdateRow and the Update*Column methods build
        /// from whatever it holds at that moment.
        /// </summary>
        protected clsAddressParser _addressParser = null;

        /// <summary>
        /// The logic code row selected in cmbLogicCode, kept current by
        /// cmbLogicCode_SelectedValueChanged. It is null when nothing is selected, and
        /// SaveAddress's read of its abbreviation then throws and returns false.
        /// </summary>
        protected Logic_CodeRow _logicCodeRow = null; //Hidden Data
        /// <summary>
        /// Bitmask capability row of the current logic code. Null means the code has no bitmasking,
        /// and the click, conversion and invert methods then return early or show the placeholder.
        /// </summary>
        protected Logic_Code_BitMasksRow _lcBMRow = null; //Hidden Data
        /// <summary>
        /// Set true only after the constructor finds logic-code data, and cleared whenever a row or
        /// data type cannot be loaded. IsReady combines it with the grid-row checks.
        /// </summary>
        protected bool _bReady = false; //Hidden Data
        /// <summary>
        /// The grid row being edited. LoadDataRow and UpdateAddress read its cells, and UpdateRow
        /// and the Update*Column methods write them.
        /// </summary>
        protected DataGridViewRow _GridRow = null; //Hidden Data
        /// <summary>
        /// Filter suffix built by the constructor that keeps control and block-write logic codes
        /// out of cmbLogicCode. AndFilterForLogicCodes extends it with the advanced-code clause.
        /// </summary>
        protected string _logicCodesRowFilterAND = string.Empty;
        /// <summary>
        /// Driver passed to every clsAddressParser this control creates. Its ModularSupport flag
        /// decides in LoadDefaults whether the module list is narrowed to id 0.
        /// </summary>
        protected DriverRow _DriverRow = null; //Hidden Data
        /// <summary>
        /// Mirrors cbAdvanced. While false, AndFilterForLogicCodes hides advanced logic codes
        /// except the one currently selected.
        /// </summary>
        private bool _showAdvanced = false; //Hidden Data
        string _errorMsg = string.Empty; //Hidden data
        /// <summary>
        /// True until cmbLogicCode_SelectedValueChanged has run once. While true,
        /// ProccessIsConsecutive takes the consecutive flag from the parsed address rather than
        /// from the register boxes.
        /// </summary>
        private bool _bFirstTime = true;

        /// <summary>
        /// The text displayed when a bitmask is not used (= X in the address parser)
        /// NOTE: MUST BE SINGLE CHARACTER STRING!!!
        /// </summary>
        protected string _nullBitMask = "X";

        // NOTE: MUST initialize all buttons in Designer 
        #endregion Fields

        #region Constructors

        public ucAddressEditor()
        {
            // Creates only the designer controls. Without a driver row there is no parser and no
            // bound list, so the editor stays not ready.
            InitializeComponent();
            _bReady = false;
        }

        /// <summary>
        /// Main constructor. A null driver returns right after InitializeComponent, which leaves
        /// _bReady false so every public method refuses to work.
        /// </summary>
        public ucAddressEditor(DriverRow pDriverRow)
            : this()
        {
            if (pDriverRow == null) { return; }
            _DriverRow = pDriverRow;
            _addressParser = new clsAddressParser(pDriverRow);

            // Read before LoadResources, which writes it into all 64 bitmask buttons. GetBitMasks
            // and ConvButtonTextToBitMask rely on it being one character so that each register
            // yields exactly 16 characters.
            _nullBitMask = _UserControlsResources.GetString("ucaddresseditor.nullbitmask");

            // All three start disabled. Of these, ProccessIsConsecutive later re-enables only
            // cbCons, and only for codes whose consecutive mode offers a choice.
            cmbDataType.Enabled = false;
            cbBitmask.Enabled = false;
            cbCons.Enabled = false;

            LoadResources();

            // Without loaded logic codes no filter can be built, so the editor stays not ready and
            // the lists stay unbound.
            if (GlobalVariables.dsLogicCodes != null)
            {
                // The result is appended after the data-type clause, giving a filter shaped like
                // "<data type column> = 3 AND <control column> = 0 AND <block-write column> = 0",
                // with the real column names taken from the typed table.
                _logicCodesRowFilterAND = " AND " + GlobalVariables.dsLogicCodes.Logic_Code.Is_ControlColumn.ColumnName + " = 0" +
                    " AND " + GlobalVariables.dsLogicCodes.Logic_Code.Is_Block_WriteColumn.ColumnName + " = 0";
                _bReady = true;
                // Runs only after _bReady is set, because LoadDefaults binds the lists and runs
                // the data-type handler against the global data sets.
                LoadDefaults();
            }
        }

        #endregion //Constructors

        #region Public Properties

        public string EditorName
        {
            // The control's Name as set by the designer or the host.
            get { return this.Name; }
        }


        public bool IsReady
        {
            // True only when the constructor completed with logic codes and the grid row is still
            // attached to a DataGridView. A row removed from its grid has DataGridView null, which
            // makes every public method bail out.
            get
            {
                return _bReady && (_GridRow != null) && (_GridRow.DataGridView != null);
            }
        }

        #endregion //Public Properties

        #region Private and Protected Properties

        #endregion //Private and Protected Properties

        #region Public Methods

        /// <summary>
        /// Loads the editor from a grid row. The row's Tag must be a string of exactly two parts
        /// joined by an underscore, which together name the tag to look up, and the row's address
        /// cell supplies the address to parse.
        /// </summary>
        public virtual void LoadDataRow(DataGridViewRow gridRow)
        {
            _GridRow = gridRow;
            // _GridRow is stored before the check, so IsReady judges the new row, not the previous
            // one.
            if (!IsReady) { return; }
            // A grid without an ADDRESS column leaves nothing to edit, so the editor is marked not
            // ready.
            if (!_GridRow.DataGridView.Columns.Contains("ADDRESS"))
            {
                _bReady = false;
                return;
            }
            string sTagValue = _GridRow.Tag.ToString();
            // Example: the Tag "A_B" calls LookUpTag("A", "B"). "A_B_C" splits into three parts
            // and falls through to the not-ready line at the end.
            if (sTagValue.Contains("_"))
            {
                string[] ss = sTagValue.Split('_');
                if (ss.Length == 2)
                {
                    TagRow drTag = clsDALlib.LookUpTag(ss[0], ss[1]);
                    if (drTag != null)
                    {
                        String dataTypeName = drTag.DataType;
                        //Get the current value string for default value
                        String AddressValue = _GridRow.Cells["Address"].Value != null ?
                            _GridRow.Cells["Address"].Value.ToString() : "";

                        // A missing engineering unit shows as an empty unit name rather than
                        // stopping the load.
                        UnitRow drUnit = GlobalVariables.dsUnits.Unit.FindById(drTag.EngUnits);
                        string unitName = drUnit != null ? drUnit.DisplayName : "";

                        // An empty address only resets the controls and picks the data type. A
                        // non-empty one is parsed and fills every control.
                        LoadData(drTag.TagDisplayName, unitName, drTag.Priority, dataTypeName, AddressValue);
                        return;
                    }
                }
            }
            // Reached for a tag string without exactly one underscore, or for a tag that LookUpTag
            // does not find.
            _bReady = false;
        }

        /// <summary>
        /// Rebuilds the address from the controls into a new parser. It returns true only when no
        /// step threw, the parser reported no field errors, the bitmasks converted and the parser
        /// marks the address valid. Field and bitmask errors are shown in a message box, but an
        /// exception alone returns false silently.
        /// </summary>
        public virtual Boolean SaveAddress()
        {
            if (!IsReady) { return false; }
            Boolean bLoaded = false;
            Boolean isBitmaskValid = true;
            try
            {
                bLoaded = true;

                // A fresh parser means no field of the loaded address survives unless one of the
                // Save* steps below writes it from the controls.
                _addressParser = new clsAddressParser(_DriverRow);

                _addressParser.IsDecimal = rbDec.Checked;
                _addressParser.IsConsecutive = cbCons.Checked;

                // Priority id used when cmbPriority has no selected row.
                int iPriority = 1;

                // Items are DataRowViews because the list is bound to the PriorityType DefaultView
                // in LoadDefaults.
                DataRowView selectedItem = cmbPriority.SelectedItem as DataRowView;
                if (selectedItem != null)
                {
                    // Extract row from the data row view
                    PriorityTypeRow priorityRow = selectedItem.Row as PriorityTypeRow;
                    if (priorityRow != null)
                    {
                        iPriority = priorityRow.id;
                    }
                }
                _addressParser.Priority = iPriority;
                // Each Save* step copies one group of controls into the parser. An exception in
                // any of them, such as a missing combo selection, skips the remaining steps and
                // lands in the catch.
                SaveRegisterValues();
                isBitmaskValid = SaveRegisterBitMaskValues();
                SaveScalingValues();
                SaveConversionValues();
                SaveModuleValue();
                SaveRegisterType();
                SaveLogicCode();
                // Throws when no logic code is selected, which the catch turns into a false
                // result.
                _addressParser.Data_Type_Abbreviation = _logicCodeRow.Logic_Code_Abbr;

            }
            catch
            {
                // BuildAddress still runs below, so any field errors it collects are shown even
                // after an exception.
                bLoaded = false;
            }

            string sAddress = _addressParser.BuildAddress();
            // The parser fills this list during BuildAddress, so it reflects the address just
            // built.
            List<AddressError> errorList = _addressParser.ExceptionList;
            if (errorList.Count > 0)
            {
                String sMessage = "";
                foreach (AddressError ae in errorList)
                {
                    // Each error becomes one "field : problem" line. Both texts are looked up by
                    // lower-cased enum names, so a field value named F reads the key
                    // "ucaddresseditor.fieldtype.f".
                    sMessage += _UserControlsResources.GetString("ucaddresseditor.fieldtype." + ae.ftField.ToString().ToLowerInvariant()) + " : " + 
                        _UserControlsResources.GetString("ucaddresseditor.exceptiontype." + ae.etException.ToString().ToLowerInvariant()) + "\r\n";
                }
                // Drops only the final line break so the message box has no blank last line.
                if (sMessage.EndsWith("\r\n")) sMessage = sMessage.Remove(sMessage.LastIndexOf("\r\n"));
                RtlMessageBox.Show(sMessage, _UserControlsResources.GetString("ucaddresseditor.parsing.error"));
                bLoaded = false;
            }
            else if (!isBitmaskValid) //check outside of LogicCode domain
            {
                // Bitmask failure is reported only when the parser found no field errors, because
                // the branches are tested in this order.
                RtlMessageBox.Show(_UserControlsResources.GetString("ucaddresseditor.invalidbitmasking"), _UserControlsResources.GetString("ucaddresseditor.parsing.error"));
                bLoaded = false;
            }
            else if (!_addressParser.IsValid)
            {
                // An invalid address without listed errors fails silently.
                bLoaded = false;
            }
            return (bLoaded);
        }

        /// <summary>
        /// Applies a user's direct edit of one grid cell to the current parser. It returns Updated
        /// when the edit was accepted, and FailedReset when the cell was put back or the column is
        /// not one it handles.
        /// </summary>
        public virtual AddressUpdateStatus UpdateAddress(int updatedColumn)
        {
            AddressUpdateStatus auStatus = AddressUpdateStatus.Updated;
            if (!IsReady) { return AddressUpdateStatus.FailedReset; }
            // Without an ADDRESS column there is no address to rebuild, so every edit is refused.
            if (_GridRow.DataGridView.Columns.Contains("ADDRESS"))
            {
                String AddressValue = _GridRow.Cells["ADDRESS"].Value != null ?
                    _GridRow.Cells["ADDRESS"].Value.ToString() : "";
                // A separate parser validates the address text currently in the cell. That tells
                // the Update*Column method whether to restore the old value or blank the cell on
                // rejection. This check leaves _addressParser untouched.
                clsAddressParser myParser = new clsAddressParser(_DriverRow);
                Boolean bWasValid = myParser.ValidateAddress(AddressValue);
                // Columns are matched by index, so updatedColumn must be an index from the same
                // DataGridView as _GridRow.
                if ((_GridRow.DataGridView.Columns.Contains("REGISTER1")) &&
                    (updatedColumn == _GridRow.Cells["REGISTER1"].OwningColumn.Index))
                {
                    if (!UpdateRegisterColumn(bWasValid))
                    {
                        auStatus = (AddressUpdateStatus.FailedReset);
                    }
                }
                else if ((_GridRow.DataGridView.Columns.Contains("FORMATTING")) &&
                    (updatedColumn == _GridRow.Cells["FORMATTING"].OwningColumn.Index))
                {
                    if (!UpdateFormattingColumn(bWasValid))
                    {
                        auStatus = (AddressUpdateStatus.FailedReset);
                    }
                }
                else if ((_GridRow.DataGridView.Columns.Contains("SCALING")) &&
                    (updatedColumn == _GridRow.Cells["SCALING"].OwningColumn.Index))
                {
                    if (!UpdateScalingColumn(bWasValid))
                    {
                        auStatus = (AddressUpdateStatus.FailedReset);
                    }
                }
                else
                {
                    // Edits to any column other than the three above are not applied here and are
                    // reported as reset.
                    auStatus = (AddressUpdateStatus.FailedReset);
                }
            }
            else
            {
                auStatus = (AddressUpdateStatus.FailedReset); ;
            }
            return auStatus;
        }

        /// <returns>True if the data row contains a valid address</returns>
        public virtual Boolean UpdateRow()
        {
            // Writes the built address and its derived columns into the row only when the address
            // text differs; an unchanged valid address (one typed into the cell, then accepted in
            // the editor) still returns true, so the page saves it; an invalid one returns false.
            if (!IsReady) { return false; }
            // Builds from the parser filled by the last SaveAddress, or by LoadData when nothing
            // has been saved since.
            String AddressValue = _addressParser.BuildAddress();
            if (!_addressParser.IsValid) { return false; }
            if (_GridRow.DataGridView.Columns.Contains("ADDRESS"))
            {
                if ((_GridRow.Cells["ADDRESS"].Value == null) ||
                    (_GridRow.Cells["ADDRESS"].Value.ToString() != AddressValue))
                {
                    _GridRow.Cells["ADDRESS"].Value = AddressValue;
                    // The derived columns are rewritten only together with the address, so they
                    // always match the address text this method wrote.
                    if (_GridRow.DataGridView.Columns.Contains("REGISTER1"))
                    {
                        _GridRow.Cells["REGISTER1"].Value = _addressParser.Reg1;
                    }
                    if (_GridRow.DataGridView.Columns.Contains("FORMATTING"))
                    {
                        // FORMATTING shows the logic code's display name, looked up by the
                        // parser's code id. An unknown id leaves that cell as it was.
                        Logic_CodeRow drLC = GlobalVariables.dsLogicCodes.Logic_Code.FindByLogic_Code_ID(_addressParser.LogicCode);
                        if (drLC != null)
                        {
                            _GridRow.Cells["FORMATTING"].Value = drLC.Logic_Code_Display_Name;
                        }
                    }
                    if (_GridRow.DataGridView.Columns.Contains("SCALING"))
                    {
                        _GridRow.Cells["Scaling"].Value = _addressParser.ScaleRegister;
                    }
                    if (_GridRow.DataGridView.Columns.Contains("NUMREGISTERS"))
                    {
                        _GridRow.Cells["NUMREGISTERS"].Value = _addressParser.Numregs;
                    }
                    // Both branches return true, so a caller cannot tell from the result whether
                    // the row changed.
                    return true;
                }
                return true;
            }
            return false;
        }

        #endregion //Public Methods

        #region Protected and Private Methods

        /// <summary>
        /// Invert is offered only when exactly one register in use is bitmasked, the logic code
        /// allows X, 1s and 0s bits, and at most one bit is set across both masks.
        /// </summary>
        private bool AllowInvert(UInt16? pBM1s, UInt16? pBM0s, int numBMs)
        {
            bool bAllowInvert = numBMs == 1 && _lcBMRow.Has_X_Bitmask && _lcBMRow.Has_1s_Bitmask && _lcBMRow.Has_0s_Bitmask;
            // The test below parses as (v - 1) & v. Example: a 1s mask of 0x0008 and a 0s mask of
            // 0 sum to 8, and 7 & 8 is 0, so invert is allowed. Masks 0x0008 and 0x0004 sum to 12,
            // and 11 & 12 is 8, so it is not. An all-X register sums to 0, and -1 & 0 is 0, so it
            // also passes.
            if (bAllowInvert)
            {
                UInt16 v = 0;
                if (pBM1s != null)
                {
                    v += (ushort)pBM1s;
                }
                if (pBM0s != null)
                {
                    v += (ushort)pBM0s;
                }
                //is a power of two
                bAllowInvert = ((v - 1 & v) == 0);
            }
            return bAllowInvert;
        }

        /// <summary>
        /// Returns the text appended after the data-type clause of the logic-code RowFilter. The
        /// current code's name is let through even when advanced, so a loaded address keeps its own
        /// code selectable.
        /// </summary>
        private string AndFilterForLogicCodes(Logic_CodeRow lcRow)
        {
            string filterString = _logicCodesRowFilterAND;
            if (!_showAdvanced)
            {
                filterString += " AND (" + GlobalVariables.dsLogicCodes.Logic_Code.AdvancedColumn.ColumnName + " = 0";
                if (lcRow != null)
                { //allow the current row type - even if it's advanced
                    // Single quotes are doubled for DataView filter syntax, so a name like A'B is
                    // written as 'A''B'.
                    filterString += " OR " + GlobalVariables.dsLogicCodes.Logic_Code.Logic_Code_NameColumn.ColumnName + " = '" + lcRow.Logic_Code_Name.Replace("'", "''") + "'";
                }
                filterString += ")";
            }
            return filterString;
        }

        private void CleanErrorMessage()
        {
            // Removes only the last trailing line break of _errorMsg.
            if (_errorMsg.EndsWith("\r\n"))
                _errorMsg = _errorMsg.Remove(_errorMsg.LastIndexOf("\r\n"));
        }

        /// <summary>
        /// Turns 16 button texts, most significant bit first, into a 1s mask and a 0s mask, and
        /// stores them in pBMV according to the logic code's bitmask modes. It returns false
        /// without touching pBMV when the text is not 16 characters, for example when a button is
        /// missing or the placeholder is longer than one character.
        /// </summary>
        private Boolean ConvButtonTextToBitMask(ref BitMaskValue pBMV, String pButtonText)
        {
            UInt16? BM1 = 0x0000;
            UInt16? BM0 = 0x0000;

            if (pButtonText.Length != 16) return (false); //BM0 and BM1 are initialized = 0x0000

            // The loop walks from the last character upward, so index 15 is bit 0 and index 0 is
            // bit 15. Example: "XXXXXXXXXXXX10X1" gives 1s = 0x0009 (bits 0 and 3) and 0s = 0x0004
            // (bit 2). X characters count in neither mask.
            UInt16 v = 0x0001; //bit0
            for (int i = 15; i >= 0; i--)
            {
                if (pButtonText[i] == '1')
                {
                    BM1 += v;
                }
                else if (pButtonText[i] == '0')
                {
                    BM0 += v;
                }
                v *= 2; //next bit
            }

            // With 1s and 0s but no X, every bit is one or the other, so the 1s mask alone
            // describes the register and the 0s slot is cleared.
            if (_lcBMRow.Has_1s_Bitmask && _lcBMRow.Has_0s_Bitmask && !_lcBMRow.Has_X_Bitmask)
            {
                pBMV.BitMask1s = BM1;
                pBMV.BitMask0s = null;
            }
            else if (_lcBMRow.Has_1s_Bitmask && !_lcBMRow.Has_0s_Bitmask && _lcBMRow.Has_X_Bitmask)
            {
                // With 1s and X, zeros cannot be chosen, so only the 1s mask is kept.
                pBMV.BitMask1s = BM1;
                pBMV.BitMask0s = null;
            }
            else if (!_lcBMRow.Has_1s_Bitmask && _lcBMRow.Has_0s_Bitmask && _lcBMRow.Has_X_Bitmask)
            {
                // With 0s and X but no 1s, the zeros mask is stored in the 1s slot.
                // ConvBitMask1NotAllowed reads it back from there and shows "0".
                pBMV.BitMask1s = BM0;
                pBMV.BitMask0s = null;
            }
            else
            {
                // All three modes, and any other combination, keep both masks as read.
                pBMV.BitMask1s = BM1;
                pBMV.BitMask0s = BM0;
            }
            return (true);
        }

        /// <param name="pBM1s">BitMask for BM1s</param>
        private String ConvBitMaskToButtonText(UInt16? pBM1s, UInt16? pBM0s, int pBit)
        {
            // Gives the display character for one bit, 0 to 15, of a register's masks, choosing
            // the converter that matches the logic code's bitmask modes. Null masks count as zero,
            // and with no capability row the placeholder is returned.
            if (_lcBMRow == null) return _nullBitMask; //don't throw an error
            if (pBM1s == null) pBM1s = 0x0000;
            if (pBM0s == null) pBM0s = 0x0000;
            // For example, bit 5 becomes the test value 32.
            int myBit = GetBitToMask(pBit);

            Boolean b1 = NumberHasBit(pBM1s, myBit);
            Boolean b0 = NumberHasBit(pBM0s, myBit);

            if (_lcBMRow.Has_1s_Bitmask && _lcBMRow.Has_0s_Bitmask && !_lcBMRow.Has_X_Bitmask)
            { //smallest bitmask, 0 and 1 are only options
                return ConvBitMaskXNotAllowed(b1, b0);
            }
            else if (_lcBMRow.Has_1s_Bitmask && !_lcBMRow.Has_0s_Bitmask && _lcBMRow.Has_X_Bitmask)
            { //smallest bitmask, 0 is not available option
                return ConvBitMask0NotAllowed(b1);
            }
            else if (!_lcBMRow.Has_1s_Bitmask && _lcBMRow.Has_0s_Bitmask && _lcBMRow.Has_X_Bitmask)
            { //smallest bitmask, 1 is not available option
                return ConvBitMask1NotAllowed(b1, b0);
            }
            else //have all bitmasks to choose from
            {
                return ConvBitMaskAnyAllowed(b1, b0);
            }
        }

        /// <summary>
        /// Used when all three modes are allowed, and also for rows with only one mode or none. A
        /// bit set only in 1s shows "1" and a bit set only in 0s shows "0", if that mode is
        /// allowed. Otherwise it shows X if allowed, then "0", then "1", and the placeholder when
        /// nothing is allowed.
        /// </summary>
        private String ConvBitMaskAnyAllowed(Boolean b1, Boolean b0)
        {
            if (b1 && !b0 && _lcBMRow.Has_1s_Bitmask)
            {
                return "1";
            }
            else if (!b1 && b0 && _lcBMRow.Has_0s_Bitmask)
            {
                return "0";
            }
            else if (_lcBMRow.Has_X_Bitmask)
            {
                return _nullBitMask;
            }
            else if (_lcBMRow.Has_0s_Bitmask)
            {
                return "0";
            }
            else if (_lcBMRow.Has_1s_Bitmask)
            {
                return "1";
            }
            else
            {
                return _nullBitMask;
            }
        }

        /// <summary>
        /// 1s-and-X mode: a set 1s bit shows "1", and anything else shows X.
        /// </summary>
        private String ConvBitMask0NotAllowed(Boolean b1)
        {
            if (b1)
            {
                return ("1");
            }
            else
            {
                return _nullBitMask;
            }
        }

        /// <summary>
        /// 0s-and-X mode: the saved zeros mask sits in the 1s slot (see ConvButtonTextToBitMask),
        /// so a bit set in either mask shows "0".
        /// </summary>
        private String ConvBitMask1NotAllowed(Boolean b1, Boolean b0)
        {
            if ((b0 || b1))
            {
                return ("0"); //b0 must be a valid option
            }
            else
            {
                return _nullBitMask; //b1 || b0 must be true...can't be set
            }
        }

        /// <summary>
        /// 1s-and-0s mode has no X, so any bit that is not a lone 1 shows "0", including a bit set
        /// in both masks.
        /// </summary>
        private static String ConvBitMaskXNotAllowed(Boolean b1, Boolean b0)
        {
            if (b1 && !b0) //show value 1
            {
                return ("1");
            }
            else
            {
                return ("0");
            }
        }

        /// <summary>
        /// Returns 2 to the power pBit by doubling, so 3 gives 8 and 0 or a negative value gives 1.
        /// </summary>
        private static int GetBitToMask(int pBit)
        {
            int iBit = 1;
            for (int i = 0; i < pBit; i++)
            {
                iBit = 2 * iBit;
            }

            return (iBit);
        }

        /// <summary>
        /// Reads register pRegNumber's bitmask group into pBMV. A disabled group leaves both masks
        /// null and Inv false and still returns true, so an unused register reads as unmasked. It
        /// returns false for a number outside 1 to 4, or when the collected text is not 16
        /// characters.
        /// </summary>
        private Boolean GetBitMasks(int pRegNumber, ref BitMaskValue pBMV)
        {
            Control[] ctls = null;
            GroupBox gb = null;
            // pBMV is reset first so nothing from a previous register leaks into this one.
            pBMV.Inv = false;
            pBMV.BitMask0s = null;
            pBMV.BitMask1s = null;

            switch (pRegNumber)
            {
                case 1:
                    gb = gbBitMask1;
                    if (gb.Enabled)
                    {
                        // The invert box is read only for an enabled group. SetInvertButton has
                        // already unchecked boxes whose invert is not allowed.
                        pBMV.Inv = cbInv1.Checked;
                    }
                    break;
                case 2:
                    gb = gbBitMask2;
                    if (gb.Enabled)
                    {
                        pBMV.Inv = cbInv2.Checked;
                    }
                    break;
                case 3:
                    gb = gbBitMask3;
                    if (gb.Enabled)
                    {
                        pBMV.Inv = cbInv3.Checked;
                    }
                    break;
                case 4:
                    gb = gbBitMask4;
                    if (gb.Enabled)
                    {
                        pBMV.Inv = cbInv4.Checked;
                    }
                    break;
                default:
                    return false;
            }

            // Stays true for a disabled group, because nothing was read that could fail.
            Boolean bLoaded = true;
            if (gb.Enabled)
            {
                StringBuilder strBitMask = new StringBuilder();
                for (int iBit = 15; iBit >= 0; iBit--)
                {
                    // Buttons are found by exact name among the group's own controls. For example,
                    // register 1 bit 12 is "btnBM112" and register 3 bit 0 is "btnBM30".
                    ctls = gb.Controls.Find(String.Format("btnBM{0}{1}",
                        pRegNumber, iBit.ToString()), false);
                    if ((ctls.Length == 1) && (ctls[0] is Button))
                    {
                        // Disabled buttons, such as bits 15 to 1 under register types 1 and 2,
                        // contribute the placeholder and so never enter a mask.
                        if (ctls[0].Enabled)
                        {
                            strBitMask.Append(ctls[0].Text);
                        }
                        else
                        {
                            strBitMask.Append(_nullBitMask);
                        }
                    }
                }
                // Text is appended from bit 15 down to bit 0, which matches the order
                // ConvButtonTextToBitMask expects.
                bLoaded = ConvButtonTextToBitMask(ref pBMV, strBitMask.ToString());
            }

            return (bLoaded);
        }

        /// <summary>
        /// Returns the single Data_Type row whose name equals pDataType, or null when there is none
        /// or more than one. It logs an error when the selection cannot be read as a Data_TypeRow
        /// array.
        /// </summary>
        private static Data_TypeRow GetDataRow(String pDataType)
        {
            Data_TypeRow[] drDtArr = GlobalVariables.dsLogicCodes.Data_Type.Select(
                GlobalVariables.dsLogicCodes.Data_Type.Data_Type_NameColumn.ColumnName +
                    " = '" + pDataType.Replace("'", "''") + "'") as Data_TypeRow[];
            if (drDtArr == null)
            {
                _ePublisher.Publish(new PMOApplicationException("ucAddressEditor - GetIECRow(string): Cannot find Data Type Rows - " + pDataType, EventLogEntryType.Error));
                return (null);
            }
            if (drDtArr.Length == 1)
            {
                return (drDtArr[0]);
            }

            return (null);
        }

        /// <summary>
        /// Counts registers that are both within numOfRegs and bitmasked by the logic code. For
        /// example, masks on registers 1 and 2 with numOfRegs at 1 give 1. It requires _lcBMRow to
        /// be non-null, which its caller SetInvert checks.
        /// </summary>
        int GetNumberOfBitMaskedRegisters()
        {
            // Determine how many bitmasked registers are going to be used
            int bitMaskCount = 0;
            if ((_lcBMRow.Has_BitMask_1) && (numOfRegs.Value >= 1))
            {
                bitMaskCount++;
            }
            if ((_lcBMRow.Has_BitMask_2) && (numOfRegs.Value >= 2))
            {
                bitMaskCount++;
            }
            if ((_lcBMRow.Has_BitMask_3) && (numOfRegs.Value >= 3))
            {
                bitMaskCount++;
            }
            if ((_lcBMRow.Has_BitMask_4) && (numOfRegs.Value >= 4))
            {
                bitMaskCount++;
            }
            return bitMaskCount;
        }

        /// <summary>
        /// Tells whether the current logic code puts a bitmask on register pRegNumber. It is false
        /// without a selected code or a capability row.
        /// </summary>
        private Boolean IsBitMaskXEnabled(int pRegNumber)
        {
            if (_logicCodeRow == null)
            {
                return false;
            }

            if (_lcBMRow == null)
            {
                return false;
            }
            switch (pRegNumber)
            {
                case 1:
                    return (_lcBMRow.Has_BitMask_1);
                case 2:
                    return (_lcBMRow.Has_BitMask_2);
                case 3:
                    return (_lcBMRow.Has_BitMask_3);
                case 4:
                    return (_lcBMRow.Has_BitMask_4);
            }
            return false;
        }

        /// <summary>
        /// Resets the registers and bitmask buttons and shows the tag and unit, then, when ready,
        /// selects the priority and data type. It is used when the row has no address yet.
        /// </summary>
        private void LoadData(String pTagName, String pUnitName, int pPriority, String pDataType)
        {
            // Each box falls back to its own Minimum, so the reset does not depend on what the
            // previous tag left.
            updownReg1.Value = updownReg1.Minimum;
            updownReg2.Value = updownReg2.Minimum;
            updownReg3.Value = updownReg3.Minimum;
            updownReg4.Value = updownReg4.Minimum;
            // While _lcBMRow is null these only write the placeholder and skip the invert logic.
            // Otherwise they show the current code's empty-mask text.
            SetBitMasks(null, null, 1, false);
            SetBitMasks(null, null, 2, false);
            SetBitMasks(null, null, 3, false);
            SetBitMasks(null, null, 4, false);

            // The labels are filled before the ready check, so even a failed load shows which tag
            // was chosen.
            labelNameofTag.Text = pTagName;
            labelNameofUnit.Text = pUnitName;
            // ******** Start DataType Stuff ******** //
            if (!IsReady) return;
            Data_TypeRow drDt = GetDataRow(pDataType);
            PriorityTypeRow drPri = GlobalVariables.dsAddressSelections.PriorityType.FindByid(pPriority);
            // An unknown data type marks the editor not ready, and the priority is left unchanged.
            if (drDt == null)
            {
                _bReady = false;
                return;
            }

            // An unknown priority id falls back to the first list entry and is logged as
            // information.
            cmbPriority.SelectedIndex = cmbPriority.FindStringExact(drPri != null ? drPri.DisplayName : "");
            if (cmbPriority.SelectedIndex == -1)
            {
                //default to the first item
                if (cmbPriority.Items.Count > 0) { cmbPriority.SelectedIndex = 0; }
                _ePublisher.Publish(new PMOApplicationException("ucAddressEditor - LoadData(string, string, int, string): Priority not found: " + pPriority.ToString(), EventLogEntryType.Information));
            }
            // cmbDataType's handler is still attached here, so this selection also refilters the
            // logic codes.
            cmbDataType.SelectedIndex = cmbDataType.FindStringExact(drDt.Data_Type_Display_Name);
            // ******** End DataType Stuff ******** //
        }

        /// <summary>
        /// Fills every control from an existing address. It parses the address, selects its data
        /// type and logic code, then sets module, register type, consecutive flag, register count,
        /// bitmasks, conversion, offset, register values, scaling, radix and priority, in that
        /// order.
        /// </summary>
        protected void LoadData(String pTagName, String pUnitName, int pPriority, String pDataType, String pAddressValue)
        {
            // An empty address has nothing to parse, so only the defaults and the data type are
            // shown.
            if (String.IsNullOrEmpty(pAddressValue))
            {
                LoadData(pTagName, pUnitName, pPriority, pDataType);
                return;
            }
            //set all data to defaults
            updownReg1.Value = updownReg1.Minimum;
            updownReg2.Value = updownReg2.Minimum;
            updownReg3.Value = updownReg3.Minimum;
            updownReg4.Value = updownReg4.Minimum;
            SetBitMasks(null, null, 1, false);
            SetBitMasks(null, null, 2, false);
            SetBitMasks(null, null, 3, false);
            SetBitMasks(null, null, 4, false);

            labelNameofTag.Text = pTagName;
            labelNameofUnit.Text = pUnitName;
            // ******** Start DataType Stuff ******** //
            if (!IsReady) return;

            _errorMsg = "";
            // From here on, UpdateAddress and UpdateRow work against this parser until the next
            // SaveAddress replaces it.
            _addressParser = new clsAddressParser(_DriverRow, pAddressValue);
            // The register boxes start in decimal. SetHexDec near the end switches to hex when the
            // address asks for it.
            rbDec.Checked = true;
            rbRegister_Click(null, null);

            // Clearing the previous row makes cmbDataType_SelectedValueChanged clear the
            // logic-code selection instead of reselecting the last tag's code.
            _logicCodeRow = null;
            Logic_CodeRow drLC = GlobalVariables.dsLogicCodes.Logic_Code.FindByLogic_Code_ID(_addressParser.LogicCode);
            if (drLC == null)
            {
                // A missing code is logged but loading continues, and SetLogicCode then receives
                // null.
                _ePublisher.Publish(new PMOApplicationException("ucAddressEditor - LoadData(string, string, int, string, string): Cannot find a logic code row - " + _addressParser.LogicCode.ToString(), EventLogEntryType.Error));
            }

            Data_TypeRow drDt = GetDataRow(pDataType);
            if (drDt == null)
            {
                _ePublisher.Publish(new PMOApplicationException("ucAddressEditor - LoadData(string, string, int, string, string): Cannot find a Data Type row - " + pDataType, EventLogEntryType.Error));
                // Without a data type the logic-code list cannot be filtered, so loading stops and
                // the editor is not ready.
                _bReady = false;
                return;
            }

            // Handlers are detached so the selection does not run them midway. The data-type
            // handler is then run once explicitly, with events still off, and reattached
            // afterwards.
            RemoveEvents();
            cmbDataType.SelectedIndex = cmbDataType.FindStringExact(drDt.Data_Type_Display_Name);
            cmbDataType_SelectedValueChanged(null, null);
            AddEvents();

            // The logic code goes first because it sets _lcBMRow and the enabled state of the
            // scaling, consecutive and register controls that the following Set* calls read.
            SetLogicCode(drLC);
            SetModule();
            SetRegisterType();
            SetIsConsecutive();
            // The count is set after the consecutive flag so numOfRegs_ValueChanged enables the
            // right register boxes and bitmask groups before SetBitMasks, whose invert checks read
            // each group's Enabled state.
            SetNumberOfRegisters();
            SetBitMasks(_addressParser.Reg1bm1s, _addressParser.Reg1bm0s, 1, _addressParser.Reg1Inv);
            SetBitMasks(_addressParser.Reg2bm1s, _addressParser.Reg2bm0s, 2, _addressParser.Reg2Inv);
            SetBitMasks(_addressParser.Reg3bm1s, _addressParser.Reg3bm0s, 3, _addressParser.Reg3Inv);
            SetBitMasks(_addressParser.Reg4bm1s, _addressParser.Reg4bm0s, 4, _addressParser.Reg4Inv);
            // The parsed constants are shown with ToString, so the text follows the current
            // culture's number format.
            txtConv.Text = _addressParser.ConversionConstant.ToString();
            txtOffset.Text = _addressParser.OffsetConstant.ToString();
            // Register values come after the count, so boxes already disabled for unused registers
            // still show their parsed or minimum value.
            SetRegisterValues();
            // Scaling runs after the logic code, because its radio choice checks the code's
            // Has_Register_Scale and Has_Fixed_Scale flags.
            SetScaling();
            SetHexDec();
            SetPriority();

            // Runs last so any messages gathered during loading end without a trailing line break.
            CleanErrorMessage();
        }

        /// <summary>
        /// Binds the module, register type, priority, data type and logic code lists to the shared
        /// DefaultViews and selects their defaults. It then filters the logic codes by the default
        /// data type.
        /// </summary>
        protected void LoadDefaults()
        {
            //ModuleType
            if (_DriverRow.ModularSupport)
            {
                // Modular drivers list every module. Other drivers see only module id 0, and the
                // module list is disabled.
                GlobalVariables.dsAddressSelections.ModuleType.DefaultView.RowFilter = "";
            }
            else
            {
                GlobalVariables.dsAddressSelections.ModuleType.DefaultView.RowFilter =
                    GlobalVariables.dsAddressSelections.ModuleType.idColumn.ColumnName + " = 0";
                cmbModule.Enabled = false;
                lblModule.Enabled = false;
            }
            // Sorting by display name fixes the order the user sees and the index FindStringExact
            // returns.
            GlobalVariables.dsAddressSelections.ModuleType.DefaultView.Sort =
                GlobalVariables.dsAddressSelections.ModuleType.DisplayNameColumn.ColumnName;
            cmbModule.DisplayMember = GlobalVariables.dsAddressSelections.ModuleType.DisplayNameColumn.ColumnName;
            cmbModule.DataSource = GlobalVariables.dsAddressSelections.ModuleType.DefaultView;
            // Module id 0 is the default. FindByid(0) must exist, or the DisplayName read throws.
            cmbModule.SelectedIndex = cmbModule.FindStringExact(
                GlobalVariables.dsAddressSelections.ModuleType.FindByid(0).DisplayName);

            //IECodes
            rbDec.Checked = true;

            //Register Types
            GlobalVariables.dsAddressSelections.RegisterType.DefaultView.RowFilter = "";
            // The register-type filter is cleared here; ProcessRegisterType narrows it again once
            // a logic code is chosen.
            GlobalVariables.dsAddressSelections.RegisterType.DefaultView.Sort =
                GlobalVariables.dsAddressSelections.RegisterType.DisplayNameColumn.ColumnName;
            cmbRegType.DisplayMember = GlobalVariables.dsAddressSelections.RegisterType.DisplayNameColumn.ColumnName;
            cmbRegType.DataSource = GlobalVariables.dsAddressSelections.RegisterType.DefaultView;
            cmbRegType.SelectedIndex = cmbRegType.FindStringExact(
                GlobalVariables.dsAddressSelections.RegisterType.FindByid(0).DisplayName);


            //Priority
            GlobalVariables.dsAddressSelections.PriorityType.DefaultView.RowFilter = "";
            GlobalVariables.dsAddressSelections.PriorityType.DefaultView.Sort =
                GlobalVariables.dsAddressSelections.PriorityType.idColumn.ColumnName;
            cmbPriority.DisplayMember = GlobalVariables.dsAddressSelections.PriorityType.DisplayNameColumn.ColumnName;
            cmbPriority.DataSource = GlobalVariables.dsAddressSelections.PriorityType.DefaultView;
            // The priority list is sorted by id, and the row with id 1 is preselected.
            cmbPriority.SelectedIndex = cmbPriority.FindStringExact(
                GlobalVariables.dsAddressSelections.PriorityType.FindByid(1).DisplayName); //default Level 2 setting

            // DisplayMember is set before DataSource so the items bind with the intended display
            // text.
            cmbDataType.DisplayMember = GlobalVariables.dsLogicCodes.Data_Type.Data_Type_Display_NameColumn.ColumnName;
            GlobalVariables.dsLogicCodes.Data_Type.DefaultView.Sort =
                GlobalVariables.dsLogicCodes.Data_Type.Data_Type_Display_NameColumn.ColumnName;
            cmbDataType.DataSource = GlobalVariables.dsLogicCodes.Data_Type.DefaultView;

            cmbLogicCode.DisplayMember =
                GlobalVariables.dsLogicCodes.Logic_Code.Logic_Code_Display_NameColumn.ColumnName;
            GlobalVariables.dsLogicCodes.Logic_Code.DefaultView.Sort =
                GlobalVariables.dsLogicCodes.Logic_Code.Logic_Code_Display_NameColumn.ColumnName;
            cmbLogicCode.DataSource = GlobalVariables.dsLogicCodes.Logic_Code.DefaultView;

            // Run once now, because binding the DataSource alone does not apply the data-type
            // clause to the logic-code view.
            cmbDataType_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Writes the placeholder into all 64 bitmask buttons and attaches balloon tool tips naming
        /// each bit. The digits after the register digit in a button name are its bit. It then
        /// loads the localized captions.
        /// </summary>
        protected void LoadResources()
        {
            btnBM10.Text = _nullBitMask;
            btnBM11.Text = _nullBitMask;
            btnBM110.Text = _nullBitMask;
            btnBM111.Text = _nullBitMask;
            btnBM112.Text = _nullBitMask;
            btnBM113.Text = _nullBitMask;
            btnBM114.Text = _nullBitMask;
            btnBM115.Text = _nullBitMask;
            btnBM12.Text = _nullBitMask;
            btnBM13.Text = _nullBitMask;
            btnBM14.Text = _nullBitMask;
            btnBM15.Text = _nullBitMask;
            btnBM16.Text = _nullBitMask;
            btnBM17.Text = _nullBitMask;
            btnBM18.Text = _nullBitMask;
            btnBM19.Text = _nullBitMask;
            btnBM20.Text = _nullBitMask;
            btnBM21.Text = _nullBitMask;
            btnBM210.Text = _nullBitMask;
            btnBM211.Text = _nullBitMask;
            btnBM212.Text = _nullBitMask;
            btnBM213.Text = _nullBitMask;
            btnBM214.Text = _nullBitMask;
            btnBM215.Text = _nullBitMask;
            btnBM22.Text = _nullBitMask;
            btnBM23.Text = _nullBitMask;
            btnBM24.Text = _nullBitMask;
            btnBM25.Text = _nullBitMask;
            btnBM26.Text = _nullBitMask;
            btnBM27.Text = _nullBitMask;
            btnBM28.Text = _nullBitMask;
            btnBM29.Text = _nullBitMask;
            btnBM30.Text = _nullBitMask;
            btnBM31.Text = _nullBitMask;
            btnBM310.Text = _nullBitMask;
            btnBM311.Text = _nullBitMask;
            btnBM312.Text = _nullBitMask;
            btnBM313.Text = _nullBitMask;
            btnBM314.Text = _nullBitMask;
            btnBM315.Text = _nullBitMask;
            btnBM32.Text = _nullBitMask;
            btnBM33.Text = _nullBitMask;
            btnBM34.Text = _nullBitMask;
            btnBM35.Text = _nullBitMask;
            btnBM36.Text = _nullBitMask;
            btnBM37.Text = _nullBitMask;
            btnBM38.Text = _nullBitMask;
            btnBM39.Text = _nullBitMask;
            btnBM40.Text = _nullBitMask;
            btnBM41.Text = _nullBitMask;
            btnBM410.Text = _nullBitMask;
            btnBM411.Text = _nullBitMask;
            btnBM412.Text = _nullBitMask;
            btnBM413.Text = _nullBitMask;
            btnBM414.Text = _nullBitMask;
            btnBM415.Text = _nullBitMask;
            btnBM42.Text = _nullBitMask;
            btnBM43.Text = _nullBitMask;
            btnBM44.Text = _nullBitMask;
            btnBM45.Text = _nullBitMask;
            btnBM46.Text = _nullBitMask;
            btnBM47.Text = _nullBitMask;
            btnBM48.Text = _nullBitMask;
            btnBM49.Text = _nullBitMask;

            // Balloon style applies to every tool tip set through tp below.
            tp.IsBalloon = true;
            // Tool tips are keyed by bit number, so one text serves the same bit in all four
            // registers.
            tp.SetToolTip(btnBM10, _UserControlsResources.GetString("ucaddresseditor.bit0"));
            tp.SetToolTip(btnBM20, _UserControlsResources.GetString("ucaddresseditor.bit0"));
            tp.SetToolTip(btnBM30, _UserControlsResources.GetString("ucaddresseditor.bit0"));
            tp.SetToolTip(btnBM40, _UserControlsResources.GetString("ucaddresseditor.bit0"));
            tp.SetToolTip(btnBM11, _UserControlsResources.GetString("ucaddresseditor.bit1"));
            tp.SetToolTip(btnBM21, _UserControlsResources.GetString("ucaddresseditor.bit1"));
            tp.SetToolTip(btnBM31, _UserControlsResources.GetString("ucaddresseditor.bit1"));
            tp.SetToolTip(btnBM41, _UserControlsResources.GetString("ucaddresseditor.bit1"));
            tp.SetToolTip(btnBM12, _UserControlsResources.GetString("ucaddresseditor.bit2"));
            tp.SetToolTip(btnBM22, _UserControlsResources.GetString("ucaddresseditor.bit2"));
            tp.SetToolTip(btnBM32, _UserControlsResources.GetString("ucaddresseditor.bit2"));
            tp.SetToolTip(btnBM42, _UserControlsResources.GetString("ucaddresseditor.bit2"));
            tp.SetToolTip(btnBM13, _UserControlsResources.GetString("ucaddresseditor.bit3"));
            tp.SetToolTip(btnBM23, _UserControlsResources.GetString("ucaddresseditor.bit3"));
            tp.SetToolTip(btnBM33, _UserControlsResources.GetString("ucaddresseditor.bit3"));
            tp.SetToolTip(btnBM43, _UserControlsResources.GetString("ucaddresseditor.bit3"));
            tp.SetToolTip(btnBM14, _UserControlsResources.GetString("ucaddresseditor.bit4"));
            tp.SetToolTip(btnBM24, _UserControlsResources.GetString("ucaddresseditor.bit4"));
            tp.SetToolTip(btnBM34, _UserControlsResources.GetString("ucaddresseditor.bit4"));
            tp.SetToolTip(btnBM44, _UserControlsResources.GetString("ucaddresseditor.bit4"));
            tp.SetToolTip(btnBM15, _UserControlsResources.GetString("ucaddresseditor.bit5"));
            tp.SetToolTip(btnBM25, _UserControlsResources.GetString("ucaddresseditor.bit5"));
            tp.SetToolTip(btnBM35, _UserControlsResources.GetString("ucaddresseditor.bit5"));
            tp.SetToolTip(btnBM45, _UserControlsResources.GetString("ucaddresseditor.bit5"));
            tp.SetToolTip(btnBM16, _UserControlsResources.GetString("ucaddresseditor.bit6"));
            tp.SetToolTip(btnBM26, _UserControlsResources.GetString("ucaddresseditor.bit6"));
            tp.SetToolTip(btnBM36, _UserControlsResources.GetString("ucaddresseditor.bit6"));
            tp.SetToolTip(btnBM46, _UserControlsResources.GetString("ucaddresseditor.bit6"));
            tp.SetToolTip(btnBM17, _UserControlsResources.GetString("ucaddresseditor.bit7"));
            tp.SetToolTip(btnBM27, _UserControlsResources.GetString("ucaddresseditor.bit7"));
            tp.SetToolTip(btnBM37, _UserControlsResources.GetString("ucaddresseditor.bit7"));
            tp.SetToolTip(btnBM47, _UserControlsResources.GetString("ucaddresseditor.bit7"));
            tp.SetToolTip(btnBM18, _UserControlsResources.GetString("ucaddresseditor.bit8"));
            tp.SetToolTip(btnBM28, _UserControlsResources.GetString("ucaddresseditor.bit8"));
            tp.SetToolTip(btnBM38, _UserControlsResources.GetString("ucaddresseditor.bit8"));
            tp.SetToolTip(btnBM48, _UserControlsResources.GetString("ucaddresseditor.bit8"));
            tp.SetToolTip(btnBM19, _UserControlsResources.GetString("ucaddresseditor.bit9"));
            tp.SetToolTip(btnBM29, _UserControlsResources.GetString("ucaddresseditor.bit9"));
            tp.SetToolTip(btnBM39, _UserControlsResources.GetString("ucaddresseditor.bit9"));
            tp.SetToolTip(btnBM49, _UserControlsResources.GetString("ucaddresseditor.bit9"));
            tp.SetToolTip(btnBM110, _UserControlsResources.GetString("ucaddresseditor.bit10"));
            tp.SetToolTip(btnBM210, _UserControlsResources.GetString("ucaddresseditor.bit10"));
            tp.SetToolTip(btnBM310, _UserControlsResources.GetString("ucaddresseditor.bit10"));
            tp.SetToolTip(btnBM410, _UserControlsResources.GetString("ucaddresseditor.bit10"));
            tp.SetToolTip(btnBM111, _UserControlsResources.GetString("ucaddresseditor.bit11"));
            tp.SetToolTip(btnBM211, _UserControlsResources.GetString("ucaddresseditor.bit11"));
            tp.SetToolTip(btnBM311, _UserControlsResources.GetString("ucaddresseditor.bit11"));
            tp.SetToolTip(btnBM411, _UserControlsResources.GetString("ucaddresseditor.bit11"));
            tp.SetToolTip(btnBM112, _UserControlsResources.GetString("ucaddresseditor.bit12"));
            tp.SetToolTip(btnBM212, _UserControlsResources.GetString("ucaddresseditor.bit12"));
            tp.SetToolTip(btnBM312, _UserControlsResources.GetString("ucaddresseditor.bit12"));
            tp.SetToolTip(btnBM412, _UserControlsResources.GetString("ucaddresseditor.bit12"));
            tp.SetToolTip(btnBM113, _UserControlsResources.GetString("ucaddresseditor.bit13"));
            tp.SetToolTip(btnBM213, _UserControlsResources.GetString("ucaddresseditor.bit13"));
            tp.SetToolTip(btnBM313, _UserControlsResources.GetString("ucaddresseditor.bit13"));
            tp.SetToolTip(btnBM413, _UserControlsResources.GetString("ucaddresseditor.bit13"));
            tp.SetToolTip(btnBM114, _UserControlsResources.GetString("ucaddresseditor.bit14"));
            tp.SetToolTip(btnBM214, _UserControlsResources.GetString("ucaddresseditor.bit14"));
            tp.SetToolTip(btnBM314, _UserControlsResources.GetString("ucaddresseditor.bit14"));
            tp.SetToolTip(btnBM414, _UserControlsResources.GetString("ucaddresseditor.bit14"));
            tp.SetToolTip(btnBM115, _UserControlsResources.GetString("ucaddresseditor.bit15"));
            tp.SetToolTip(btnBM215, _UserControlsResources.GetString("ucaddresseditor.bit15"));
            tp.SetToolTip(btnBM315, _UserControlsResources.GetString("ucaddresseditor.bit15"));
            tp.SetToolTip(btnBM415, _UserControlsResources.GetString("ucaddresseditor.bit15"));

            cbBitmask.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.cbbitmask.text");
            cbCons.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.cbcons.text");
            // All four invert boxes share one caption key.
            cbInv1.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.gbbitmask1.cbinv.text");
            cbInv2.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.gbbitmask1.cbinv.text");
            cbInv3.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.gbbitmask1.cbinv.text");
            cbInv4.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.gbbitmask1.cbinv.text");
            gbBitMask1.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.gbbitmask1.text");
            gbBitMask2.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.gbbitmask2.text");
            gbBitMask3.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.gbbitmask3.text");
            gbBitMask4.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.gbbitmask4.text");
            gbBlockWrite.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.gbblockwrite.text");
            gbData.Text = _UserControlsResources.GetString("ucaddresseditor.gbdata.text");
            gbDeviceInfo.Text = _UserControlsResources.GetString("ucaddresseditor.gbdeviceinfo.text");
            gbRegisters.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.text");
            groupBoxTagInfo.Text = _UserControlsResources.GetString("ucaddresseditor.groupboxtaginfo.text");
            labelTagName.Text = _UserControlsResources.GetString("ucaddresseditor.groupboxtaginfo.labeltagname.text");
            labelUnits.Text = _UserControlsResources.GetString("ucaddresseditor.groupboxtaginfo.labelunits.text");
            lblConv.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.lblconv.text");
            lblOffset.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.lbloffset.text");
            lblDataType.Text = _UserControlsResources.GetString("ucaddresseditor.gbdata.lbldatatype.text");
            lblDispReg.Text = _UserControlsResources.GetString("ucaddresseditor.gbdeviceinfo.lbldispreg.text");
            lblLogicCode.Text = _UserControlsResources.GetString("ucaddresseditor.gbdata.lbllogiccode.text");
            lblModule.Text = _UserControlsResources.GetString("ucaddresseditor.gbdeviceinfo.lblmodule.text");
            lblNumRegs.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.lblnumregs.text");
            lblPriority.Text = _UserControlsResources.GetString("ucaddresseditor.gbdata.lblpriority.text");
            lblReg1.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.lblreg1.text");
            lblReg2.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.lblreg2.text");
            lblReg3.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.lblreg3.text");
            lblReg4.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.lblreg4.text");
            lblRegType.Text = _UserControlsResources.GetString("ucaddresseditor.gbdeviceinfo.lblregtype.text");
            rbDec.Text = _UserControlsResources.GetString("ucaddresseditor.gbdeviceinfo.rbdec.text");
            rbFixedScale.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.rbfixedscale.text");
            rbhex.Text = _UserControlsResources.GetString("ucaddresseditor.gbdeviceinfo.rbhex.text");
            rbRegisterScale.Text = _UserControlsResources.GetString("ucaddresseditor.gbregisters.rbregisterscale.text");
        }

        private static Boolean NumberHasBit(UInt16? pBM1s, int myBit)
        {
            // True when bit myBit, given as a power of two, is set in the mask. Callers replace
            // null masks with zero before calling.
            return (((int?)(pBM1s) & myBit) != 0);
        }

        /// <summary>
        /// Copies conversion factor and offset into the parser. A disabled box writes the neutral
        /// value 1 or 0. An enabled box whose text does not parse stores 0, because TryParse sets
        /// its output to 0 on failure; for example, an empty conversion box gives 0, not 1.
        /// </summary>
        private void SaveConversionValues()
        {
            double dConv = 1;
            if (txtConv.Enabled)
            {
                double.TryParse(txtConv.Text, out dConv);
                _addressParser.ConversionConstant = dConv;
            }
            else
            {
                _addressParser.ConversionConstant = 1;
            }
            double dOffset = 0;
            if (txtOffset.Enabled)
            {
                double.TryParse(txtOffset.Text, out dOffset);
                _addressParser.OffsetConstant = dOffset;
            }
            else
            {
                _addressParser.OffsetConstant = 0;
            }
        }

        private void SaveLogicCode()
        {
            // With no logic code selected, the fresh parser keeps its own default code.
            if (_logicCodeRow != null) { _addressParser.LogicCode = _logicCodeRow.Logic_Code_ID; }
        }

        /// <summary>
        /// Throws when no module is selected, and SaveAddress's catch handles it.
        /// </summary>
        private void SaveModuleValue()
        {
            DataRowView selectedItem = cmbModule.SelectedItem as DataRowView;
            _addressParser.ModuleType = selectedItem.Row as ModuleTypeRow;
        }

        /// <summary>
        /// Reads the four bitmask groups in order into the parser's per-register fields and returns
        /// whether every read succeeded.
        /// </summary>
        private Boolean SaveRegisterBitMaskValues()
        {
            BitMaskValue bmv = new BitMaskValue();

            Boolean b1 = GetBitMasks(1, ref bmv);
            _addressParser.Reg1bm1s = bmv.BitMask1s;
            _addressParser.Reg1bm0s = bmv.BitMask0s;
            _addressParser.Reg1Inv = bmv.Inv;

            bmv = new BitMaskValue();
            // Short-circuits: once a read fails, later groups are not read, and their parser
            // fields get the empty BitMaskValue, meaning null masks and no invert.
            Boolean b2 = (b1 && GetBitMasks(2, ref bmv));
            _addressParser.Reg2bm1s = bmv.BitMask1s;
            _addressParser.Reg2bm0s = bmv.BitMask0s;
            _addressParser.Reg2Inv = bmv.Inv;

            bmv = new BitMaskValue();
            Boolean b3 = (b2 && GetBitMasks(3, ref bmv));
            _addressParser.Reg3bm1s = bmv.BitMask1s;
            _addressParser.Reg3bm0s = bmv.BitMask0s;
            _addressParser.Reg3Inv = bmv.Inv;

            bmv = new BitMaskValue();
            Boolean b4 = (b3 && GetBitMasks(4, ref bmv));
            _addressParser.Reg4bm1s = bmv.BitMask1s;
            _addressParser.Reg4bm0s = bmv.BitMask0s;
            _addressParser.Reg4Inv = bmv.Inv;

            return(b4);
        }

        private void SaveRegisterType()
        {
            // With no ValueMember set, SelectedValue is the bound DataRowView itself, so this
            // behaves like SelectedItem. It throws when nothing is selected.
            DataRowView selectedItem = cmbRegType.SelectedValue as DataRowView;
            _addressParser.RegType = selectedItem.Row as RegisterTypeRow;
        }

        /// <summary>
        /// Copies the register count and register numbers. A disabled box, such as one beyond the
        /// count, contributes 0.
        /// </summary>
        private void SaveRegisterValues()
        {
            int iNumRegs = 0;
            // The count travels through its text form into an int, and stays 0 if that text does
            // not parse.
            int.TryParse(numOfRegs.Value.ToString(), out iNumRegs);
            _addressParser.Numregs = iNumRegs;

            UInt16[] regValues = { 0, 0, 0, 0 };

            if (updownReg1.Enabled) regValues[0] = (UInt16)updownReg1.Value;
            if (updownReg2.Enabled) regValues[1] = (UInt16)updownReg2.Value;
            if (updownReg3.Enabled) regValues[2] = (UInt16)updownReg3.Value;
            if (updownReg4.Enabled) regValues[3] = (UInt16)updownReg4.Value;

            // A consecutive address stores only the first register. Otherwise each register up to
            // the count is set, so a count of 3 sets registers 1, 2 and 3.
            if (_addressParser.IsConsecutive)
            {
                _addressParser.Reg1 = regValues[0];
            }
            else
            {
                for (int i = 1; i <= iNumRegs; i++)
                {
                    _addressParser.SetRegisterX(i, regValues[i - 1]);
                }
            }
        }

        /// <summary>
        /// Writes whichever scaling the checked and enabled radio button selects. With neither, the
        /// fresh parser keeps no scaling.
        /// </summary>
        private void SaveScalingValues()
        {
            if (rbRegisterScale.Checked && (updownScaleReg.Enabled))
            {
                _addressParser.ScaleRegister = (int)updownScaleReg.Value;
            }
            else if (rbFixedScale.Checked && (updownFixedScale.Enabled))
            {
                // The fixed-scale box is limited to -10 to 10, so the cast cannot overflow.
                _addressParser.ScaleConstant = (int)updownFixedScale.Value;
                // A fixed scale of 0 is stored as null, so it is written the same as no fixed
                // scale.
                if (_addressParser.ScaleConstant == 0) _addressParser.ScaleConstant = null; //require null over 0
            }
        }

        /// <summary>
        /// Shows the given masks on register pRegNumber's 16 buttons and re-evaluates its invert
        /// box. A number outside 1 to 4 does nothing.
        /// </summary>
        private void SetBitMasks(UInt16? pBM1s, UInt16? pBM0s, int pRegNumber, Boolean bInvert)
        {
            Control[] ctls = null;
            GroupBox gb = null;

            switch (pRegNumber)
            {
                case 1:
                    gb = gbBitMask1;
                    // Invert is decided from the masks passed in, before the buttons change,
                    // because SetInvert is handed them directly rather than reading the buttons.
                    SetInvert(pRegNumber, pBM1s, pBM0s, bInvert);
                    break;
                case 2:
                    gb = gbBitMask2;
                    SetInvert(pRegNumber, pBM1s, pBM0s, bInvert);
                    break;
                case 3:
                    gb = gbBitMask3;
                    SetInvert(pRegNumber, pBM1s, pBM0s, bInvert);
                    break;
                case 4:
                    gb = gbBitMask4;
                    SetInvert(pRegNumber, pBM1s, pBM0s, bInvert);
                    break;
                default:
                    return;
            }
            for (int iBit = 0; iBit < 16; iBit++)
            {
                // Buttons are found by the same naming as in GetBitMasks, walked here from bit 0
                // to bit 15.
                ctls = gb.Controls.Find(String.Format("btnBM{0}{1}", pRegNumber, iBit.ToString()), false);
                if ((ctls.Length == 1) && (ctls[0] is Button))
                {
                    ((Button)ctls[0]).Text = ConvBitMaskToButtonText(pBM1s, pBM0s, iBit);
                }
            }
            return;
        }

        private void SetHexDec()
        {
            // Only switches to hex. LoadData has already set decimal before this runs.
            if (_addressParser.IsDecimal == false)
            {
                rbhex.Checked = true;
                rbRegister_Click(null, null);
            }
        }

        /// <summary>
        /// Re-reads the register's buttons and invert box, then re-applies the invert rules. It is
        /// used after a button click or a change to which groups are enabled.
        /// </summary>
        private void SetInvert(int pRegNumber)
        {
            BitMaskValue Value = new BitMaskValue();
            GetBitMasks(pRegNumber, ref Value);
            SetInvert(pRegNumber, Value.BitMask1s, Value.BitMask0s, Value.Inv);
        }

        /// <summary>
        /// Keeps the invert box enabled with bInvertValue only when AllowInvert passes and the
        /// register's group is enabled. Otherwise the box is disabled and unchecked.
        /// </summary>
        private void SetInvert(int pRegNumber, UInt16? pBM1s, UInt16? pBM0s, Boolean bInvertValue)
        {
            if (_lcBMRow == null)
            {
                return;
            }

            // The count covers all registers in use, so masking a second register withdraws invert
            // from the first.
            int bitMaskCount = GetNumberOfBitMaskedRegisters();
            Boolean bAllowInvert = AllowInvert(pBM1s, pBM0s, bitMaskCount);

            switch (pRegNumber)
            {
                case 1:
                    SetInvertButton(bInvertValue, bAllowInvert && gbBitMask1.Enabled, cbInv1);
                    break;
                case 2:
                    SetInvertButton(bInvertValue, bAllowInvert && gbBitMask2.Enabled, cbInv2);
                    break;
                case 3:
                    SetInvertButton(bInvertValue, bAllowInvert && gbBitMask3.Enabled, cbInv3);
                    break;
                case 4:
                    SetInvertButton(bInvertValue, bAllowInvert && gbBitMask4.Enabled, cbInv4);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A box that may not invert is always left unchecked, so a hidden invert never carries
        /// over to the next load.
        /// </summary>
        private static void SetInvertButton(Boolean bInvertValue, Boolean bAllowInvert, CheckBox cbInv)
        {
            if (bAllowInvert)
            {
                cbInv.Enabled = true;
                cbInv.Checked = bInvertValue;
            }
            else
            {
                cbInv.Enabled = false;
                cbInv.Checked = false;
            }
        }

        /// <summary>
        /// The parsed flag is applied only when the logic code lets the user choose. Otherwise
        /// ProccessIsConsecutive's fixed value stands, and the difference is logged.
        /// </summary>
        private void SetIsConsecutive()
        {
            if (cbCons.Enabled) { cbCons.Checked = _addressParser.IsConsecutive; }
            if (cbCons.Checked != _addressParser.IsConsecutive)
            {
                _ePublisher.Publish(new PMOApplicationException("ucAddressEditor - LoadData(string, string, int, string, string): Consecutive checked doesn't match...changing from " +
                    _addressParser.IsConsecutive.ToString() + " to " + cbCons.Checked.ToString(), EventLogEntryType.Information));
            }
        }

        /// <summary>
        /// Filters the logic-code list by the data type chosen earlier and selects lcRow by display
        /// name. It then runs the logic-code handler so _logicCodeRow, _lcBMRow and the dependent
        /// controls follow the selection.
        /// </summary>
        private void SetLogicCode(Logic_CodeRow lcRow)
        {
            if (lcRow != null)
            {
                RemoveEvents();
                // _dataTypeId comes from the last run of cmbDataType_SelectedValueChanged, which
                // LoadData triggers just before.
                GlobalVariables.dsLogicCodes.Logic_Code.DefaultView.RowFilter =
                    GlobalVariables.dsLogicCodes.Logic_Code.Data_Type_IDColumn.ColumnName + " = " + _dataTypeId +
                    AndFilterForLogicCodes(lcRow);
                cmbLogicCode.SelectedIndex = cmbLogicCode.FindStringExact(lcRow.Logic_Code_Display_Name);
                AddEvents();
            }
            // Runs even when lcRow is null, so the controls follow whatever the list currently has
            // selected.
            cmbLogicCode_SelectedValueChanged(null, null);
            // A mismatch means lcRow was filtered out of the list and another code ended up
            // selected.
            if ((_logicCodeRow != null) && (_logicCodeRow != lcRow))
            {
                _ePublisher.Publish(new PMOApplicationException("ucAddressEditor - LoadData(string, string, int, string, string): Logic code rows do not match", EventLogEntryType.Error));
            }
        }

        /// <summary>
        /// Selects the parsed module by display name. A module missing from the list falls back to
        /// id 0, and the change is logged only when the address named a module.
        /// </summary>
        private void SetModule()
        {
            cmbModule.SelectedIndex = cmbModule.FindStringExact(
                _addressParser.ModuleType != null ? _addressParser.ModuleType.DisplayName : "");
            if (cmbModule.SelectedIndex == -1)
            {
                cmbModule.SelectedIndex = cmbModule.FindStringExact(
                    GlobalVariables.dsAddressSelections.ModuleType.FindByid(0).DisplayName);
                DataRowView selectedValue = cmbModule.SelectedItem as DataRowView;
                string sValue = "";
                if (selectedValue != null)
                {
                    ModuleTypeRow drMT = selectedValue.Row as ModuleTypeRow;
                    if (drMT != null) { sValue = drMT.DisplayName; }
                }
                if (_addressParser.ModuleType != null)
                {
                    _ePublisher.Publish(new PMOApplicationException("ucAddressEditor - LoadData(string, string, int, string, string): Module not found...changing from " +
                    (_addressParser.ModuleType != null ? _addressParser.ModuleType.DisplayName : "") + " to " + sValue, EventLogEntryType.Information));
                }
            }
        }

        /// <summary>
        /// Applies the parsed count only inside the Minimum to Maximum range set by
        /// ProcessNumberOfRegisters. An out-of-range count keeps the current value and is logged.
        /// </summary>
        private void SetNumberOfRegisters()
        {
            if ((_addressParser.Numregs >= numOfRegs.Minimum) && (_addressParser.Numregs <= numOfRegs.Maximum))
            {
                numOfRegs.Value = _addressParser.Numregs;
            }
            if (numOfRegs.Value != _addressParser.Numregs)
            {
                _ePublisher.Publish(new PMOApplicationException("ucAddressEditor - LoadData(string, string, int, string, string): Number of registers doesn't match...changing from " +
                    _addressParser.Numregs.ToString() + " to " + numOfRegs.Value.ToString(), EventLogEntryType.Information));
            }
        }

        /// <summary>
        /// Falls back to the priority with id 1 when the parsed one is unknown, and logs the change
        /// with the name actually selected.
        /// </summary>
        private void SetPriority()
        {
            PriorityTypeRow drPri = GlobalVariables.dsAddressSelections.PriorityType.FindByid(_addressParser.Priority);
            cmbPriority.SelectedIndex = cmbPriority.FindStringExact(drPri != null ? drPri.DisplayName : "");
            if (cmbPriority.SelectedIndex == -1)
            {
                cmbPriority.SelectedIndex =
                    cmbPriority.FindStringExact(GlobalVariables.dsAddressSelections.PriorityType.FindByid(1).DisplayName); //default Level 2 setting
                DataRowView selectedValue = cmbPriority.SelectedItem as DataRowView;
                string sValue = "";
                if (selectedValue != null)
                {
                    PriorityTypeRow drPT = selectedValue.Row as PriorityTypeRow;
                    if (drPT != null) { sValue = drPT.DisplayName; }
                }
                _ePublisher.Publish(new PMOApplicationException("ucAddressEditor - LoadData(string, string, int, string, string): Priority doesn't match...changing from " +
                    _addressParser.Priority.ToString() + " to " + sValue, EventLogEntryType.Information));
            }
        }

        /// <summary>
        /// Uses the same fallback as SetModule: an unknown register type falls back to id 0 and is
        /// logged.
        /// </summary>
        private void SetRegisterType()
        {
            cmbRegType.SelectedIndex = cmbRegType.FindStringExact(
                _addressParser.RegType != null ? _addressParser.RegType.DisplayName : "");
            if (cmbRegType.SelectedIndex == -1)
            {
                cmbRegType.SelectedIndex = cmbRegType.FindStringExact(GlobalVariables.dsAddressSelections.RegisterType.FindByid(0).DisplayName);
                DataRowView selectedValue = cmbRegType.SelectedValue as DataRowView;
                string sValue = "";
                if (selectedValue != null)
                {
                    RegisterTypeRow drRT = selectedValue.Row as RegisterTypeRow;
                    if (drRT != null) { sValue = drRT.DisplayName; }
                }
                _ePublisher.Publish(new PMOApplicationException("ucAddressEditor - LoadData(string, string, int, string, string): Register type not found...changing from " +
                    (_addressParser.RegType != null ? _addressParser.RegType.DisplayName : "") + " to " + sValue, EventLogEntryType.Information));
            }
        }

        /// <summary>
        /// A register that is null or outside its box's range shows the box minimum. For example,
        /// 70000 exceeds the 65535 maximum and shows the minimum.
        /// </summary>
        private void SetRegisterValues()
        {
            if ((_addressParser.Reg1 != null) && (_addressParser.Reg1 <= updownReg1.Maximum) &&
                (_addressParser.Reg1 >= updownReg1.Minimum)) {
                updownReg1.Value = (decimal)_addressParser.Reg1;
            }
            else { updownReg1.Value = updownReg1.Minimum; }

            if ((_addressParser.Reg2 != null) && (_addressParser.Reg2 <= updownReg2.Maximum) &&
                (_addressParser.Reg2 >= updownReg2.Minimum)) {
                updownReg2.Value = (decimal)_addressParser.Reg2;
            }
            else { updownReg2.Value = updownReg2.Minimum; }

            if ((_addressParser.Reg3 != null) && (_addressParser.Reg3 <= updownReg3.Maximum) &&
                (_addressParser.Reg3 >= updownReg3.Minimum)) {
                updownReg3.Value = (decimal)_addressParser.Reg3;
            }
            else { updownReg3.Value = updownReg3.Minimum; }

            if ((_addressParser.Reg4 != null) && (_addressParser.Reg4 <= updownReg4.Maximum) &&
                (_addressParser.Reg4 >= updownReg4.Minimum)) {
                updownReg4.Value = (decimal)_addressParser.Reg4;
            }
            else { updownReg4.Value = updownReg4.Minimum; }
        }

        /// <summary>
        /// Shows the fixed scale and scaling register when they fit their boxes (the fixed scale
        /// must be within -10 to 10), then picks the radio button. A nonzero scaling register wins
        /// if the code allows it, then a nonzero fixed scale if allowed; otherwise the choice
        /// ProcessScaling made stands.
        /// </summary>
        private void SetScaling()
        {
            if ((_addressParser.ScaleConstant != null) && (_addressParser.ScaleConstant <= updownFixedScale.Maximum) &&
                (_addressParser.ScaleConstant >= updownFixedScale.Minimum))
            {
                updownFixedScale.Value = (decimal)_addressParser.ScaleConstant;
            }
            else { updownFixedScale.Value = 0; }

            if ((_addressParser.ScaleRegister != null) && (_addressParser.ScaleRegister <= updownScaleReg.Maximum) &&
                (_addressParser.ScaleRegister >= updownScaleReg.Minimum))
            {
                updownScaleReg.Value = (decimal)_addressParser.ScaleRegister;
            }
            else { updownScaleReg.Value = updownScaleReg.Minimum; }

            // Example: a scaling register of 40 under a code with register scaling selects Scaling
            // Register, even when a fixed scale was also parsed.
            if ((_logicCodeRow != null) && (updownScaleReg.Value != 0)
                && _logicCodeRow.Has_Register_Scale)
            {
                rbRegisterScale.Checked = true;
                rbScale_Click(null, null);
            }
            else if ((_logicCodeRow != null) && (updownFixedScale.Value != 0)
                && _logicCodeRow.Has_Fixed_Scale)
            {
                rbFixedScale.Checked = true;
                rbScale_Click(null, null);
            }
        }

        /// <summary>
        /// A group is enabled only when its register is in use and the logic code masks that
        /// register. Its invert box is then re-checked against the new state.
        /// </summary>
        private void UseBitMaskX(int pRegNumber, Boolean pEnable)
        {
            switch (pRegNumber)
            {
                case 1:
                    gbBitMask1.Enabled = pEnable && IsBitMaskXEnabled(1);
                    break;
                case 2:
                    gbBitMask2.Enabled = pEnable && IsBitMaskXEnabled(2);
                    break;
                case 3:
                    gbBitMask3.Enabled = pEnable && IsBitMaskXEnabled(3);
                    break;
                case 4:
                    gbBitMask4.Enabled = pEnable && IsBitMaskXEnabled(4);
                    break;
            }

            SetInvert(pRegNumber);
        }

        private void UseRegister1(Boolean pEnable)
        {
            // UseRegister1 to UseRegister4 switch a register's box, label and bitmask group on or
            // off together.
            updownReg1.Enabled = pEnable;
            lblReg1.Enabled = pEnable;
            UseBitMaskX(1, pEnable);
        }

        private void UseRegister2(Boolean pEnable)
        {
            updownReg2.Enabled = pEnable;
            lblReg2.Enabled = pEnable;
            UseBitMaskX(2, pEnable);
        }

        private void UseRegister3(Boolean pEnable)
        {
            updownReg3.Enabled = pEnable;
            lblReg3.Enabled = pEnable;
            UseBitMaskX(3, pEnable);
        }

        private void UseRegister4(Boolean pEnable)
        {
            updownReg4.Enabled = pEnable;
            lblReg4.Enabled = pEnable;
            UseBitMaskX(4, pEnable);
        }

        /// <summary>
        /// Applies a logic code typed into the FORMATTING cell. The name must match exactly one
        /// display name, and the code must keep the current data type, register count, consecutive
        /// flag, scaling and bitmask layout valid; otherwise the cell is reset.
        /// </summary>
        private Boolean UpdateFormattingColumn(Boolean bWasValid)
        {
            string disp = _GridRow.Cells["FORMATTING"].Value != null ?
                _GridRow.Cells["FORMATTING"].Value.ToString() : "";
            Logic_CodeRow[] drLcArr =
                GlobalVariables.dsLogicCodes.Logic_Code.Select("Logic_Code_Display_Name = '" + disp.Replace("'", "''") + "'") as
                    Logic_CodeRow[];
            // The parser's current code is the reference for the data-type check and the value
            // restored on rejection.
            Logic_CodeRow drLC0 = GlobalVariables.dsLogicCodes.Logic_Code.FindByLogic_Code_ID(_addressParser.LogicCode);
            Boolean bChanged = false;

            // Any failed check below clears bChanged, but every check still runs.
            if ((drLcArr != null) && (drLcArr.Length == 1) && (drLC0 != null))
            {
                bChanged = true;
                Logic_CodeRow drLC = drLcArr[0];

                // Make sure data types are the same.
                if (drLC.Data_Type_ID != drLC0.Data_Type_ID)
                {
                    bChanged = false;
                }

                // Make sure the number of registers is valid.
                if ((_addressParser.Numregs < drLC.Min_Registers) || (_addressParser.Numregs > drLC.Max_Registers))
                {
                    // For example, an address with 3 registers cannot switch to a code that allows
                    // 1 to 2.
                    bChanged = false;
                }

                // Verify consecutive flag.
                if (_addressParser.IsConsecutive != (drLC.Enum_Consecutive != 0))
                {
                    bChanged = false;
                }

                // Verify scaling options are valid for the new logic code.
                if (_addressParser.ScaleConstant != null && drLC.Has_Fixed_Scale == false)
                {
                    bChanged = false;
                }
                if (_addressParser.ScaleRegister != null && drLC.Has_Register_Scale == false)
                {
                    bChanged = false;
                }

                // Make sure bitmasks are still valid
                if (!ValidateBitmasking(drLC))
                {
                    // ValidateBitmasking has also replaced _lcBMRow with the candidate's
                    // capability row, whether or not the change is kept.
                    bChanged = false;
                }

                if (bChanged)
                {
                    _addressParser.LogicCode = drLC.Logic_Code_ID;
                    _addressParser.Data_Type_Abbreviation = drLC.Logic_Code_Abbr;
                    // The candidate must also build a valid address. If it does not, the parser's
                    // code id is set back to the old one.
                    string s = _addressParser.BuildAddress();
                    if (_addressParser.IsValid)
                    {
                        _GridRow.Cells["ADDRESS"].Value = s;
                    }
                    else
                    {
                        bChanged = false;
                        if (drLC0 != null)
                        {
                            _addressParser.LogicCode = drLC0.Logic_Code_ID; //revert to original code
                        }
                    }
                }
            }
            // A rejected edit puts back the old display name when the cell's address was valid,
            // and blanks the cell otherwise.
            if (!bChanged)
            {
                if (bWasValid)
                {
                    _GridRow.Cells["FORMATTING"].Value = drLC0 != null ?
                        drLC0.Logic_Code_Display_Name : "";
                }
                else
                {
                    _GridRow.Cells["FORMATTING"].Value = "";
                }
            }
            return (bChanged);
        }

        /// <summary>
        /// Applies a number typed into REGISTER1. It is accepted only from 1 to the box maximum
        /// (65535) and only when the rebuilt address is valid; otherwise the old register is
        /// restored.
        /// </summary>
        private Boolean UpdateRegisterColumn(Boolean bWasValid)
        {
            Boolean bLoaded = false;
            int iTmp = 0;
            // Only a string cell value is parsed. Anything else, or text that is not a whole
            // number, leaves 0 and is rejected.
            int.TryParse(_GridRow.Cells["REGISTER1"].Value as String, out iTmp);
            if ((iTmp >= 1) && (iTmp <= updownReg1.Maximum))
            {
                bLoaded = true;
                // The old value is kept so a rebuild that fails validation can be undone.
                int? iTmpReg = _addressParser.Reg1;
                _addressParser.Reg1 = iTmp;
                string s = _addressParser.BuildAddress();
                if (_addressParser.IsValid)
                {
                    _GridRow.Cells["REGISTER1"].Value = _addressParser.Reg1 != null ? _addressParser.Reg1.ToString() : "";
                    _GridRow.Cells["ADDRESS"].Value = s;
                }
                else
                {
                    bLoaded = false;
                    _addressParser.Reg1 = iTmpReg;
                }
            }
            if (!bLoaded)
            {
                if (bWasValid)
                {
                    // A register of -1 shows as an empty cell.
                    _GridRow.Cells["Register1"].Value = _addressParser.Reg1 != null && _addressParser.Reg1 != -1 ? _addressParser.Reg1.ToString() : "";
                }
                else
                {
                    _GridRow.Cells["Register1"].Value = "";
                }
            }
            return (bLoaded);
        }

        /// <summary>
        /// Applies a scaling register typed into SCALING, only for logic codes with register
        /// scaling. Blank text removes the scaling register, and any number must be from 1 to
        /// 65535.
        /// </summary>
        private Boolean UpdateScalingColumn(Boolean bWasValid)
        {
            Boolean bLoaded = false;
            Logic_CodeRow drLC = GlobalVariables.dsLogicCodes.Logic_Code.FindByLogic_Code_ID(_addressParser.LogicCode);
            if ((drLC != null) && (drLC.Has_Register_Scale))
            {
                int? iScaling = null;
                string strScaling = _GridRow.Cells["SCALING"].Value as String;
                if (strScaling != null && !String.IsNullOrEmpty(strScaling.Trim()))
                {
                    int iTmp = 0;
                    // Text that does not parse becomes 0 and then fails the range check, so "abc"
                    // is rejected.
                    int.TryParse(strScaling, out iTmp);
                    iScaling = iTmp;
                }

                if (iScaling == null || ((iScaling >= 1) && (iScaling <= updownScaleReg.Maximum)))
                {
                    bLoaded = true;
                    // The previous value is kept so an invalid rebuild can be undone.
                    int? iOldScaling = _addressParser.ScaleRegister;
                    _addressParser.ScaleRegister = iScaling;
                    string s = _addressParser.BuildAddress();
                    if (_addressParser.IsValid)
                    {
                        _GridRow.Cells["ADDRESS"].Value = s;
                        _GridRow.Cells["SCALING"].Value = _addressParser.ScaleRegister != null ? _addressParser.ScaleRegister.ToString() : "";
                    }
                    else
                    {
                        bLoaded = false;
                        _addressParser.ScaleRegister = iOldScaling;
                    }
                }
            }
            if (!bLoaded)
            {
                if (bWasValid)
                {
                    _GridRow.Cells["SCALING"].Value = _addressParser.ScaleRegister != null ? _addressParser.ScaleRegister.ToString() : "";
                }
                else
                {
                    _GridRow.Cells["SCALING"].Value = "";
                }
            }
            return (bLoaded);
        }

        /// <summary>
        /// Checks that the parsed address's bitmasks fit logic code lcr. Register 1 must be masked
        /// exactly when the code masks it, and registers 2 to 4 must also be within the register
        /// count. As a side effect it sets _lcBMRow.
        /// </summary>
        private Boolean ValidateBitmasking(Logic_CodeRow lcr)
        {
            _lcBMRow = GlobalVariables.dsLogicCodes.Logic_Code_BitMasks.FindByLogic_Type_ID(lcr.Logic_Code_ID);

            bool bmr1Valid = _lcBMRow != null && _lcBMRow.Has_BitMask_1;
            bool bmr2Valid = _lcBMRow != null && _lcBMRow.Has_BitMask_2 && _addressParser.Numregs >= 2;
            bool bmr3Valid = _lcBMRow != null && _lcBMRow.Has_BitMask_3 && _addressParser.Numregs >= 3;
            bool bmr4Valid = _lcBMRow != null && _lcBMRow.Has_BitMask_4 && _addressParser.Numregs >= 4;

            // Example: a code masking only register 1, on a 2-register address, needs a nonzero
            // mask on Reg1 and none on Reg2.
            return 
                ValidateBitmasking(_addressParser.Reg1bm1s, _addressParser.Reg1bm0s, bmr1Valid) &&
                ValidateBitmasking(_addressParser.Reg2bm1s, _addressParser.Reg2bm0s, bmr2Valid) &&
                ValidateBitmasking(_addressParser.Reg3bm1s, _addressParser.Reg3bm0s, bmr3Valid) &&
                ValidateBitmasking(_addressParser.Reg4bm1s, _addressParser.Reg4bm0s, bmr4Valid);
        }

        private static bool ValidateBitmasking(UInt16? bm1s, UInt16? bm0s, bool shouldBeBitmasked)
        {
            // A register counts as masked when either mask is nonzero; null and 0 both mean
            // unmasked.
            bool isBitmasked = (!(bm0s == null || bm0s == 0x0000) || (!(bm1s == null || bm1s == 0x0000)));
            return isBitmasked == shouldBeBitmasked;
        }
        #endregion //Protected and Private Methods

        #region Private and Protected Impl

        private void AddEvents()
        {
            // Detaching before attaching leaves a single subscription per handler, even when
            // AddEvents is called twice in a row.
            cmbDataType.SelectedValueChanged -= new EventHandler(cmbDataType_SelectedValueChanged); //added to prevent multiple event handlers
            cmbDataType.SelectedValueChanged += new EventHandler(cmbDataType_SelectedValueChanged);
            cmbLogicCode.SelectedValueChanged -= new System.EventHandler(cmbLogicCode_SelectedValueChanged); //added to prevent multiple event handlers
            cmbLogicCode.SelectedValueChanged += new System.EventHandler(cmbLogicCode_SelectedValueChanged);
        }

        /// <summary>
        /// Cycles the clicked bit through the values the logic code allows, X to 1 to 0 and back to
        /// X when all three are allowed. It then re-evaluates that register's invert box.
        /// </summary>
        private void BitMaskButton_Click(object sender, EventArgs e)
        {
            Button b = sender as Button;
            if (b == null || _lcBMRow == null)
            {
                return;
            }

            if (b.Text == "0") //0
            {
                // For example, with only 1s and 0s allowed, "0" goes to "1" and "1" back to "0".
                // With a single allowed value the text stays the same.
                if (_lcBMRow.Has_X_Bitmask) { b.Text = _nullBitMask; }
                else if (_lcBMRow.Has_1s_Bitmask) { b.Text = "1"; }
                //else 0
            }
            else if (b.Text == "1") //1
            {
                if (_lcBMRow.Has_0s_Bitmask) { b.Text = "0"; }
                else if (_lcBMRow.Has_X_Bitmask) { b.Text = _nullBitMask; }
                //else 1
            }
            else //X
            {
                if (_lcBMRow.Has_1s_Bitmask) { b.Text = "1"; }
                else if (_lcBMRow.Has_0s_Bitmask) { b.Text = "0"; }
                //else X
            }

            // "btnBM1" matches every register-1 name, such as "btnBM115", but no register-2 name,
            // since those continue with "btnBM2".
            if (b.Name.Contains("btnBM1"))
            {
                SetInvert(1);
            }
            else if (b.Name.Contains("btnBM2"))
            {
                SetInvert(2);
            }
            else if (b.Name.Contains("btnBM3"))
            {
                SetInvert(3);
            }
            else if (b.Name.Contains("btnBM4"))
            {
                SetInvert(4);
            }
        }

        private void cbBitmask_CheckStateChanged(object sender, EventArgs e)
        {
            // Toggling the bitmask or consecutive box re-runs the register enabling for the
            // current count.
            numOfRegs_ValueChanged(sender, e);
        }

        private void cbCons_CheckStateChanged(object sender, EventArgs e)
        {
            numOfRegs_ValueChanged(sender, e);
        }

        /// <summary>
        /// Filters the logic codes to the selected data type and keeps the current code if it is
        /// still listed. Otherwise it picks the first listed code, or, when none is listed, marks
        /// the editor not ready and shows an error.
        /// </summary>
        private void cmbDataType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Stays -1 when nothing is selected, so the filter then compares the data-type column
            // with -1.
            int dataType = -1;
            if (cmbDataType.SelectedValue != null)
            {
                DataRowView selectedValue = cmbDataType.SelectedValue as DataRowView;
                if (selectedValue != null)
                {
                    Data_TypeRow drDT = selectedValue.Row as Data_TypeRow;
                    if (drDT != null) { dataType = drDT.Data_Type_ID; }
                }
            }
            // Stored for SetLogicCode, which rebuilds the same filter later.
            _dataTypeId = dataType;

            // Detached so that changing RowFilter and SelectedIndex here does not re-enter either
            // handler.
            RemoveEvents();
            GlobalVariables.dsLogicCodes.Logic_Code.DefaultView.RowFilter =
                GlobalVariables.dsLogicCodes.Logic_Code.Data_Type_IDColumn.ColumnName + " = " + dataType +
                AndFilterForLogicCodes(_logicCodeRow);
            if (_logicCodeRow == null)
            {
                // With no current code, nothing is selected and the dependent controls keep their
                // state.
                cmbLogicCode.SelectedIndex = -1;
            }
            else
            {
                cmbLogicCode.SelectedIndex = cmbLogicCode.FindStringExact(_logicCodeRow.Logic_Code_Display_Name);
                if (cmbLogicCode.SelectedIndex == -1)
                {
                    //if we don't have a value found and there are some things to display, try the first item
                    if (GlobalVariables.dsLogicCodes.Logic_Code.DefaultView.Count > 0)
                    {
                        cmbLogicCode.SelectedIndex = 0;
                    } else {
                        _bReady = false;
                        RtlMessageBox.Show(_UserControlsResources.GetString("ucaddresseditor.invalidformat.message"), _UserControlsResources.GetString("generic.error.title"),
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    // Run explicitly because the handler is detached, so _logicCodeRow and the
                    // dependent controls follow the new selection.
                    cmbLogicCode_SelectedValueChanged(sender, e);
                }
            }
            AddEvents();
        }

        /// <summary>
        /// Makes the selected code current and updates the dependent controls. ProcessBitMasking
        /// sets _lcBMRow before the register enabling it triggers and before
        /// ProcessWriteGroupVisibility read it.
        /// </summary>
        private void cmbLogicCode_SelectedValueChanged(object sender, EventArgs e)
        {
            // A direct cast, so the bound list must hold DataRowViews.
            DataRowView temp = (DataRowView)cmbLogicCode.SelectedItem;
            if (temp == null)
            {
                // With no selection, the dependent controls keep the state of the previous code.
                _logicCodeRow = null;
                return;
            }
            _logicCodeRow = (Logic_CodeRow)temp.Row;
            temp = null;

            if (_logicCodeRow == null)
            { //Should Never Happen...but just in case
                return;
            }

            ProccessIsConsecutive();
            // Cleared after the first consecutive decision, so later selections derive it from the
            // register boxes.
            _bFirstTime = false;
            ProcessScaling();
            ProcessBitMasking();
            ProcessNumberOfRegisters();
            ProcessRegisterType();
            // The code's comment text is shown above the register inputs.
            labelComment.Text = _logicCodeRow.Comment;
            ProcessWriteGroupVisibility();
        }


        /// <summary>
        /// The block-write box replaces the four bitmask groups only for block-write codes without
        /// a bitmask row.
        /// </summary>
        private void ProcessWriteGroupVisibility()
        {
            if ((_lcBMRow == null) && _logicCodeRow.Is_Block_Write)
            {
                this.gbBitMask1.Visible = false;
                this.gbBitMask2.Visible = false;
                this.gbBitMask3.Visible = false;
                this.gbBitMask4.Visible = false;
                this.gbBlockWrite.Visible = true;
            }
            else //save or regular edit mode
            {
                this.gbBlockWrite.Visible = false;
                this.gbBitMask1.Visible = true;
                this.gbBitMask2.Visible = true;
                this.gbBitMask3.Visible = true;
                this.gbBitMask4.Visible = true;
            }
        }

        /// <summary>
        /// Limits register types to the ids in the code's comma list, so "0,3" becomes "&lt;id
        /// column&gt; = 0 OR &lt;id column&gt; = 3". It reselects the current type if it is still
        /// listed, else id 0, else the first entry.
        /// </summary>
        private void ProcessRegisterType()
        {
            string[] ss = _logicCodeRow.Register_Types.Split(',');
            String sValue = String.Empty;
            foreach (string s in ss)
            {
                if (String.IsNullOrEmpty(sValue))
                {
                    sValue = GlobalVariables.dsAddressSelections.RegisterType.idColumn.ColumnName + " = " + s;
                }
                else
                {
                    sValue += " OR " + GlobalVariables.dsAddressSelections.RegisterType.idColumn.ColumnName + " = " + s;
                }
            }
            String currentValue = "";
            DataRowView selectedItem = cmbRegType.SelectedValue as DataRowView;
            if (selectedItem != null)
            {
                RegisterTypeRow drRt = selectedItem.Row as RegisterTypeRow;
                if (drRt != null) { currentValue = drRt.DisplayName; }
            }
            // Changing the filter can change the list's selection, so the name is captured
            // beforehand.
            GlobalVariables.dsAddressSelections.RegisterType.DefaultView.RowFilter = sValue;
            // When nothing was selected before the filter, no selection is forced.
            if (!String.IsNullOrEmpty(currentValue))
            {
                cmbRegType.SelectedIndex = cmbRegType.FindStringExact(currentValue);
                if (cmbRegType.SelectedIndex == -1)
                { //if we don't match the type, force it into the first available register type
                    cmbRegType.SelectedIndex = cmbRegType.FindStringExact(
                        GlobalVariables.dsAddressSelections.RegisterType.FindByid(0).DisplayName);
                    if ((cmbRegType.SelectedIndex == -1) && (cmbRegType.Items.Count > 0)) { cmbRegType.SelectedIndex = 0; }
                }
            }
        }

        /// <summary>
        /// The register count is bounded by the code, and when Minimum equals Maximum the box
        /// becomes read-only.
        /// </summary>
        private void ProcessNumberOfRegisters()
        {
            numOfRegs.Minimum = _logicCodeRow.Min_Registers;
            numOfRegs.Maximum = _logicCodeRow.Max_Registers;

            if (numOfRegs.Minimum == numOfRegs.Maximum)
            {
                numOfRegs.ReadOnly = true;
            }
            else
            {
                numOfRegs.ReadOnly = false;
            }
        }

        /// <summary>
        /// Loads the code's bitmask capability row. A code without one disables and clears the
        /// bitmask option, and a code with one forces the option on.
        /// </summary>
        private void ProcessBitMasking()
        {
            Boolean bOldBitmaskedChecked = cbBitmask.Checked;
            _lcBMRow = GlobalVariables.dsLogicCodes.Logic_Code_BitMasks.FindByLogic_Type_ID(_logicCodeRow.Logic_Code_ID);

            if (_lcBMRow == null)
            {
                cbBitmask.Enabled = false;
                cbBitmask.Checked = false;
            }
            else
            {
                // When any of X, 1s or 0s is not allowed, the buttons are seeded with zero masks
                // so every bit shows a permitted value: all "0" for 1s-and-0s codes and all X for
                // codes with X.
                if ((_lcBMRow.Has_0s_Bitmask == false) || (_lcBMRow.Has_1s_Bitmask == false) || (_lcBMRow.Has_X_Bitmask == false))
                {
                    //handle number length by setting everything's value to 0 at first
                    SetBitMasks(0x0000, 0x0000, 1, false);
                    SetBitMasks(0x0000, 0x0000, 2, false);
                    SetBitMasks(0x0000, 0x0000, 3, false);
                    SetBitMasks(0x0000, 0x0000, 4, false);
                }
                //make sure we are showing bitmasked values
                cbBitmask.Enabled = false;
                cbBitmask.Checked = true;
                // Setting Checked to an unchanged true raises no CheckStateChanged, so the
                // register enabling runs directly here. Coming from unchecked, the event runs it.
                if (bOldBitmaskedChecked) { numOfRegs_ValueChanged(null, null); }
            }
        }

        /// <summary>
        /// Enables the scaling, conversion and offset inputs from the code's flags and preselects
        /// fixed scale over register scale. A code with neither scale disables both scale boxes.
        /// </summary>
        private void ProcessScaling()
        {
            rbFixedScale.Enabled = _logicCodeRow.Has_Fixed_Scale;
            rbRegisterScale.Enabled = _logicCodeRow.Has_Register_Scale;

            txtConv.Enabled = _logicCodeRow.Has_Conversion_Factor;
            lblConv.Enabled = _logicCodeRow.Has_Conversion_Factor;

            txtOffset.Enabled = _logicCodeRow.Has_Offset;
            lblOffset.Enabled = _logicCodeRow.Has_Offset;

            if (_logicCodeRow.Has_Fixed_Scale)
            {
                rbFixedScale.Checked = true;
                rbScale_Click(null, null);
                return;
            }
            else if (_logicCodeRow.Has_Register_Scale)
            {
                rbRegisterScale.Checked = true;
                rbScale_Click(null, null);
                return;
            }
            // Both scale boxes are disabled, so SaveScalingValues writes no scaling for this code.
            updownScaleReg.Enabled = false;
            updownFixedScale.Enabled = false;
        }

        private void ProccessIsConsecutive()
        {
            // Enum_Consecutive 0 forces non-consecutive, 1 forces consecutive, 2 lets the user
            // choose, and any other value is treated like 0.
            switch (_logicCodeRow.Enum_Consecutive)
            {
                case 0: //NONE
                    cbCons.Enabled = false;
                    cbCons.Checked = false;
                    break;
                case 1: //YES
                    cbCons.Enabled = false;
                    cbCons.Checked = true;
                    break;
                case 2: //COMBO
                    cbCons.Enabled = true;
                    if (_bFirstTime)
                    {
                        // On the first run the value comes from the parsed address, and a
                        // single-register address counts as consecutive.
                        cbCons.Checked = _addressParser.IsConsecutive || _addressParser.Numregs == 1; //has to be consecutive if there is only one register
                    }
                    else
                    {
                        // On later runs it is consecutive when one register is set or register 2
                        // is still 0.
                        cbCons.Checked = (numOfRegs.Value == 1) || (updownReg2.Value == 0);
                    }
                    break;
                default:
                    cbCons.Enabled = false;
                    cbCons.Checked = false;
                    break;
            }
        }

        private void cbAdvanced_CheckedChanged(object sender, EventArgs e)
        {
            // Refilters the logic codes through the data-type handler so advanced codes appear or
            // hide at once.
            this._showAdvanced = cbAdvanced.Checked;
            this.cmbDataType_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Register types with id 1 or 2 disable bits 15 to 1 of all four groups, leaving only bit
        /// 0. Any other type enables them again.
        /// </summary>
        private void cmbRegType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView selectedValue = cmbRegType.SelectedValue as DataRowView;
            if (selectedValue == null) { return; }
            RegisterTypeRow drRT = selectedValue.Row as RegisterTypeRow;
            if (drRT == null) { return; }

            Boolean bEnable = true;
            if ((drRT.id == 1) || (drRT.id == 2)) { bEnable = false; }
            GroupBox gb = null;
            Control[] ctls;

            for (int iReg = 1; iReg <= 4; iReg++)
            {
                switch (iReg)
                {
                    case 1:
                        gb = gbBitMask1;
                        break;
                    case 2:
                        gb = gbBitMask2;
                        break;
                    case 3:
                        gb = gbBitMask3;
                        break;
                    case 4:
                        gb = gbBitMask4;
                        break;
                    default:
                        gb = null;
                        break;
                }
                if (gb != null)
                {
                    for (int iBit = 15; iBit >= 1; iBit--)
                    {
                        ctls = gb.Controls.Find(String.Format("btnBM{0}{1}",
                        iReg.ToString(), iBit.ToString()), false);
                        if ((ctls.Length == 1) && (ctls[0] is Button))
                        {
                            ctls[0].Enabled = bEnable;
                        }
                    }
                }
            }
        }


        private void nud_LeaveCancelled(object sender, EventArgs e)
        {
            // Shown when a numeric box rejects an out-of-range value as focus leaves it.
            RtlMessageBox.Show(_UserControlsResources.GetString("generic.valueoutofrange.message"), _UserControlsResources.GetString("generic.warning.title"),
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Enables register boxes and bitmask groups for the register count. Consecutive mode
        /// enables only register 1, whatever the count. For example, 3 non-consecutive enables
        /// registers 1 to 3 and disables 4, and 0 or more than 4 disables all four.
        /// </summary>
        private void numOfRegs_ValueChanged(object sender, EventArgs e)
        {
            int iNumRegs = 0;
            if (cbCons.Checked)
            {
                iNumRegs = 1;
            }
            else
            {
                int.TryParse(numOfRegs.Value.ToString(), out iNumRegs);
            }
            switch (iNumRegs)
            {
                // Registers are switched from 4 down to 1 in every case.
                case 4:
                    UseRegister4(true);
                    UseRegister3(true);
                    UseRegister2(true);
                    UseRegister1(true);
                    break;
                case 3:
                    UseRegister4(false);
                    UseRegister3(true);
                    UseRegister2(true);
                    UseRegister1(true);
                    break;
                case 2:
                    UseRegister4(false);
                    UseRegister3(false);
                    UseRegister2(true);
                    UseRegister1(true);
                    break;
                case 1:
                    UseRegister4(false);
                    UseRegister3(false);
                    UseRegister2(false);
                    UseRegister1(true);
                    break;
                default:
                    UseRegister4(false);
                    UseRegister3(false);
                    UseRegister2(false);
                    UseRegister1(false);
                    break;
            }
        }

        private void rbScale_Click(object sender, EventArgs e)
        {
            // Fixed Scale checked enables its box; any other state enables the scaling-register
            // box.
            if (rbFixedScale.Checked)
            {
                updownFixedScale.Enabled = true;
                updownScaleReg.Enabled = false;
            }
            else
            {
                updownFixedScale.Enabled = false;
                updownScaleReg.Enabled = true;
            }
        }

        /// <summary>
        /// Switches the register and scaling-register boxes between hex and decimal display. The
        /// fixed-scale box stays decimal.
        /// </summary>
        private void rbRegister_Click(object sender, EventArgs e)
        {
            updownReg1.Hexadecimal = rbhex.Checked;
            updownReg2.Hexadecimal = rbhex.Checked;
            updownReg3.Hexadecimal = rbhex.Checked;
            updownReg4.Hexadecimal = rbhex.Checked;
            updownScaleReg.Hexadecimal = rbhex.Checked;
        }

        private void RemoveEvents()
        {
            // Pairs with AddEvents around code that sets these selections itself.
            cmbDataType.SelectedValueChanged -= new EventHandler(cmbDataType_SelectedValueChanged); //added to prevent multiple event handlers
            cmbLogicCode.SelectedValueChanged -= new System.EventHandler(cmbLogicCode_SelectedValueChanged); //added to prevent multiple event handlers
        }

        /// <summary>
        /// Accepts up to ten comma-separated whole numbers, each from -32768 to 65535; otherwise it
        /// warns and returns focus to the box. For example, "1,-5,70000" fails on 70000, and empty
        /// text fails because Split yields one empty part.
        /// </summary>
        private void txtBlockWrite_Leave(object sender, EventArgs e)
        {
            string[] components = txtBlockWrite.Text.Split(',');
            Boolean valid = false;
            if ((components.Length != 0) && (components.Length <= 10))
            {
                valid = true;
                Int32 value = -65535;
                foreach (string comp in components)
                {
                    if (!Int32.TryParse(comp, out value))
                    {
                        valid = false;
                        break;
                    }
                    else if ((value > 65535) || (value < -32768))
                    {
                        valid = false;
                        break;
                    }
                }
            }
            if (!valid)
            {
                RtlMessageBox.Show(_UserControlsResources.GetString("ucaddresseditor.writeblock.invalid"), _UserControlsResources.GetString("generic.error.title"));
                txtBlockWrite.Focus();
            }
        }

        /// <summary>
        /// KeyPress filter for the conversion, offset and block-write boxes. Digits and backspace
        /// always pass, and other keys are suppressed unless the rules for that box allow them.
        /// </summary>
        private void ValidateTextInput(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb == null)
            {
                return;
            }

            //convert to upper case because the bitmask buttons only accept upper case X
            e.KeyChar = e.KeyChar.ToString().ToUpperInvariant()[0];
            // The key is upper-cased first, so the comparisons below see the converted character.
            string keyString = e.KeyChar.ToString();
            if (keyString.CompareTo("0") >= 0 && keyString.CompareTo("9") <= 0)
            {
                return;
            }
            if (keyString.CompareTo("\b") == 0)
            {
                return;
            }
            if (tb == txtConv || tb == txtOffset)
            {
                //convert decimal point from , to .
                if (e.KeyChar == ',')
                {
                    // A comma typed in these boxes is entered as a decimal point.
                    e.KeyChar = '.';
                    keyString = e.KeyChar.ToString();
                }
                //allow the - as the first character to the textbox if txtConv is selected
                if (keyString.CompareTo("-") == 0 && tb.SelectionStart == 0)
                {
                    // A minus is allowed only with the caret at the start.
                    return;
                }
                //allow the . to be entered if one hasn't been typed yet
                if (keyString.CompareTo(".") == 0 && !tb.Text.Contains("."))
                {
                    // A point is allowed only while the text has none.
                    return;
                }
            }
            else if (tb == txtBlockWrite)
            {
                //allow the , to be entered as a separator
                if (keyString.CompareTo(",") == 0 )
                {
                    // In the block-write box, commas separate the values that txtBlockWrite_Leave
                    // checks.
                    return;
                }
            }

            // Any key not accepted above is dropped.
            e.Handled = true;
        }

        #endregion //Private and Protected Impl

        #region IDisposable Members

        /// <summary>
        /// Data type id last applied by cmbDataType_SelectedValueChanged, or -1 when none is
        /// selected. SetLogicCode builds its filter from it.
        /// </summary>
        private int _dataTypeId = -1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Lets go of the shared DefaultViews LoadDefaults bound (the chain clears
                // cmbLogicCode first), or this editor's handlers refilter them under the next one.
                cmbModule.DataSource = cmbRegType.DataSource = cmbPriority.DataSource = cmbDataType.DataSource = cmbLogicCode.DataSource = null;
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion //IDisposable Members

        /// <summary>
        /// Carries one register's masks and invert flag between GetBitMasks,
        /// ConvButtonTextToBitMask and the parser. A null mask means that mask is unused.
        /// </summary>
        internal struct BitMaskValue
        {
            internal UInt16? BitMask1s;
            internal UInt16? BitMask0s;
            internal Boolean Inv;
        }
    }
}
