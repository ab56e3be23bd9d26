using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DriverRow = ProfileEditor.Data.Drivers.DriverRow;
using ModuleTypeRow = ProfileEditor.Data.AddressSelections.ModuleTypeRow;

namespace ProfileEditor.Business
{
    /// <summary>
    /// Reads and builds onboard alarm addresses: file:module:uniqueID[:uniqueSubID]. module is the
    /// id of an AddressSelections.ModuleType row, or empty when none is set. The unique ID is
    /// decimal, or hexadecimal with a "0x" prefix when IsHex; the sub ID is decimal.
    /// Example: "50:0:0x04D2:2".
    /// </summary>
    public class clsOnboardAlarmParser : IAddressParser
    {
        #region Constants
        private const int MAXFILENUMBER = 2000;
        private const int MAXUNIQUEID = 99999999;
        private const int MAXUNIQUESUBID = 65535;
        #endregion

        #region Fields
        private DriverRow _DriverRow;
        private int _iFileNumber = 0;
        private bool _bIsHex = false;
        private ModuleTypeRow _ModuleType = null;
        private int _iUniqueID = 0;
        private int? _iUniqueSubID = null;
        private bool _bIsValid = false;
        private List<AddressError> _lstExceptions = new List<AddressError>();
        #endregion

        #region Constructors
        public clsOnboardAlarmParser(DriverRow driver)
        {
            _DriverRow = driver;
        }

        /// <summary>
        /// Reads the address into the properties; it is checked only when it reads without
        /// format errors.
        /// </summary>
        public clsOnboardAlarmParser(DriverRow driver, string address)
            : this(driver)
        {
            ParseAddress(address);
            if (_lstExceptions.Count == 0)
            {
                Validate();
            }
            _bIsValid = (_lstExceptions.Count == 0);
        }
        #endregion

        #region Public Properties
        public bool IsValid
        {
            get { return _bIsValid; }
        }

        public IEnumerable<AddressError> ListExceptions
        {
            get { return _lstExceptions; }
        }

        public int FileNumber
        {
            get { return _iFileNumber; }
            set { _iFileNumber = value; }
        }

        public bool IsHex
        {
            get { return _bIsHex; }
            set { _bIsHex = value; }
        }

        /// <summary>
        /// Null when unset.
        /// </summary>
        public ModuleTypeRow ModuleType
        {
            get { return _ModuleType; }
            set { _ModuleType = value; }
        }

        public int UniqueID
        {
            get { return _iUniqueID; }
            set { _iUniqueID = value; }
        }

        public int? UniqueSubID
        {
            get { return _iUniqueSubID; }
            set { _iUniqueSubID = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Builds the address from the properties and sets IsValid and ListExceptions.
        /// </summary>
        public string BuildAddress()
        {
            _lstExceptions.Clear();
            Validate();
            _bIsValid = (_lstExceptions.Count == 0);

            StringBuilder sb = new StringBuilder();
            sb.Append(_iFileNumber.ToString(CultureInfo.InvariantCulture)).Append(':');
            sb.Append(_ModuleType != null ? _ModuleType.id.ToString(CultureInfo.InvariantCulture) : "").Append(':');
            sb.Append(clsAddressParser.FormatNumber(_iUniqueID, _bIsHex));
            if (_iUniqueSubID != null)
            {
                sb.Append(':').Append(((int)_iUniqueSubID).ToString(CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Checks an address without changing this parser.
        /// </summary>
        public bool ValidateAddress(string address)
        {
            return new clsOnboardAlarmParser(_DriverRow, address).IsValid;
        }

        /// <summary>
        /// The ADDRESS cell must hold a valid alarm address; nothing is filled in.
        /// </summary>
        public bool ValidateAndPopulateRow(DataGridView grid, object[] rowValues, List<int> disabledColumns)
        {
            return ValidateAddress(clsAddressParser.CellText(rowValues, clsAddressParser.FindColumn(grid, "ADDRESS")));
        }
        #endregion

        #region Private Methods
        private void AddError(AddressFieldType field, AddressExceptionType exception)
        {
            _lstExceptions.Add(new AddressError(field, exception));
        }

        private void ParseAddress(string address)
        {
            if (address == null || address.Trim().Length == 0)
            {
                AddError(AddressFieldType.AddressString, AddressExceptionType.Required);
                return;
            }
            string[] fields = address.Trim().Split(':');
            if (fields.Length < 3 || fields.Length > 4)
            {
                AddError(AddressFieldType.AddressString, AddressExceptionType.InvalidFormat);
                return;
            }
            int iValue;
            if (!int.TryParse(fields[0], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out _iFileNumber))
            {
                AddError(AddressFieldType.FileNumber, AddressExceptionType.InvalidFormat);
            }
            if (fields[1].Length > 0)
            {
                if (!int.TryParse(fields[1], NumberStyles.None, CultureInfo.InvariantCulture, out iValue))
                {
                    AddError(AddressFieldType.ModuleType, AddressExceptionType.InvalidFormat);
                }
                else if ((_ModuleType = GlobalVariables.dsAddressSelections.ModuleType.FindByid(iValue)) == null)
                {
                    AddError(AddressFieldType.ModuleType, AddressExceptionType.InvalidValue);
                }
            }
            if (!clsAddressParser.TryParseNumber(fields[2], out _iUniqueID, out _bIsHex))
            {
                AddError(AddressFieldType.UniqueID, AddressExceptionType.InvalidFormat);
            }
            if (fields.Length == 4)
            {
                if (int.TryParse(fields[3], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out iValue))
                {
                    _iUniqueSubID = iValue;
                }
                else
                {
                    AddError(AddressFieldType.UniqueSubID, AddressExceptionType.InvalidFormat);
                }
            }
        }

        private void Validate()
        {
            if (_iFileNumber < 0 || _iFileNumber > MAXFILENUMBER)
            {
                AddError(AddressFieldType.FileNumber, AddressExceptionType.OutOfRange);
            }
            if (_ModuleType != null && _DriverRow != null && !_DriverRow.ModularSupport && _ModuleType.id != 0)
            {
                AddError(AddressFieldType.ModuleType, AddressExceptionType.NotAllowed);
            }
            if (_iUniqueID < 1 || _iUniqueID > MAXUNIQUEID)
            {
                AddError(AddressFieldType.UniqueID, AddressExceptionType.OutOfRange);
            }
            if (_iUniqueSubID != null && (_iUniqueSubID < 1 || _iUniqueSubID > MAXUNIQUESUBID))
            {
                AddError(AddressFieldType.UniqueSubID, AddressExceptionType.OutOfRange);
            }
        }
        #endregion
    }
}
