/*
 * Holds one tag's settings for a device type as plain properties. Static members give each
 * property's name as a string. The class only stores values and does no work.
 */
namespace ProfileEditor.UserControls
{
    class DeviceProfileTagSettings
    {
        internal ProfileEditor.Data.DeviceProfiles.RealTimeTagRow TagRow { get; set; }
        public string DeviceTypeName { get; set; }
        public string TagName { get; set; }
        public bool HasPCBased { get; set; }
        public bool HasTrend { get; set; }

        /// <summary>
        /// Each returns the exact name of the matching property above, so renaming a property means
        /// changing its string here too.
        /// </summary>
        internal static string DTNamePropertyName { get { return "DeviceTypeName"; } }
        internal static string TagNamePropertyName { get { return "TagName"; } }
        internal static string HasPCBasedPropertyName { get { return "HasPCBased"; } }
        internal static string HasTrendPropertyName { get { return "HasTrend"; } }

        internal DeviceProfileTagSettings()
        {
        }
    }
}
