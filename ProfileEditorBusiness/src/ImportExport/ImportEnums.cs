namespace ProfileEditor.Business.ImportExport
{
    /// <summary>
    /// The state of an import item. The WinForms pages and the WPF page name the same states in
    /// two vocabularies; the names that mean the same state share a value.
    /// </summary>
    public enum ImportItemStatus
    {
        /// <summary>Nothing in the program matches the item.</summary>
        NoMatch = 0,
        NotMatched = NoMatch,
        Unmatched = NoMatch,
        /// <summary>A group or device type with some of its items still unmatched.</summary>
        MatchPartial = 1,
        PartialMatch = MatchPartial,
        /// <summary>Matched or merged by the user.</summary>
        Matched = 2,
        /// <summary>A matched group or device type whose items are all matched or created.</summary>
        MatchedChildMatch = 3,
        /// <summary>Matched by the import itself (same IEC name or device type name).</summary>
        MatchNoChange = 4,
        FullMatch = MatchNoChange,
        Ignore = 5,
        Ignored = Ignore,
        /// <summary>Will be created new when the import is saved.</summary>
        Complete = 6
    }

    public enum ImportItemType
    {
        Group,
        DeviceType,
        DeviceProfile,
        Tag,
        Unit,
        Range,
        Value,
        Ignored
    }

    /// <summary>
    /// The file types of the import wizard. The value is stored as ImportTemplate.ImportType (0 for
    /// any file, the negative value for a template added to every import of that type).
    /// </summary>
    public enum ImportExportFileType
    {
        None = 0,
        ACE6000 = 1,
        ACE7000 = 2,
        ConfPQ = 3,
        Ed50Import = 4,
        HyperproDmd = 5,
        MeterFirmware = 6,
        Pfd = 7,
        Plog = 8
    }
}
