using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using ModuleTypeRow = ProfileEditor.Data.AddressSelections.ModuleTypeRow;

namespace ProfileEditor.Business
{
    /// <summary>
    /// What the address parsers share: the list of errors, IsValid, and the order of reading and
    /// checking an address. A parser reads the fields in ParseAddress and checks the properties
    /// in Validate.
    /// </summary>
    public abstract class clsAddressParserBase : IAddressParser
    {
        #region Fields
        protected List<AddressError> _lstExceptions = new List<AddressError>();
        private bool _bIsValid = false;
        #endregion

        #region Public Properties
        public bool IsValid
        {
            get { return _bIsValid; }
        }
        #endregion

        #region IAddressParser Members
        public abstract bool ValidateAddress(string address);

        /// <summary>
        /// The ADDRESS cell must hold a valid address; nothing is filled in.
        /// </summary>
        public virtual bool ValidateAndPopulateRow(DataGridView grid, object[] rowValues, List<int> disabledColumns)
        {
            return ValidateAddress(CellText(rowValues, FindColumn(grid, "ADDRESS")));
        }
        #endregion

        #region Protected Members
        /// <summary>
        /// Reads the trimmed, non-empty address into the properties, listing format errors.
        /// </summary>
        protected abstract void ParseAddress(string address);

        /// <summary>
        /// Checks the properties, listing what is not allowed.
        /// </summary>
        protected abstract void Validate();

        /// <summary>
        /// Reads the address into the properties; it is checked only when it reads without
        /// format errors. An empty address is required.
        /// </summary>
        protected void ReadAddress(string address)
        {
            if (address == null || address.Trim().Length == 0)
            {
                AddError(AddressFieldType.AddressString, AddressExceptionType.Required);
            }
            else
            {
                ParseAddress(address.Trim());
            }
            if (_lstExceptions.Count == 0)
            {
                Validate();
            }
            _bIsValid = (_lstExceptions.Count == 0);
        }

        /// <summary>
        /// Checks the properties afresh before an address is built from them.
        /// </summary>
        protected void ValidateProperties()
        {
            _lstExceptions.Clear();
            Validate();
            _bIsValid = (_lstExceptions.Count == 0);
        }

        protected void AddError(AddressFieldType field, AddressExceptionType exception)
        {
            _lstExceptions.Add(new AddressError(field, exception));
        }

        /// <summary>
        /// The AddressSelections.ModuleType row whose id the text holds; null when the text is
        /// empty or is no such id (the latter listed as an error).
        /// </summary>
        protected ModuleTypeRow ParseModuleType(string text)
        {
            ModuleTypeRow moduleType = null;
            int iValue;
            if (text.Length > 0)
            {
                if (!int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out iValue))
                {
                    AddError(AddressFieldType.ModuleType, AddressExceptionType.InvalidFormat);
                }
                else if ((moduleType = GlobalVariables.dsAddressSelections.ModuleType.FindByid(iValue)) == null)
                {
                    AddError(AddressFieldType.ModuleType, AddressExceptionType.InvalidValue);
                }
            }
            return moduleType;
        }

        /// <summary>
        /// The decimal unique sub ID; null, listed as an error, when the text is no number.
        /// </summary>
        protected int? ParseUniqueSubID(string text)
        {
            int iValue;
            if (int.TryParse(text, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out iValue))
            {
                return iValue;
            }
            AddError(AddressFieldType.UniqueSubID, AddressExceptionType.InvalidFormat);
            return null;
        }
        #endregion

        #region Internal Helpers
        /// <summary>
        /// Index of the grid column with that name, ignoring case; -1 when there is none.
        /// </summary>
        internal static int FindColumn(DataGridView grid, string name)
        {
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (String.Equals(col.Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return col.Index;
                }
            }
            return -1;
        }

        internal static string CellText(object[] rowValues, int index)
        {
            return (index >= 0 && index < rowValues.Length && rowValues[index] != null) ? rowValues[index].ToString().Trim() : "";
        }
        #endregion
    }
}
