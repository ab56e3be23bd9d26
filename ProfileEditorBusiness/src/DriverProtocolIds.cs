namespace ProfileEditor.Business
{
    /// <summary>
    /// The Protocol_ID values of the Protocols data. Negative IDs are custom protocols.
    /// </summary>
    public enum DriverProtocolIds
    {
        ModbusTCP = 1,
        IEC61850 = 2,
        ION = 3,
        PM5000 = 4,
        Power_Modbus = 5,
        Micrologic = 6
    }
}
