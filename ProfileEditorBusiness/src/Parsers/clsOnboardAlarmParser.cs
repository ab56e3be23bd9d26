/*
 * Reads an onboard alarm address of file, module type, unique ID and optional sub ID into
 * properties, or builds one from them. Errors go into the list shared with the base class. The
 * string constructor goes through the base ReadAddress: ParseAddress fills the fields, and
 * Validate checks ranges and the driver's modular support only when parsing listed no error.
 * BuildAddress clears the list, runs Validate on the current properties and writes the address
 * whatever the result. The driver row given at construction is kept so that ValidateAddress can
 * check another address on a fresh parser with the same driver.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text;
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
    public class clsOnboardAlarmParser : clsAddressParserBase
    {
        #region Constants
        /// <summary>
        /// These are inclusive upper bounds; the file number may be 0, while the unique ID and sub
        /// ID start at 1.
        /// </summary>
        private const int MAXFILENUMBER = 2000;
        private const int MAXUNIQUEID = 99999999;
        private const int MAXUNIQUESUBID = 65535;
        #endregion

        #region Fields
        /// <summary>
        /// May be null, in which case Validate skips the modular support check.
        /// </summary>
        private DriverRow _DriverRow;
        private int _iFileNumber = 0;
        private bool _bIsHex = false;
        private ModuleTypeRow _ModuleType = null;
        private int _iUniqueID = 0;
        private int? _iUniqueSubID = null;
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
            ReadAddress(address);
        }
        #endregion

        #region Public Properties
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
            ValidateProperties();

            StringBuilder sb = new StringBuilder();
            sb.Append(_iFileNumber.ToString(CultureInfo.InvariantCulture)).Append(':');
            // A null module type leaves this field empty. For example, FileNumber 50 with no
            // module gives "50::" followed by the formatted ID.
            sb.Append(_ModuleType != null ? _ModuleType.id.ToString(CultureInfo.InvariantCulture) : "").Append(':');
            // IsHex, whether filled by the parse or set by the caller, chooses how FormatNumber
            // writes the ID.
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
        public override bool ValidateAddress(string address)
        {
            return new clsOnboardAlarmParser(_DriverRow, address).IsValid;
        }
        #endregion

        #region Protected Methods
        protected override void ParseAddress(string address)
        {
            string[] fields = address.Split(':');
            // "50:0:1234" and "50:0:1234:2" pass this check; "50:1234" and five-field strings do
            // not.
            if (fields.Length < 3 || fields.Length > 4)
            {
                AddError(AddressFieldType.AddressString, AddressExceptionType.InvalidFormat);
                return;
            }
            // A failed parse leaves 0, which is in range, but the listed error keeps Validate from
            // running.
            if (!int.TryParse(fields[0], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out _iFileNumber))
            {
                AddError(AddressFieldType.FileNumber, AddressExceptionType.InvalidFormat);
            }
            // An empty module field yields null without an error. Fields are not trimmed one by
            // one, so a sign, a space or an unknown id is listed as an error.
            _ModuleType = ParseModuleType(fields[1]);
            if (!clsAddressParser.TryParseNumber(fields[2], out _iUniqueID, out _bIsHex))
            {
                AddError(AddressFieldType.UniqueID, AddressExceptionType.InvalidFormat);
            }
            if (fields.Length == 4)
            {
                _iUniqueSubID = ParseUniqueSubID(fields[3]);
            }
        }

        protected override void Validate()
        {
            if (_iFileNumber < 0 || _iFileNumber > MAXFILENUMBER)
            {
                AddError(AddressFieldType.FileNumber, AddressExceptionType.OutOfRange);
            }
            // Id 0 is allowed for every driver; any other id needs ModularSupport. For example,
            // "50:3:1234" with a driver lacking it is listed as NotAllowed.
            if (_ModuleType != null && _DriverRow != null && !_DriverRow.ModularSupport && _ModuleType.id != 0)
            {
                AddError(AddressFieldType.ModuleType, AddressExceptionType.NotAllowed);
            }
            if (_iUniqueID < 1 || _iUniqueID > MAXUNIQUEID)
            {
                AddError(AddressFieldType.UniqueID, AddressExceptionType.OutOfRange);
            }
            // A sub ID of 0 fails here, since its range starts at 1.
            if (_iUniqueSubID != null && (_iUniqueSubID < 1 || _iUniqueSubID > MAXUNIQUESUBID))
            {
                AddError(AddressFieldType.UniqueSubID, AddressExceptionType.OutOfRange);
            }
        }
        #endregion
    }
}
