namespace ProfileEditor.Data.Legacy {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DeviceTypes")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DeviceTypesV10 : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GroupDataTable : global::System.Data.TypedTableBase<GroupRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GroupRowDeleted != null)) {
                    this.GroupRowDeleted(this, new GroupRowChangeEvent(((GroupRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GroupRowDeleting != null)) {
                    this.GroupRowDeleting(this, new GroupRowChangeEvent(((GroupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGroupRow(GroupRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DeviceTypesV10 ds = new DeviceTypesV10();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GroupDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DeviceTypeRow : global::System.Data.DataRow {
            
            private DeviceTypeDataTable tableDeviceType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DeviceTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDeviceType = ((DeviceTypeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeviceTypeDisplayName {
                get {
                    try {
                        return ((string)(this[this.tableDeviceType.DeviceTypeDisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceTypeDisplayName\' in table \'DeviceType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceType.DeviceTypeDisplayNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Locked {
                get {
                    try {
                        return ((bool)(this[this.tableDeviceType.LockedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Locked\' in table \'DeviceType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceType.LockedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeviceTypeName {
                get {
                    try {
                        return ((string)(this[this.tableDeviceType.DeviceTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceTypeName\' in table \'DeviceType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceType.DeviceTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceType_Id {
                get {
                    return ((int)(this[this.tableDeviceType.DeviceType_IdColumn]));
                }
                set {
                    this[this.tableDeviceType.DeviceType_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Custom {
                get {
                    return ((bool)(this[this.tableDeviceType.CustomColumn]));
                }
                set {
                    this[this.tableDeviceType.CustomColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    try {
                        return ((string)(this[this.tableDeviceType.CategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Category\' in table \'DeviceType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceType.CategoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subcategory {
                get {
                    try {
                        return ((string)(this[this.tableDeviceType.SubcategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subcategory\' in table \'DeviceType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceType.SubcategoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Driver {
                get {
                    try {
                        return ((string)(this[this.tableDeviceType.DriverColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Driver\' in table \'DeviceType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceType.DriverColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceTypeDisplayNameNull() {
                return this.IsNull(this.tableDeviceType.DeviceTypeDisplayNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceTypeDisplayNameNull() {
                this[this.tableDeviceType.DeviceTypeDisplayNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLockedNull() {
                return this.IsNull(this.tableDeviceType.LockedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLockedNull() {
                this[this.tableDeviceType.LockedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceTypeNameNull() {
                return this.IsNull(this.tableDeviceType.DeviceTypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceTypeNameNull() {
                this[this.tableDeviceType.DeviceTypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategoryNull() {
                return this.IsNull(this.tableDeviceType.CategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCategoryNull() {
                this[this.tableDeviceType.CategoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubcategoryNull() {
                return this.IsNull(this.tableDeviceType.SubcategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubcategoryNull() {
                this[this.tableDeviceType.SubcategoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDriverNull() {
                return this.IsNull(this.tableDeviceType.DriverColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDriverNull() {
                this[this.tableDeviceType.DriverColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RealTimeTagsRow[] GetRealTimeTagsRows() {
                if ((this.Table.ChildRelations["DeviceType_RealTimeTags"] == null)) {
                    return new RealTimeTagsRow[0];
                }
                else {
                    return ((RealTimeTagsRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceType_RealTimeTags"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnBoardAlarmTagsRow[] GetOnBoardAlarmTagsRows() {
                if ((this.Table.ChildRelations["DeviceType_OnBoardAlarmTags"] == null)) {
                    return new OnBoardAlarmTagsRow[0];
                }
                else {
                    return ((OnBoardAlarmTagsRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceType_OnBoardAlarmTags"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlTagsRow[] GetControlTagsRows() {
                if ((this.Table.ChildRelations["DeviceType_ControlTags"] == null)) {
                    return new ControlTagsRow[0];
                }
                else {
                    return ((ControlTagsRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceType_ControlTags"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResetTagsRow[] GetResetTagsRows() {
                if ((this.Table.ChildRelations["DeviceType_ResetTags"] == null)) {
                    return new ResetTagsRow[0];
                }
                else {
                    return ((ResetTagsRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceType_ResetTags"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VersionRow[] GetVersionRows() {
                if ((this.Table.ChildRelations["DeviceType_Version"] == null)) {
                    return new VersionRow[0];
                }
                else {
                    return ((VersionRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceType_Version"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvalidGroupsRow[] GetInvalidGroupsRows() {
                if ((this.Table.ChildRelations["DeviceType_InvalidGroups"] == null)) {
                    return new InvalidGroupsRow[0];
                }
                else {
                    return ((InvalidGroupsRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceType_InvalidGroups"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RealTimeTagsRow : global::System.Data.DataRow {
            
            private RealTimeTagsDataTable tableRealTimeTags;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RealTimeTagsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRealTimeTags = ((RealTimeTagsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RealTimeTags_Id {
                get {
                    return ((int)(this[this.tableRealTimeTags.RealTimeTags_IdColumn]));
                }
                set {
                    this[this.tableRealTimeTags.RealTimeTags_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceType_Id {
                get {
                    try {
                        return ((int)(this[this.tableRealTimeTags.DeviceType_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceType_Id\' in table \'RealTimeTags\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRealTimeTags.DeviceType_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceTypeRow DeviceTypeRow {
                get {
                    return ((DeviceTypeRow)(this.GetParentRow(this.Table.ParentRelations["DeviceType_RealTimeTags"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DeviceType_RealTimeTags"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceType_IdNull() {
                return this.IsNull(this.tableRealTimeTags.DeviceType_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceType_IdNull() {
                this[this.tableRealTimeTags.DeviceType_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RealTimeTagRow[] GetRealTimeTagRows() {
                if ((this.Table.ChildRelations["RealTimeTags_RealTimeTag"] == null)) {
                    return new RealTimeTagRow[0];
                }
                else {
                    return ((RealTimeTagRow[])(base.GetChildRows(this.Table.ChildRelations["RealTimeTags_RealTimeTag"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RealTimeTagRow : global::System.Data.DataRow {
            
            private RealTimeTagDataTable tableRealTimeTag;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RealTimeTagRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRealTimeTag = ((RealTimeTagDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tableRealTimeTag.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'RealTimeTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRealTimeTag.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagID {
                get {
                    try {
                        return ((string)(this[this.tableRealTimeTag.TagIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagID\' in table \'RealTimeTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRealTimeTag.TagIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableRealTimeTag.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'RealTimeTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRealTimeTag.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RealTimeTags_Id {
                get {
                    try {
                        return ((int)(this[this.tableRealTimeTag.RealTimeTags_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RealTimeTags_Id\' in table \'RealTimeTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRealTimeTag.RealTimeTags_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Eng_Full {
                get {
                    if (this.IsEng_FullNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableRealTimeTag.Eng_FullColumn]));
                    }
                }
                set {
                    this[this.tableRealTimeTag.Eng_FullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Eng_Zero {
                get {
                    if (this.IsEng_ZeroNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableRealTimeTag.Eng_ZeroColumn]));
                    }
                }
                set {
                    this[this.tableRealTimeTag.Eng_ZeroColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Raw_Full {
                get {
                    if (this.IsRaw_FullNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableRealTimeTag.Raw_FullColumn]));
                    }
                }
                set {
                    this[this.tableRealTimeTag.Raw_FullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Raw_Zero {
                get {
                    if (this.IsRaw_ZeroNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableRealTimeTag.Raw_ZeroColumn]));
                    }
                }
                set {
                    this[this.tableRealTimeTag.Raw_ZeroColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Deadband {
                get {
                    if (this.IsDeadbandNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableRealTimeTag.DeadbandColumn]));
                    }
                }
                set {
                    this[this.tableRealTimeTag.DeadbandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Overridden_Data_Type {
                get {
                    if (this.IsOverridden_Data_TypeNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableRealTimeTag.Overridden_Data_TypeColumn]));
                    }
                }
                set {
                    this[this.tableRealTimeTag.Overridden_Data_TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RealTimeTagsRow RealTimeTagsRow {
                get {
                    return ((RealTimeTagsRow)(this.GetParentRow(this.Table.ParentRelations["RealTimeTags_RealTimeTag"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RealTimeTags_RealTimeTag"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tableRealTimeTag.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tableRealTimeTag.AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagIDNull() {
                return this.IsNull(this.tableRealTimeTag.TagIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagIDNull() {
                this[this.tableRealTimeTag.TagIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableRealTimeTag.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableRealTimeTag.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRealTimeTags_IdNull() {
                return this.IsNull(this.tableRealTimeTag.RealTimeTags_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRealTimeTags_IdNull() {
                this[this.tableRealTimeTag.RealTimeTags_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEng_FullNull() {
                return this.IsNull(this.tableRealTimeTag.Eng_FullColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEng_FullNull() {
                this[this.tableRealTimeTag.Eng_FullColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEng_ZeroNull() {
                return this.IsNull(this.tableRealTimeTag.Eng_ZeroColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEng_ZeroNull() {
                this[this.tableRealTimeTag.Eng_ZeroColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRaw_FullNull() {
                return this.IsNull(this.tableRealTimeTag.Raw_FullColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRaw_FullNull() {
                this[this.tableRealTimeTag.Raw_FullColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRaw_ZeroNull() {
                return this.IsNull(this.tableRealTimeTag.Raw_ZeroColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRaw_ZeroNull() {
                this[this.tableRealTimeTag.Raw_ZeroColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeadbandNull() {
                return this.IsNull(this.tableRealTimeTag.DeadbandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeadbandNull() {
                this[this.tableRealTimeTag.DeadbandColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOverridden_Data_TypeNull() {
                return this.IsNull(this.tableRealTimeTag.Overridden_Data_TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOverridden_Data_TypeNull() {
                this[this.tableRealTimeTag.Overridden_Data_TypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class OnBoardAlarmTagsRow : global::System.Data.DataRow {
            
            private OnBoardAlarmTagsDataTable tableOnBoardAlarmTags;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OnBoardAlarmTagsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOnBoardAlarmTags = ((OnBoardAlarmTagsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OnBoardAlarmTags_Id {
                get {
                    return ((int)(this[this.tableOnBoardAlarmTags.OnBoardAlarmTags_IdColumn]));
                }
                set {
                    this[this.tableOnBoardAlarmTags.OnBoardAlarmTags_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceType_Id {
                get {
                    try {
                        return ((int)(this[this.tableOnBoardAlarmTags.DeviceType_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceType_Id\' in table \'OnBoardAlarmTags\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOnBoardAlarmTags.DeviceType_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceTypeRow DeviceTypeRow {
                get {
                    return ((DeviceTypeRow)(this.GetParentRow(this.Table.ParentRelations["DeviceType_OnBoardAlarmTags"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DeviceType_OnBoardAlarmTags"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceType_IdNull() {
                return this.IsNull(this.tableOnBoardAlarmTags.DeviceType_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceType_IdNull() {
                this[this.tableOnBoardAlarmTags.DeviceType_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnBoardAlarmTagRow[] GetOnBoardAlarmTagRows() {
                if ((this.Table.ChildRelations["OnBoardAlarmTags_OnBoardAlarmTag"] == null)) {
                    return new OnBoardAlarmTagRow[0];
                }
                else {
                    return ((OnBoardAlarmTagRow[])(base.GetChildRows(this.Table.ChildRelations["OnBoardAlarmTags_OnBoardAlarmTag"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OnBoardAlarmTagRow : global::System.Data.DataRow {
            
            private OnBoardAlarmTagDataTable tableOnBoardAlarmTag;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OnBoardAlarmTagRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOnBoardAlarmTag = ((OnBoardAlarmTagDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tableOnBoardAlarmTag.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'OnBoardAlarmTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOnBoardAlarmTag.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagID {
                get {
                    try {
                        return ((string)(this[this.tableOnBoardAlarmTag.TagIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagID\' in table \'OnBoardAlarmTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOnBoardAlarmTag.TagIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableOnBoardAlarmTag.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'OnBoardAlarmTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOnBoardAlarmTag.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OnBoardAlarmTags_Id {
                get {
                    try {
                        return ((int)(this[this.tableOnBoardAlarmTag.OnBoardAlarmTags_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OnBoardAlarmTags_Id\' in table \'OnBoardAlarmTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOnBoardAlarmTag.OnBoardAlarmTags_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnBoardAlarmTagsRow OnBoardAlarmTagsRow {
                get {
                    return ((OnBoardAlarmTagsRow)(this.GetParentRow(this.Table.ParentRelations["OnBoardAlarmTags_OnBoardAlarmTag"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["OnBoardAlarmTags_OnBoardAlarmTag"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tableOnBoardAlarmTag.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tableOnBoardAlarmTag.AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagIDNull() {
                return this.IsNull(this.tableOnBoardAlarmTag.TagIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagIDNull() {
                this[this.tableOnBoardAlarmTag.TagIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableOnBoardAlarmTag.TypeColumn);
            }
        }
    }
}

#pragma warning restore 1591
