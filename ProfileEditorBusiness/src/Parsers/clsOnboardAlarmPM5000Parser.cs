/*
 * Reads a PM5000 onboard alarm address into MasterId and an optional SecondaryId, or builds one
 * from them. Errors go into the list shared with the base class. The string constructor runs the
 * base ReadAddress, which calls ParseAddress and then calls Validate only if parsing listed no
 * error. BuildAddress instead clears the list and runs Validate alone. ValidateAddress works on a
 * fresh parser, so this instance's properties and errors are left as they were.
 */
using System.Collections.Generic;
using System.Globalization;

namespace ProfileEditor.Business
{
    /// <summary>
    /// Reads and builds the onboard alarm addresses of PM5000 drivers: masterID[:secondaryID],
    /// both decimal from 1 to 65535. Example: "1234:2".
    /// </summary>
    public class clsOnboardAlarmPM5000Parser : clsAddressParserBase
    {
        #region Constants
        /// <summary>
        /// Upper bound for both IDs; the lower bound of 1 is applied in Validate.
        /// </summary>
        private const int MAXID = 65535;
        #endregion

        #region Fields
        private int _iMasterId = 0;
        private int? _iSecondaryId = null;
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
            ReadAddress(address);
        }
        #endregion

        #region Public Properties
        public IEnumerable<AddressError> ListExceptions
        {
            // This is the live list, so a later BuildAddress clears and refills it.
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
            // The string is built whatever the result; IsValid tells whether the properties
            // passed.
            ValidateProperties();
            string sAddress = _iMasterId.ToString(CultureInfo.InvariantCulture);
            if (_iSecondaryId != null)
            {
                sAddress += ":" + ((int)_iSecondaryId).ToString(CultureInfo.InvariantCulture);
            }
            return sAddress;
        }

        public override bool ValidateAddress(string address)
        {
            return new clsOnboardAlarmPM5000Parser(address).IsValid;
        }
        #endregion

        #region Protected Methods
        protected override void ParseAddress(string address)
        {
            string[] fields = address.Split(':');
            // Example: "1:2:3" splits into three fields and is rejected before any number is read.
            if (fields.Length > 2)
            {
                AddError(AddressFieldType.AddressString, AddressExceptionType.InvalidFormat);
                return;
            }
            // A failed TryParse leaves 0, which Validate never checks because the format error
            // stops it. A sign is accepted, so "-5" parses here and fails the range check instead.
            if (!int.TryParse(fields[0], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out _iMasterId))
            {
                AddError(AddressFieldType.UniqueID, AddressExceptionType.InvalidFormat);
            }
            if (fields.Length == 2)
            {
                // An empty secondary, as in "1234:", fails ParseUniqueSubID and is listed as a
                // format error.
                _iSecondaryId = ParseUniqueSubID(fields[1]);
            }
        }

        protected override void Validate()
        {
            if (_iMasterId < 1 || _iMasterId > MAXID)
            {
                AddError(AddressFieldType.UniqueID, AddressExceptionType.OutOfRange);
            }
            if (_iSecondaryId != null && (_iSecondaryId < 1 || _iSecondaryId > MAXID))
            {
                AddError(AddressFieldType.UniqueSubID, AddressExceptionType.OutOfRange);
            }
        }
        #endregion
    }
}
