/*
 * Plain holder types: one pairs an integer ID with a name and keeps those property names as
 * strings; the other bundles a device-type row, two tag rows and a flag.
 */
using ProfileEditor.Data;

namespace ProfileEditor.UserControls
{
    class TagGroup
    {
        public static string IDPropertyName = "ID";
        public static string NamePropertyName = "Name";
        public int ID { get; set; }
        public string Name { get; set; }
    }

    class DeviceProfileTag
    {
        internal DeviceProfiles.DeviceTypeRow DeviceType { get; set; }
        internal Tags.TagRow TagRow { get; set; }
        internal Tags.TagRow TagOverrideRow { get; set; }
        internal bool IsDeviceTypeTag { get; set; }
    }
}
