/*
 * Maps a driver name to the editor that fits its protocol. The name is looked up in the global
 * supported-drivers table, the driver's protocol row is fetched, and the protocol ID chooses the
 * editor class. Negative IDs give a CustomDriverEditor, which calls back into this factory for
 * each of its column drivers. Any case that is not matched falls back to GenericDriverEditor.
 */
using ProfileEditor.Business;
using static ProfileEditor.Data.Protocols;

namespace ProfileEditor.UserControls
{
    public static class DriverEditorFactory
    {
        public static IDriverEditor GetDriverEditor(string driverName)
        {
            var driverRow = GlobalVariables.dsSupportedDrivers.Driver.FindByName(driverName);
            var protocolRow = clsDALlib.GetProtocol(driverRow);
            // An unknown name, or a driver without a protocol row, skips straight to the
            // GenericDriverEditor at the end.
            if (driverRow != null && protocolRow != null)
            {
                // Negative IDs mark protocols assembled from other drivers, which
                // CustomDriverEditor resolves column by column.
                if (protocolRow.Protocol_ID < 0)
                {
                    return new CustomDriverEditor(protocolRow);
                }
                else
                {
                    switch (protocolRow.Protocol_ID)
                    {
                        case (int)DriverProtocolIds.ModbusTCP:
                            return new PwrModbusDriverEditor(driverRow);
                        case (int)DriverProtocolIds.IEC61850:
                            return new IEC61850DriverEditor();
                        case (int)DriverProtocolIds.ION:
                            return new IONDriverEditor();
                        case (int)DriverProtocolIds.PM5000:
                            return new PM5000DriverEditor(driverRow);
                            //Drivers with parameters
                        case (int)DriverProtocolIds.Power_Modbus:
                            return new PwrModbusDriverEditorWithParameters(driverRow);
                        case (int)DriverProtocolIds.Micrologic:
                            return new MicrologicDriverEditorWithParameters(driverRow);
                    }
                }
            }
            // Also reached for a non-negative protocol ID that no case in the switch lists.
            return new GenericDriverEditor();
        }
    }
}
