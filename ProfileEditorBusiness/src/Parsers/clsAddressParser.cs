/*
 * Turns a colon-separated register address into per-register fields (register numbers, bit masks,
 * invert flags) plus scaling options, and checks those fields against the Logic_Code,
 * Logic_Code_BitMasks, address-selection and driver rows held in GlobalVariables. It also writes
 * the fields back out as a string. ParseAddress and ParseRegisters fill the fields from text, with
 * ParseBitMask turning each mask into numbers; Validate checks them; BuildAddress validates first
 * and then prints them, with BitMaskToString reversing ParseBitMask. One instance holds the state
 * of one address, which is why ValidateAddress and ValidateAndPopulateRow read each address
 * through a new instance. The arrays are indexed 0 to 3 for registers 1 to 4.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DriverRow = ProfileEditor.Data.Drivers.DriverRow;
using ModuleTypeRow = ProfileEditor.Data.AddressSelections.ModuleTypeRow;
using RegisterTypeRow = ProfileEditor.Data.AddressSelections.RegisterTypeRow;
using Logic_CodeRow = ProfileEditor.Data.LogicCodes.Logic_CodeRow;
using Logic_Code_BitMasksRow = ProfileEditor.Data.LogicCodes.Logic_Code_BitMasksRow;

namespace ProfileEditor.Business
{
    /// <summary>
    /// Reads and builds register addresses of Modbus-style drivers (realtime, control and reset
    /// tags). An address is a list of fields separated by ':':
    ///   abbr:priority:module:registerType:registers[:option...]
    /// abbr is the Logic_Code_Abbr of the logic code; priority, module and registerType are the ids
    /// of the AddressSelections rows. registers lists registers 1 to 4 separated by ','; a
    /// consecutive address gives the first register only and ends with '#' and the number of
    /// registers. Registers are decimal, or hexadecimal with a "0x" prefix (the first register
    /// decides). A register may carry a bit mask after '/': 16 characters from bit 15 down to
    /// bit 0, each '1', '0' or 'X' (unused), with a leading '~' when the bit is inverted. The
    /// options are S (scale register), F (fixed scale), C (conversion factor) and O (offset),
    /// each followed by its value. Examples: "S32:2:0:4:1200#2:S1210:C0.1" (two consecutive
    /// registers with a scale register and a conversion factor), "BIT:2:0:4:0x0064/~XXXXXXXXXXXX1XXX"
    /// (bit 3 of register 100, inverted).
    /// </summary>
    public class clsAddressParser : clsAddressParserBase
    {
        #region Constants
        /// <summary>
        /// Upper bound for register numbers and the scale register in Validate; the lower bound
        /// there is 0.
        /// </summary>
        private const int MAXREGISTER = 65535;
        /// <summary>
        /// An F option outside -10 to 10 is reported as OutOfRange, unless the logic code forbids a
        /// fixed scale altogether.
        /// </summary>
        private const int MINFIXEDSCALE = -10;
        private const int MAXFIXEDSCALE = 10;
        /// <summary>
        /// Sizes the per-register arrays and caps the comma-separated registers of a
        /// non-consecutive address.
        /// </summary>
        private const int MAXREGISTERS = 4;
        private const char FIELDSEPARATOR = ':';
        private const char REGISTERSEPARATOR = ',';
        private const char BITMASKSEPARATOR = '/';
        private const char CONSECUTIVE = '#';
        private const char INVERT = '~';
        private const string HEXPREFIX = "0x";
        #endregion

        #region Fields
        private DriverRow _DriverRow;
        /// <summary>
        /// A null entry means the register was not given; Validate requires a value only for the
        /// registers UsedRegisters counts.
        /// </summary>
        private int?[] _iRegs = new int?[MAXREGISTERS];
        /// <summary>
        /// For most logic codes only this mask is kept; ParseBitMask decides whether it holds the
        /// '1' positions or the '0' positions.
        /// </summary>
        private ushort?[] _bm1s = new ushort?[MAXREGISTERS];
        /// <summary>
        /// Non-null only when the logic code allows neither of the single-mask layouts in
        /// ParseBitMask, so both the '1' and '0' positions must be stored.
        /// </summary>
        private ushort?[] _bm0s = new ushort?[MAXREGISTERS];
        /// <summary>
        /// Set by a leading '~' on a register's mask; Validate accepts it only under the conditions
        /// checked in its invert branch.
        /// </summary>
        private bool[] _bInv = new bool[MAXREGISTERS];
        /// <summary>
        /// For a consecutive address this is the number after '#'; otherwise it is how many
        /// comma-separated registers were given.
        /// </summary>
        private int _iNumregs = 0;
        private bool _bIsConsecutive = false;
        /// <summary>
        /// Decided by the first register alone, so every register and the scale register are
        /// rebuilt in that one form.
        /// </summary>
        private bool _bIsDecimal = true;
        private int? _iScaleConstant = null;
        private int? _iScaleRegister = null;
        /// <summary>
        /// The defaults 1 and 0 mean "not written": BuildAddress omits C at 1 and O at 0, so "C1"
        /// read in disappears on rebuild.
        /// </summary>
        private double _dConversionConstant = 1;
        private double _dOffsetConstant = 0;
        private int _iPriority = 1;
        /// <summary>
        /// -1 stays until an abbreviation matches exactly one Logic_Code row.
        /// </summary>
        private int _iLogicCode = -1;
        /// <summary>
        /// Kept even when no logic code matches, so BuildAddress can write an unknown abbreviation
        /// back unchanged.
        /// </summary>
        private string _strDataTypeAbbreviation = string.Empty;
        private ModuleTypeRow _ModuleType = null;
        private RegisterTypeRow _RegType = null;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its default, for building an address from properties set one by
        /// one.
        /// </summary>
        public clsAddressParser(DriverRow driver)
        {
            _DriverRow = driver;
        }

        /// <summary>
        /// Reads the address into the properties. Format errors are listed in ExceptionList; only
        /// an address that reads without them is checked against its logic code.
        /// </summary>
        public clsAddressParser(DriverRow driver, string address)
            : this(driver)
        {
            ReadAddress(address);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Filled through AddError by both reading and validation, in the order the checks run.
        /// </summary>
        public List<AddressError> ExceptionList
        {
            get { return _lstExceptions; }
        }

        /// <summary>
        /// Reg1 to Reg4 map to array indexes 0 to 3, and so do the mask and invert properties
        /// below.
        /// </summary>
        public int? Reg1 { get { return _iRegs[0]; } set { _iRegs[0] = value; } }
        public int? Reg2 { get { return _iRegs[1]; } set { _iRegs[1] = value; } }
        public int? Reg3 { get { return _iRegs[2]; } set { _iRegs[2] = value; } }
        public int? Reg4 { get { return _iRegs[3]; } set { _iRegs[3] = value; } }

        public ushort? Reg1bm1s { get { return _bm1s[0]; } set { _bm1s[0] = value; } }
        public ushort? Reg1bm0s { get { return _bm0s[0]; } set { _bm0s[0] = value; } }
        public ushort? Reg2bm1s { get { return _bm1s[1]; } set { _bm1s[1] = value; } }
        public ushort? Reg2bm0s { get { return _bm0s[1]; } set { _bm0s[1] = value; } }
        public ushort? Reg3bm1s { get { return _bm1s[2]; } set { _bm1s[2] = value; } }
        public ushort? Reg3bm0s { get { return _bm0s[2]; } set { _bm0s[2] = value; } }
        public ushort? Reg4bm1s { get { return _bm1s[3]; } set { _bm1s[3] = value; } }
        public ushort? Reg4bm0s { get { return _bm0s[3]; } set { _bm0s[3] = value; } }

        public bool Reg1Inv { get { return _bInv[0]; } set { _bInv[0] = value; } }
        public bool Reg2Inv { get { return _bInv[1]; } set { _bInv[1] = value; } }
        public bool Reg3Inv { get { return _bInv[2]; } set { _bInv[2] = value; } }
        public bool Reg4Inv { get { return _bInv[3]; } set { _bInv[3] = value; } }

        /// <summary>
        /// The setter does no range check; Validate compares the count with the logic code's limits
        /// and with MAXREGISTERS.
        /// </summary>
        public int Numregs
        {
            get { return _iNumregs; }
            set { _iNumregs = value; }
        }

        /// <summary>
        /// A consecutive address keeps only register 1; the others follow it.
        /// </summary>
        public bool IsConsecutive
        {
            get { return _bIsConsecutive; }
            set { _bIsConsecutive = value; }
        }

        /// <summary>
        /// False writes the registers in hexadecimal.
        /// </summary>
        public bool IsDecimal
        {
            get { return _bIsDecimal; }
            set { _bIsDecimal = value; }
        }

        public int? ScaleConstant
        {
            get { return _iScaleConstant; }
            set { _iScaleConstant = value; }
        }

        public int? ScaleRegister
        {
            get { return _iScaleRegister; }
            set { _iScaleRegister = value; }
        }

        public double ConversionConstant
        {
            get { return _dConversionConstant; }
            set { _dConversionConstant = value; }
        }

        public double OffsetConstant
        {
            get { return _dOffsetConstant; }
            set { _dOffsetConstant = value; }
        }

        /// <summary>
        /// The id of an AddressSelections.PriorityType row.
        /// </summary>
        public int Priority
        {
            get { return _iPriority; }
            set { _iPriority = value; }
        }

        /// <summary>
        /// The Logic_Code_ID; -1 when none.
        /// </summary>
        public int LogicCode
        {
            get { return _iLogicCode; }
            set { _iLogicCode = value; }
        }

        public string Data_Type_Abbreviation
        {
            get { return _strDataTypeAbbreviation; }
            set { _strDataTypeAbbreviation = value; }
        }

        public ModuleTypeRow ModuleType
        {
            get { return _ModuleType; }
            set { _ModuleType = value; }
        }

        public RegisterTypeRow RegType
        {
            get { return _RegType; }
            set { _RegType = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Builds the address from the properties. IsValid and ExceptionList tell whether the
        /// properties make a valid address for the logic code and driver; the string is returned
        /// either way.
        /// </summary>
        public string BuildAddress()
        {
            // Validation does not stop the build, so invalid properties still produce a string,
            // with the reasons in ExceptionList.
            ValidateProperties();

            Logic_CodeRow lcRow = FindLogicCode(_iLogicCode);
            // The bit-mask row decides which characters BitMaskToString may print; with no logic
            // code it is null and all three are possible.
            Logic_Code_BitMasksRow bmRow = FindBitMasks(lcRow);
            StringBuilder sb = new StringBuilder();
            // An id that matches no row falls back to the abbreviation read earlier, so "ABC:..."
            // with an unknown ABC is rebuilt as "ABC:...".
            sb.Append(lcRow != null ? lcRow.Logic_Code_Abbr : _strDataTypeAbbreviation).Append(FIELDSEPARATOR);
            sb.Append(_iPriority.ToString(CultureInfo.InvariantCulture)).Append(FIELDSEPARATOR);
            // A missing module type leaves the field empty; Validate has already reported it as
            // Required.
            sb.Append(_ModuleType != null ? _ModuleType.id.ToString(CultureInfo.InvariantCulture) : "").Append(FIELDSEPARATOR);
            sb.Append(_RegType != null ? _RegType.id.ToString(CultureInfo.InvariantCulture) : "").Append(FIELDSEPARATOR);
            // A consecutive address with Numregs 2 writes only register 1, followed by "#2", e.g.
            // "1200#2".
            int iUsed = UsedRegisters();
            for (int i = 0; i < iUsed; i++)
            {
                if (i > 0) { sb.Append(REGISTERSEPARATOR); }
                sb.Append(FormatRegister(_iRegs[i]));
                // The '/' part appears only when a mask exists, so registers without masks
                // round-trip as bare numbers.
                if (_bm1s[i] != null || _bm0s[i] != null)
                {
                    sb.Append(BITMASKSEPARATOR);
                    if (_bInv[i]) { sb.Append(INVERT); }
                    sb.Append(BitMaskToString(_bm1s[i], _bm0s[i], bmRow));
                }
            }
            if (_bIsConsecutive)
            {
                // The count comes after register 1 and its mask, which ParseRegisters handles by
                // cutting at '#' before splitting off the mask.
                sb.Append(CONSECUTIVE).Append(_iNumregs.ToString(CultureInfo.InvariantCulture));
            }
            if (_iScaleRegister != null)
            {
                // Uses the registers' decimal or hex form, so a scale register read as "S0x04BA"
                // with decimal registers is rebuilt as "S1210".
                sb.Append(FIELDSEPARATOR).Append('S').Append(FormatRegister(_iScaleRegister));
            }
            if (_iScaleConstant != null)
            {
                sb.Append(FIELDSEPARATOR).Append('F').Append(((int)_iScaleConstant).ToString(CultureInfo.InvariantCulture));
            }
            if (_dConversionConstant != 1)
            {
                // The "R" round-trip format keeps the double exact when read back, e.g. 0.1 is
                // written as "C0.1".
                sb.Append(FIELDSEPARATOR).Append('C').Append(_dConversionConstant.ToString("R", CultureInfo.InvariantCulture));
            }
            if (_dOffsetConstant != 0)
            {
                sb.Append(FIELDSEPARATOR).Append('O').Append(_dOffsetConstant.ToString("R", CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Sets register 1 to 4; other numbers are ignored.
        /// </summary>
        public void SetRegisterX(int register, int? value)
        {
            // Register numbers are 1-based here while the array is 0-based; 0 or 5 changes
            // nothing.
            if (register >= 1 && register <= MAXREGISTERS)
            {
                _iRegs[register - 1] = value;
            }
        }

        /// <summary>
        /// Checks an address without changing this parser.
        /// </summary>
        public override bool ValidateAddress(string address)
        {
            // Passing the same driver row keeps the ModularSupport check on module types in force.
            return new clsAddressParser(_DriverRow, address).IsValid;
        }

        /// <summary>
        /// A row with an ADDRESS column (realtime tags) must hold a valid address; REGISTER1,
        /// FORMATTING, SCALING and NUMREGISTERS are then filled from it. A control row needs a
        /// valid ONCOMMAND and a valid or empty OFFCOMMAND; its NORMALLYCLOSED check box is
        /// disabled (and unchecked) when the stored value is empty, which is how a disabled box is
        /// saved. A reset row needs a valid COMMAND.
        /// </summary>
        public override bool ValidateAndPopulateRow(DataGridView grid, object[] rowValues, List<int> disabledColumns)
        {
            // A grid with an ADDRESS column is treated as a realtime grid only; the control and
            // reset columns are then not examined.
            int iAddress = FindColumn(grid, "ADDRESS");
            if (iAddress >= 0)
            {
                clsAddressParser parser = new clsAddressParser(_DriverRow, CellText(rowValues, iAddress));
                if (parser.IsValid)
                {
                    // Shown in decimal whatever the address form, so "0x0064" fills REGISTER1 with
                    // "100".
                    SetCell(grid, rowValues, "REGISTER1", parser.Reg1 != null ? parser.Reg1.ToString() : "");
                    Logic_CodeRow lcRow = FindLogicCode(parser.LogicCode);
                    SetCell(grid, rowValues, "FORMATTING", lcRow != null ? lcRow.Logic_Code_Display_Name : "");
                    SetCell(grid, rowValues, "SCALING", parser.ScaleRegister != null ? parser.ScaleRegister.ToString() : "");
                    // For a consecutive address this is the '#' count, not the number of registers
                    // written.
                    SetCell(grid, rowValues, "NUMREGISTERS", parser.Numregs.ToString());
                }
                // An invalid address leaves the derived columns as they were.
                return parser.IsValid;
            }

            bool bValid = true;
            int iOn = FindColumn(grid, "ONCOMMAND");
            if (iOn >= 0)
            {
                bValid = ValidateAddress(CellText(rowValues, iOn));
                int iOff = FindColumn(grid, "OFFCOMMAND");
                // An empty OFFCOMMAND is allowed; a non-empty one must be valid as well.
                if (iOff >= 0 && CellText(rowValues, iOff).Length > 0)
                {
                    // ValidateAddress is called first, so the off command is checked even when the
                    // on command already failed.
                    bValid = ValidateAddress(CellText(rowValues, iOff)) && bValid;
                }
                int iNC = FindColumn(grid, "NORMALLYCLOSED");
                if (iNC >= 0 && CellText(rowValues, iNC).Length == 0)
                {
                    // Stored as "False" so the disabled box also reads as unchecked.
                    rowValues[iNC] = Boolean.FalseString;
                    disabledColumns.Add(iNC);
                }
            }
            // Checked independently of ONCOMMAND, so a grid with both columns needs both valid; a
            // grid with none of these columns returns true.
            int iCommand = FindColumn(grid, "COMMAND");
            if (iCommand >= 0)
            {
                bValid = ValidateAddress(CellText(rowValues, iCommand)) && bValid;
            }
            return bValid;
        }
        #endregion

        #region Internal Helpers
        /// <summary>
        /// Reads a decimal number, or a hexadecimal one with a "0x" prefix.
        /// </summary>
        internal static bool TryParseNumber(string text, out int value, out bool isHex)
        {
            // The prefix match ignores case, so "0X1F" is also hex. Hex allows no sign, but eight
            // hex digits such as "FFFFFFFF" parse to a negative int, which Validate then rejects
            // as out of range.
            isHex = text.StartsWith(HEXPREFIX, StringComparison.OrdinalIgnoreCase);
            if (isHex)
            {
                return int.TryParse(text.Substring(HEXPREFIX.Length), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value);
            }
            // Decimal allows a leading sign, so "-5" parses here and only fails later on the 0 to
            // 65535 range check.
            return int.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value);
        }

        internal static string FormatNumber(int value, bool isHex)
        {
            // X4 pads to at least four digits: 100 becomes "0x0064" and 70000 becomes "0x11170".
            return isHex ? HEXPREFIX + value.ToString("X4", CultureInfo.InvariantCulture) : value.ToString(CultureInfo.InvariantCulture);
        }
        #endregion

        #region Private Methods
        private static Logic_CodeRow FindLogicCode(int logicCodeId)
        {
            // Returns null rather than failing when the logic code dataset is not loaded.
            return GlobalVariables.dsLogicCodes != null ? GlobalVariables.dsLogicCodes.Logic_Code.FindByLogic_Code_ID(logicCodeId) : null;
        }

        private static Logic_CodeRow FindLogicCode(string abbreviation)
        {
            if (GlobalVariables.dsLogicCodes == null) { return null; }
            // Single quotes are doubled to escape them inside the DataTable filter expression.
            Logic_CodeRow[] rows = GlobalVariables.dsLogicCodes.Logic_Code.Select(
                "Logic_Code_Abbr = '" + abbreviation.Replace("'", "''") + "'") as Logic_CodeRow[];
            // Zero matches or more than one match both give null, which ParseAddress reports as an
            // invalid logic code.
            return (rows != null && rows.Length == 1) ? rows[0] : null;
        }

        private static Logic_Code_BitMasksRow FindBitMasks(Logic_CodeRow lcRow)
        {
            // Bit-mask rows are keyed by the logic code's id in their Logic_Type_ID column; a code
            // with no such row gives null.
            return lcRow != null ? GlobalVariables.dsLogicCodes.Logic_Code_BitMasks.FindByLogic_Type_ID(lcRow.Logic_Code_ID) : null;
        }

        private static bool HasBitMask(Logic_Code_BitMasksRow bmRow, int register)
        {
            // Without a bit-mask row, no register is counted as maskable.
            if (bmRow == null) { return false; }
            switch (register)
            {
                case 0: return bmRow.Has_BitMask_1;
                case 1: return bmRow.Has_BitMask_2;
                case 2: return bmRow.Has_BitMask_3;
                case 3: return bmRow.Has_BitMask_4;
            }
            return false;
        }

        private static void SetCell(DataGridView grid, object[] rowValues, string column, object value)
        {
            int index = FindColumn(grid, column);
            // The extra bound keeps a grid with more columns than rowValues from writing outside
            // the array.
            if (index >= 0 && index < rowValues.Length)
            {
                rowValues[index] = value;
            }
        }

        /// <summary>
        /// The registers written in the address: register 1 only when consecutive.
        /// </summary>
        private int UsedRegisters()
        {
            // Clamped to 0 to 4: a non-consecutive Numregs of 6 writes 4 registers, and a negative
            // count writes none.
            return _bIsConsecutive ? 1 : Math.Max(0, Math.Min(_iNumregs, MAXREGISTERS));
        }

        private string FormatRegister(int? register)
        {
            // A missing register prints as nothing, leaving an empty slot between the separators.
            return register != null ? FormatNumber((int)register, !_bIsDecimal) : "";
        }

        /// <summary>
        /// Shows each bit as the editor's buttons do for the logic code's allowed states: a code
        /// without 1s keeps its 0 positions in the 1s mask, and a code without X shows every bit
        /// not in the 1s mask as 0.
        /// </summary>
        private static string BitMaskToString(ushort? bm1s, ushort? bm0s, Logic_Code_BitMasksRow bmRow)
        {
            // A missing mask counts as all zeros.
            int i1s = bm1s ?? 0;
            int i0s = bm0s ?? 0;
            bool bHas1 = bmRow == null || bmRow.Has_1s_Bitmask;
            bool bHas0 = bmRow == null || bmRow.Has_0s_Bitmask;
            bool bHasX = bmRow == null || bmRow.Has_X_Bitmask;
            StringBuilder sb = new StringBuilder(16);
            for (int iBit = 15; iBit >= 0; iBit--)
            {
                bool b1 = (i1s & (1 << iBit)) != 0;
                bool b0 = (i0s & (1 << iBit)) != 0;
                // For a code that allows only 1 and 0, every bit prints as 1 or 0: a 1s mask of
                // 0x0008 prints "0000000000001000".
                if (bHas1 && bHas0 && !bHasX)
                {
                    sb.Append(b1 && !b0 ? '1' : '0');
                }
                else if (!bHas1 && bHas0 && bHasX)
                {
                    // For a code that allows 0 and X, ParseBitMask stored the '0' positions in the
                    // 1s mask, so any set bit prints as '0'.
                    sb.Append(b1 || b0 ? '0' : 'X');
                }
                else
                {
                    // Otherwise a bit set only in the 1s mask prints '1', a bit set only in the 0s
                    // mask prints '0', and a bit in neither or both prints 'X'.
                    sb.Append(b1 && !b0 ? '1' : (b0 && !b1 ? '0' : 'X'));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// The reverse of BitMaskToString. A character the logic code does not allow is an
        /// invalid value; anything but 16 of '1', '0' and 'X' is a format error.
        /// </summary>
        private void ParseBitMask(int register, string text, Logic_Code_BitMasksRow bmRow)
        {
            // Offsets the field type from BitMask1 by the register index 0 to 3, so errors name
            // the right mask.
            AddressFieldType field = AddressFieldType.BitMask1 + register;
            // The '~' is removed before the length check, so an inverted mask is 17 characters in
            // total.
            if (text.StartsWith(INVERT.ToString()))
            {
                // The invert flag stays set even if the rest of the mask then fails.
                _bInv[register] = true;
                text = text.Substring(1);
            }
            if (text.Length != 16)
            {
                AddError(field, AddressExceptionType.InvalidFormat);
                return;
            }
            bool bHas1 = bmRow == null || bmRow.Has_1s_Bitmask;
            bool bHas0 = bmRow == null || bmRow.Has_0s_Bitmask;
            bool bHasX = bmRow == null || bmRow.Has_X_Bitmask;
            int i1s = 0;
            int i0s = 0;
            bool bAllowed = true;
            for (int i = 0; i < 16; i++)
            {
                // Character 0 is bit 15: in "XXXXXXXXXXXX1XXX" the '1' is character 12, which
                // gives bit 3, so the 1s mask is 0x0008.
                int iBit = 1 << (15 - i);
                switch (text[i])
                {
                    case '1':
                        i1s |= iBit;
                        bAllowed &= bHas1;
                        break;
                    case '0':
                        i0s |= iBit;
                        bAllowed &= bHas0;
                        break;
                    case 'X':
                        bAllowed &= bHasX;
                        break;
                    default:
                        // Any other character stops at once and leaves this register's masks
                        // unset.
                        AddError(field, AddressExceptionType.InvalidFormat);
                        return;
                }
            }
            // Characters the code does not allow are reported, but the masks are still stored
            // below.
            if (!bAllowed)
            {
                AddError(field, AddressExceptionType.InvalidValue);
            }
            // With no X allowed, every bit not marked '1' is implied to be '0', so only the 1s
            // mask is kept.
            if (bHas1 && bHas0 && !bHasX)
            {
                _bm1s[register] = (ushort)i1s;
                _bm0s[register] = null;
            }
            else if (bHas1 && !bHas0 && bHasX)
            {
                _bm1s[register] = (ushort)i1s;
                _bm0s[register] = null;
            }
            else if (!bHas1 && bHas0 && bHasX)
            {
                // With no 1 allowed, the '0' positions are stored in the 1s mask, which
                // BitMaskToString reads back as '0'.
                _bm1s[register] = (ushort)i0s;
                _bm0s[register] = null;
            }
            else
            {
                // With all three allowed, or with no bit-mask row at all, both masks are needed to
                // tell 1, 0 and X apart.
                _bm1s[register] = (ushort)i1s;
                _bm0s[register] = (ushort)i0s;
            }
        }

        protected override void ParseAddress(string address)
        {
            string[] fields = address.Split(FIELDSEPARATOR);
            // With fewer than five fields nothing else is read, so this is the only error listed.
            if (fields.Length < 5)
            {
                AddError(AddressFieldType.AddressString, AddressExceptionType.InvalidFormat);
                return;
            }

            _strDataTypeAbbreviation = fields[0];
            Logic_CodeRow lcRow = FindLogicCode(fields[0]);
            if (lcRow == null)
            {
                // Reading goes on after an unknown logic code so that the errors of the other
                // fields are listed too.
                AddError(AddressFieldType.LogicCode, AddressExceptionType.InvalidValue);
            }
            else
            {
                _iLogicCode = lcRow.Logic_Code_ID;
            }

            int iValue;
            bool bHex;
            // NumberStyles.None takes digits only, with no sign or spaces. On failure TryParse
            // leaves the priority at 0.
            if (!int.TryParse(fields[1], NumberStyles.None, CultureInfo.InvariantCulture, out _iPriority))
            {
                AddError(AddressFieldType.Priority, AddressExceptionType.InvalidFormat);
            }
            _ModuleType = ParseModuleType(fields[2]);
            // An empty register type field leaves _RegType null, which Validate reports as
            // Required.
            if (fields[3].Length > 0)
            {
                if (!int.TryParse(fields[3], NumberStyles.None, CultureInfo.InvariantCulture, out iValue))
                {
                    AddError(AddressFieldType.RegisterType, AddressExceptionType.InvalidFormat);
                }
                else if ((_RegType = GlobalVariables.dsAddressSelections.RegisterType.FindByid(iValue)) == null)
                {
                    AddError(AddressFieldType.RegisterType, AddressExceptionType.InvalidValue);
                }
            }

            // An unknown logic code gives a null bit-mask row, under which ParseBitMask allows all
            // of '1', '0' and 'X'.
            ParseRegisters(fields[4], FindBitMasks(lcRow));

            // Options may come in any order; a repeated option keeps its last value.
            for (int i = 5; i < fields.Length; i++)
            {
                string sValue = fields[i].Length > 0 ? fields[i].Substring(1) : "";
                double dValue;
                // An empty field maps to ' ' and so falls through to a format error.
                switch (fields[i].Length > 0 ? fields[i][0] : ' ')
                {
                    case 'S':
                        // The scale register takes hex or decimal regardless of the registers'
                        // form.
                        if (TryParseNumber(sValue, out iValue, out bHex)) { _iScaleRegister = iValue; }
                        else { AddError(AddressFieldType.ScaleRegister, AddressExceptionType.InvalidFormat); }
                        break;
                    case 'F':
                        // A sign is allowed, e.g. "F-2"; the range is checked in Validate.
                        if (int.TryParse(sValue, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out iValue)) { _iScaleConstant = iValue; }
                        else { AddError(AddressFieldType.ScaleConstant, AddressExceptionType.InvalidFormat); }
                        break;
                    case 'C':
                        // NumberStyles.Float accepts exponents too, so "C1e-3" gives 0.001.
                        if (double.TryParse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue)) { _dConversionConstant = dValue; }
                        else { AddError(AddressFieldType.ConversionConstant, AddressExceptionType.InvalidFormat); }
                        break;
                    case 'O':
                        if (double.TryParse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue)) { _dOffsetConstant = dValue; }
                        else { AddError(AddressFieldType.OffsetConstant, AddressExceptionType.InvalidFormat); }
                        break;
                    default:
                        AddError(AddressFieldType.AddressString, AddressExceptionType.InvalidFormat);
                        break;
                }
            }
        }

        private void ParseRegisters(string text, Logic_Code_BitMasksRow bmRow)
        {
            int iValue;
            bool bHex;
            int iHash = text.IndexOf(CONSECUTIVE);
            if (iHash >= 0)
            {
                _bIsConsecutive = true;
                // On a bad count TryParse sets _iNumregs to 0.
                if (!int.TryParse(text.Substring(iHash + 1), NumberStyles.None, CultureInfo.InvariantCulture, out _iNumregs))
                {
                    AddError(AddressFieldType.NumberOfRegisters, AddressExceptionType.InvalidFormat);
                }
                // The '#' and the count are cut off before the registers are split.
                text = text.Substring(0, iHash);
            }
            string[] registers = text.Split(REGISTERSEPARATOR);
            // A consecutive address with commas is reported, but its registers are still read.
            if (_bIsConsecutive && registers.Length != 1)
            {
                AddError(AddressFieldType.Consecutive, AddressExceptionType.InvalidFormat);
            }
            // More than four registers stops before any register is stored.
            if (registers.Length > MAXREGISTERS)
            {
                AddError(AddressFieldType.NumberOfRegisters, AddressExceptionType.OutOfRange);
                return;
            }
            if (!_bIsConsecutive)
            {
                // Empty text still splits into one empty register, which then fails as a format
                // error on register 1.
                _iNumregs = registers.Length;
            }
            for (int i = 0; i < registers.Length; i++)
            {
                string[] parts = registers[i].Split(BITMASKSEPARATOR);
                // More than one '/' in a register, or an unreadable number, skips that register
                // and its mask.
                if (parts.Length > 2 || !TryParseNumber(parts[0], out iValue, out bHex))
                {
                    AddError(AddressFieldType.Register1 + i, AddressExceptionType.InvalidFormat);
                    continue;
                }
                // The register is stored before its mask is read, so a bad mask still leaves the
                // number in place.
                _iRegs[i] = iValue;
                // "0x0064,200" reads as hex and is rebuilt as "0x0064,0x00C8".
                if (i == 0) { _bIsDecimal = !bHex; }
                if (parts.Length == 2)
                {
                    ParseBitMask(i, parts[1], bmRow);
                }
            }
        }

        /// <summary>
        /// Checks the properties against the logic code, the address selections and the driver.
        /// </summary>
        protected override void Validate()
        {
            // Works from the id, so properties set directly are checked the same way as read ones.
            Logic_CodeRow lcRow = FindLogicCode(_iLogicCode);
            Logic_Code_BitMasksRow bmRow = FindBitMasks(lcRow);
            if (lcRow == null)
            {
                AddError(AddressFieldType.LogicCode, AddressExceptionType.InvalidValue);
            }
            if (GlobalVariables.dsAddressSelections.PriorityType.FindByid(_iPriority) == null)
            {
                AddError(AddressFieldType.Priority, AddressExceptionType.InvalidValue);
            }
            if (_ModuleType == null)
            {
                AddError(AddressFieldType.ModuleType, AddressExceptionType.Required);
            }
            else if (_DriverRow != null && !_DriverRow.ModularSupport && _ModuleType.id != 0)
            {
                AddError(AddressFieldType.ModuleType, AddressExceptionType.NotAllowed);
            }
            if (_RegType == null)
            {
                AddError(AddressFieldType.RegisterType, AddressExceptionType.Required);
            }
            else if (lcRow != null &&
                Array.IndexOf(lcRow.Register_Types.Replace(" ", "").Split(','), _RegType.id.ToString(CultureInfo.InvariantCulture)) < 0)
            {
                AddError(AddressFieldType.RegisterType, AddressExceptionType.NotAllowed);
            }

            // The logic code's Min_Registers and Max_Registers apply in both forms; a consecutive
            // count may exceed 4, e.g. "#8" passes when Max_Registers is 8.
            if ((lcRow != null && (_iNumregs < lcRow.Min_Registers || _iNumregs > lcRow.Max_Registers)) ||
                _iNumregs < 1 || (!_bIsConsecutive && _iNumregs > MAXREGISTERS))
            {
                AddError(AddressFieldType.NumberOfRegisters, AddressExceptionType.OutOfRange);
            }
            // Enum_Consecutive 0 forbids the consecutive form and 1 requires it; any other value
            // allows either.
            if (lcRow != null && lcRow.Enum_Consecutive == 0 && _bIsConsecutive)
            {
                AddError(AddressFieldType.Consecutive, AddressExceptionType.NotAllowed);
            }
            else if (lcRow != null && lcRow.Enum_Consecutive == 1 && !_bIsConsecutive)
            {
                AddError(AddressFieldType.Consecutive, AddressExceptionType.Required);
            }

            // iMasked counts the registers the logic code masks within Numregs; the invert rule
            // needs it to be exactly 1.
            int iUsed = UsedRegisters();
            int iMasked = 0;
            for (int i = 0; i < MAXREGISTERS; i++)
            {
                if (HasBitMask(bmRow, i) && _iNumregs > i) { iMasked++; }
            }
            for (int i = 0; i < MAXREGISTERS; i++)
            {
                bool bMasked = _bm1s[i] != null || _bm0s[i] != null;
                // Only written registers need a value, which must lie between 0 and 65535.
                if (i < iUsed)
                {
                    if (_iRegs[i] == null)
                    {
                        AddError(AddressFieldType.Register1 + i, AddressExceptionType.Required);
                    }
                    else if (_iRegs[i] < 0 || _iRegs[i] > MAXREGISTER)
                    {
                        AddError(AddressFieldType.Register1 + i, AddressExceptionType.OutOfRange);
                    }
                }
                // Without a logic code the mask rules are skipped, since there is nothing to say
                // which registers take masks.
                if (lcRow == null) { continue; }
                // A mask on an unwritten register, or on one the logic code does not mask, is
                // rejected.
                if (bMasked && (i >= iUsed || !HasBitMask(bmRow, i)))
                {
                    AddError(AddressFieldType.BitMask1 + i, AddressExceptionType.NotAllowed);
                }
                else if (!bMasked && i < iUsed && HasBitMask(bmRow, i))
                {
                    AddError(AddressFieldType.BitMask1 + i, AddressExceptionType.Required);
                }
                else if (bMasked && _bInv[i])
                {
                    // Invert needs X, 1 and 0, a single masked register and at most one bit set.
                    int iBits = (_bm1s[i] ?? 0) + (_bm0s[i] ?? 0);
                    if (!(bmRow.Has_X_Bitmask && bmRow.Has_1s_Bitmask && bmRow.Has_0s_Bitmask) || iMasked != 1 ||
                        (iBits & (iBits - 1)) != 0)
                    {
                        AddError(AddressFieldType.BitMask1 + i, AddressExceptionType.NotAllowed);
                    }
                }
            }

            // NotAllowed takes precedence over range: F12 under a code without a fixed scale
            // reports NotAllowed, while under a code that allows one it reports OutOfRange.
            if (_iScaleConstant != null &&
                ((lcRow != null && !lcRow.Has_Fixed_Scale) || _iScaleConstant < MINFIXEDSCALE || _iScaleConstant > MAXFIXEDSCALE))
            {
                AddError(AddressFieldType.ScaleConstant, (lcRow != null && !lcRow.Has_Fixed_Scale) ?
                    AddressExceptionType.NotAllowed : AddressExceptionType.OutOfRange);
            }
            // Same precedence for the scale register, whose range is 0 to 65535.
            if (_iScaleRegister != null &&
                ((lcRow != null && !lcRow.Has_Register_Scale) || _iScaleRegister < 0 || _iScaleRegister > MAXREGISTER))
            {
                AddError(AddressFieldType.ScaleRegister, (lcRow != null && !lcRow.Has_Register_Scale) ?
                    AddressExceptionType.NotAllowed : AddressExceptionType.OutOfRange);
            }
            // C and O are compared only with their defaults 1 and 0, so "C1" or "O0" passes under
            // any logic code.
            if (lcRow != null && _dConversionConstant != 1 && !lcRow.Has_Conversion_Factor)
            {
                AddError(AddressFieldType.ConversionConstant, AddressExceptionType.NotAllowed);
            }
            if (lcRow != null && _dOffsetConstant != 0 && !lcRow.Has_Offset)
            {
                AddError(AddressFieldType.OffsetConstant, AddressExceptionType.NotAllowed);
            }
        }
        #endregion
    }
}
