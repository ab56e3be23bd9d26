/*
 * Returned by the editor factory when no driver-specific editor applies; each address role gets a
 * new generic control, and the parameter and auto-address methods give null, so callers must cope
 * with null.
 */
using System.Windows.Forms;
using ProfileEditor.Business;
using static ProfileEditor.Data.DeviceProfiles;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Fallback editor: plain address editors for every role, no parameter editor and no
    /// auto-address object.
    /// </summary>
    public class GenericDriverEditor : IDriverEditor
    {
        #region IDriverEditor Members

        public IAddressEditor CreateAddressEditor()
        {
            // A new control per call means no state is shared between roles or between uses.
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
            // The row is never read, so a null row also just yields null.
            return null;
        }

        public object GetAutoAddressObject()
        {
            return null;
        }

        #endregion
    }
}
