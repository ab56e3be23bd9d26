using System.Collections.Generic;

namespace ProfileEditor.Business
{
    /// <summary>
    /// A device profile as configured in a project: its configured name and, per device type
    /// name, the driver, the use of functional addressing and whether the data is concentrated.
    /// </summary>
    public class clsProjectProfile
    {
        #region Private Fields
        private string _strProfileName;
        private string _strConfiguredName;
        private IDictionary<string, string> _dicDeviceProtocols;
        private IDictionary<string, bool> _dicUseFuncAddress;
        private IDictionary<string, bool> _dicIsConcentrated;
        #endregion

        #region Constructors
        /// <summary>
        /// A null dictionary starts empty.
        /// </summary>
        public clsProjectProfile(string profileName, string configuredName,
            IDictionary<string, string> deviceProtocols, IDictionary<string, bool> useFuncAddress,
            IDictionary<string, bool> isConcentrated)
        {
            _strProfileName = profileName;
            _strConfiguredName = configuredName;
            _dicDeviceProtocols = deviceProtocols ?? new Dictionary<string, string>();
            _dicUseFuncAddress = useFuncAddress ?? new Dictionary<string, bool>();
            _dicIsConcentrated = isConcentrated ?? new Dictionary<string, bool>();
        }
        #endregion

        #region Properties
        public string ProfileName
        {
            get { return _strProfileName; }
        }

        public string ConfiguredName
        {
            get { return _strConfiguredName; }
            set { _strConfiguredName = value; }
        }

        public IDictionary<string, string> DeviceProtocols
        {
            get { return _dicDeviceProtocols; }
        }

        public IDictionary<string, bool> UseFuncAddress
        {
            get { return _dicUseFuncAddress; }
        }

        public IDictionary<string, bool> IsConcentrated
        {
            get { return _dicIsConcentrated; }
        }
        #endregion
    }
}
