/*
 * Hands every editor request for a custom protocol to another driver's editor. Each method reads a
 * driver name from its own column of the protocol row and asks DriverEditorFactory for that
 * driver's editor. GetAutoAddressObject reads the parameter driver's column.
 */
using System.Windows.Forms;
using ProfileEditor.Business;
using static ProfileEditor.Data.DeviceProfiles;
using static ProfileEditor.Data.Protocols;

namespace ProfileEditor.UserControls
{
    public class CustomDriverEditor : IDriverEditor
    {
        /// <summary>
        /// Protocol row whose driver-name columns (address, control, onboard alarm, parameter) pick
        /// the editor for each kind of request.
        /// </summary>
        private ProtocolRow _Protocol;

        public CustomDriverEditor(ProtocolRow protocolRow)
        {
            _Protocol = protocolRow;
        }

        #region IDriverEditor Members

        public IAddressEditor CreateAddressEditor()
        {
            // If the named driver isn't found, the factory falls back to GenericDriverEditor, so
            // this call still yields an editor instead of failing.
            return DriverEditorFactory.GetDriverEditor(_Protocol.AddressDriver).CreateAddressEditor();
        }

        public IAddressEditor CreateControlEditor()
        {
            return DriverEditorFactory.GetDriverEditor(_Protocol.ControlDriver).CreateControlEditor();
        }

        public IAddressEditor CreateOBAlarmEditor()
        {
            return DriverEditorFactory.GetDriverEditor(_Protocol.OBAlarmDriver).CreateOBAlarmEditor();
        }

        public Form CreateParameterEditor(ParameterRow parameterRow)
        {
            return DriverEditorFactory.GetDriverEditor(_Protocol.ParameterDriver).CreateParameterEditor(parameterRow);
        }

        public object GetAutoAddressObject()
        {
            return DriverEditorFactory.GetDriverEditor(_Protocol.ParameterDriver).GetAutoAddressObject();
        }

        #endregion
    }
}
