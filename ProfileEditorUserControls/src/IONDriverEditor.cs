/*
 * Gives ION drivers the generic address control for addresses, controls and onboard alarms. Both
 * CreateParameterEditor and GetAutoAddressObject return null, so callers must accept a null form
 * and a null auto-address object.
 */
using System.Windows.Forms;
using ProfileEditor.Business;
using static ProfileEditor.Data.DeviceProfiles;

namespace ProfileEditor.UserControls
{
    public class IONDriverEditor : IDriverEditor
    {
        #region IDriverEditor Members

        public IAddressEditor CreateAddressEditor()
        {
            return new ucEditGenericAddress();
        }

        public IAddressEditor CreateControlEditor()
        {
            return new ucEditGenericAddress();
        }

        public IAddressEditor CreateOBAlarmEditor()
        {
            return new ucEditGenericAddress();
        }

        public Form CreateParameterEditor(ParameterRow parameterRow)
        {
            return null;
        }

        public object GetAutoAddressObject()
        {
            return null;
        }

        #endregion
    }
}
