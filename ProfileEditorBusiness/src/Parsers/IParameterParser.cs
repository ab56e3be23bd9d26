using System.Collections.Generic;
using ProfileEditor.Data;

namespace ProfileEditor.Business
{
    /// <summary>
    /// The driver parameters a device profile can set, with their defaults and display values.
    /// </summary>
    public interface IParameterParser
    {
        /// <summary>
        /// The names of the parameters the driver takes.
        /// </summary>
        List<string> GetParameterList { get; }

        string GetDefaultParameter(string parameterName, DeviceProfiles.DriverRow driver);

        string GetDisplayValue(DeviceProfiles.ParameterRow parameter);
    }
}
