using System;
using System.Collections.Generic;
using ProfileEditor.Data;

namespace ProfileEditor.Business
{
    /// <summary>
    /// Parameter parser over a fixed table of parameters: name, default value, validation regex
    /// and, for parameters that hold a choice, the display names of the values 0, 1, ...
    /// </summary>
    public abstract class clsParameterParserBase : IParameterParser
    {
        #region Fields
        /// <summary>
        /// Matches any value; used for names not in the table.
        /// </summary>
        protected const string ANYVALUE = "^.*$";
        #endregion

        #region Protected Members
        /// <summary>
        /// One row per parameter: { name, default value, regex, display names... }.
        /// </summary>
        protected abstract string[][] Parameters { get; }

        private string[] FindParameter(string name)
        {
            return Array.Find(Parameters, p => p[0] == name);
        }
        #endregion

        #region IParameterParser Members
        public List<string> GetParameterList
        {
            get { return new List<string>(Array.ConvertAll(Parameters, p => p[0])); }
        }

        /// <summary>
        /// The default value of the parameter; empty for a name the driver does not take.
        /// </summary>
        public string GetDefaultParameter(string parameterName, DeviceProfiles.DriverRow driver)
        {
            string[] parameter = FindParameter(parameterName);
            return parameter != null ? parameter[1] : string.Empty;
        }

        /// <summary>
        /// The display name of a choice value, otherwise the stored value itself.
        /// </summary>
        public string GetDisplayValue(DeviceProfiles.ParameterRow parameter)
        {
            string sValue = parameter["Value"].ToString();
            string[] definition = FindParameter(parameter.Name);
            int iChoice;
            if (definition != null && int.TryParse(sValue, out iChoice) && iChoice >= 0 && iChoice + 3 < definition.Length)
            {
                return definition[iChoice + 3];
            }
            return sValue;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The pattern a value of this parameter must match.
        /// </summary>
        public string GetParameterRegex(DeviceProfiles.ParameterRow p)
        {
            string[] parameter = FindParameter(p.Name);
            return parameter != null ? parameter[2] : ANYVALUE;
        }
        #endregion
    }
}
