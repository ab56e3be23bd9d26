namespace ProfileEditor.Data
{
    /// <summary>
    /// In-memory image of a 7.2 device type file. The 7.2 schema is the current one, so the
    /// upgrade code can Copy() it and merge it into DeviceTypes table by table.
    /// </summary>
    public class DeviceTypesV72 : DeviceTypes
    {
    }

    /// <summary>
    /// In-memory image of a 7.2 device profile file (same schema as DeviceProfiles).
    /// </summary>
    public class DeviceProfilesV72 : DeviceProfiles
    {
    }

    /// <summary>
    /// In-memory image of a 7.2 project file (same schema as Projects).
    /// </summary>
    public class ProjectsV72 : Projects
    {
    }
}
