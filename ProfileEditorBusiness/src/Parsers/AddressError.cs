namespace ProfileEditor.Business
{
    /// <summary>
    /// The address field an error is about. The lower-case name completes the resource key
    /// "ucaddresseditor.fieldtype.&lt;name&gt;".
    /// </summary>
    public enum AddressFieldType
    {
        AddressString,
        LogicCode,
        Priority,
        ModuleType,
        RegisterType,
        NumberOfRegisters,
        Consecutive,
        Register1,
        Register2,
        Register3,
        Register4,
        BitMask1,
        BitMask2,
        BitMask3,
        BitMask4,
        ScaleConstant,
        ScaleRegister,
        ConversionConstant,
        OffsetConstant,
        FileNumber,
        UniqueID,
        UniqueSubID
    }

    /// <summary>
    /// What is wrong with the field. The lower-case name completes the resource key
    /// "ucaddresseditor.exceptiontype.&lt;name&gt;".
    /// </summary>
    public enum AddressExceptionType
    {
        InvalidValue,
        InvalidFormat,
        OutOfRange,
        Required,
        NotAllowed
    }

    /// <summary>
    /// One error found while parsing or building an address.
    /// </summary>
    public class AddressError
    {
        #region Fields
        private AddressFieldType _ftField;
        private AddressExceptionType _etException;
        #endregion

        #region Constructors
        public AddressError(AddressFieldType field, AddressExceptionType exception)
        {
            _ftField = field;
            _etException = exception;
        }
        #endregion

        #region Public Properties
        public AddressFieldType ftField
        {
            get { return _ftField; }
        }

        public AddressExceptionType etException
        {
            get { return _etException; }
        }
        #endregion
    }
}
