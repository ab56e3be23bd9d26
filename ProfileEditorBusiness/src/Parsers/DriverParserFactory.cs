using ProfileEditor.Data;
using DriverRow = ProfileEditor.Data.Drivers.DriverRow;
using ProtocolRow = ProfileEditor.Data.Protocols.ProtocolRow;

namespace ProfileEditor.Business
{
    /// <summary>
    /// Picks the parsers of a driver from its protocol, as DriverEditorFactory picks its editors.
    /// </summary>
    public static class DriverParserFactory
    {
        /// <summary>
        /// Null for an unknown driver, a driver without a protocol row, and the protocols whose
        /// addresses are free text (IEC 61850, ION).
        /// </summary>
        public static IDriverParser GetDriverParser(string driverName)
        {
            DriverRow driverRow = GlobalVariables.dsSupportedDrivers.Driver.FindByName(driverName);
            if (driverRow == null)
            {
                return null;
            }
            ProtocolRow protocolRow = clsDALlib.GetProtocol(driverRow);
            if (protocolRow == null)
            {
                return null;
            }
            // Negative protocol IDs mark custom protocols, which borrow the parsers of the drivers
            // named on the protocol row.
            if (protocolRow.Protocol_ID < 0)
            {
                return new CustomDriverParser(protocolRow);
            }
            switch (protocolRow.Protocol_ID)
            {
                case (int)DriverProtocolIds.ModbusTCP:
                case (int)DriverProtocolIds.PM5000:
                case (int)DriverProtocolIds.Power_Modbus:
                case (int)DriverProtocolIds.Micrologic:
                    return new ModbusDriverParser(driverRow, protocolRow.Protocol_ID);
            }
            return null;
        }

        #region Driver Parsers
        /// <summary>
        /// Register addresses for realtime, control and reset tags. The onboard alarm parser and
        /// the parameter parser depend on the protocol.
        /// </summary>
        private class ModbusDriverParser : IDriverParser
        {
            private DriverRow _DriverRow;
            private int _iProtocolId;

            public ModbusDriverParser(DriverRow driverRow, int protocolId)
            {
                _DriverRow = driverRow;
                _iProtocolId = protocolId;
            }

            public IAddressParser CreateAddressParser()
            {
                return new clsAddressParser(_DriverRow);
            }

            public IAddressParser CreateOBAlarmParser()
            {
                if (_iProtocolId == (int)DriverProtocolIds.PM5000)
                {
                    return new clsOnboardAlarmPM5000Parser();
                }
                return new clsOnboardAlarmParser(_DriverRow);
            }

            public IAddressParser CreateControlParser()
            {
                return new clsAddressParser(_DriverRow);
            }

            public IParameterParser CreateParameterParser()
            {
                if (_iProtocolId == (int)DriverProtocolIds.Power_Modbus)
                {
                    return new PwrModbusParameterParser();
                }
                if (_iProtocolId == (int)DriverProtocolIds.Micrologic)
                {
                    return new MicrologicParameterParser();
                }
                return null;
            }
        }

        /// <summary>
        /// Each parser comes from the driver the protocol row names for that role.
        /// </summary>
        private class CustomDriverParser : IDriverParser
        {
            private ProtocolRow _Protocol;

            public CustomDriverParser(ProtocolRow protocolRow)
            {
                _Protocol = protocolRow;
            }

            public IAddressParser CreateAddressParser()
            {
                IDriverParser parser = GetDriverParser(_Protocol.AddressDriver);
                return parser != null ? parser.CreateAddressParser() : null;
            }

            public IAddressParser CreateOBAlarmParser()
            {
                IDriverParser parser = GetDriverParser(_Protocol.OBAlarmDriver);
                return parser != null ? parser.CreateOBAlarmParser() : null;
            }

            public IAddressParser CreateControlParser()
            {
                IDriverParser parser = GetDriverParser(_Protocol.ControlDriver);
                return parser != null ? parser.CreateControlParser() : null;
            }

            public IParameterParser CreateParameterParser()
            {
                IDriverParser parser = GetDriverParser(_Protocol.ParameterDriver);
                return parser != null ? parser.CreateParameterParser() : null;
            }
        }
        #endregion
    }
}
