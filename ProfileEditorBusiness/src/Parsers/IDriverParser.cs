namespace ProfileEditor.Business
{
    /// <summary>
    /// The parsers of one driver, chosen by DriverParserFactory from the driver's protocol. A
    /// method returns null when the driver has no parser of that kind.
    /// </summary>
    public interface IDriverParser
    {
        IAddressParser CreateAddressParser();
        IAddressParser CreateOBAlarmParser();
        /// <summary>
        /// Used for control and reset tags.
        /// </summary>
        IAddressParser CreateControlParser();
        IParameterParser CreateParameterParser();
    }
}
