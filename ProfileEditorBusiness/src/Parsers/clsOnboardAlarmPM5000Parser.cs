using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace ProfileEditor.Business
{
    /// <summary>
    /// Reads and builds the onboard alarm addresses of PM5000 drivers: masterID[:secondaryID],
    /// both decimal from 1 to 65535. Example: "1234:2".
    /// </summary>
    public class clsOnboardAlarmPM5000Parser : IAddressParser
    {
        #region Constants
        private const int MAXID = 65535;
        #endregion

        #region Fields
        private int _iMasterId = 0;
        private int? _iSecondaryId = null;
        private bool _bIsValid = false;
        private List<AddressError> _lstExceptions = new List<AddressError>();
        #endregion

        #region Constructors
        public clsOnboardAlarmPM5000Parser()
        {
        }

        /// <summary>
        /// Reads the address into the properties; it is checked only when it reads without
        /// format errors.
        /// </summary>
        public clsOnboardAlarmPM5000Parser(string address)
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

        public int MasterId
        {
            get { return _iMasterId; }
            set { _iMasterId = value; }
        }

        public int? SecondaryId
        {
            get { return _iSecondaryId; }
            set { _iSecondaryId = value; }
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
            string sAddress = _iMasterId.ToString(CultureInfo.InvariantCulture);
            if (_iSecondaryId != null)
            {
                sAddress += ":" + ((int)_iSecondaryId).ToString(CultureInfo.InvariantCulture);
            }
            return sAddress;
        }

        public bool ValidateAddress(string address)
        {
            return new clsOnboardAlarmPM5000Parser(address).IsValid;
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
        private void ParseAddress(string address)
        {
            if (address == null || address.Trim().Length == 0)
            {
                _lstExceptions.Add(new AddressError(AddressFieldType.AddressString, AddressExceptionType.Required));
                return;
            }
            string[] fields = address.Trim().Split(':');
            int iValue;
            if (fields.Length > 2)
            {
                _lstExceptions.Add(new AddressError(AddressFieldType.AddressString, AddressExceptionType.InvalidFormat));
                return;
            }
            if (!int.TryParse(fields[0], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out _iMasterId))
            {
                _lstExceptions.Add(new AddressError(AddressFieldType.UniqueID, AddressExceptionType.InvalidFormat));
            }
            if (fields.Length == 2)
            {
                if (int.TryParse(fields[1], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out iValue))
                {
                    _iSecondaryId = iValue;
                }
                else
                {
                    _lstExceptions.Add(new AddressError(AddressFieldType.UniqueSubID, AddressExceptionType.InvalidFormat));
                }
            }
        }

        private void Validate()
        {
            if (_iMasterId < 1 || _iMasterId > MAXID)
            {
                _lstExceptions.Add(new AddressError(AddressFieldType.UniqueID, AddressExceptionType.OutOfRange));
            }
            if (_iSecondaryId != null && (_iSecondaryId < 1 || _iSecondaryId > MAXID))
            {
                _lstExceptions.Add(new AddressError(AddressFieldType.UniqueSubID, AddressExceptionType.OutOfRange));
            }
        }
        #endregion
    }
}
