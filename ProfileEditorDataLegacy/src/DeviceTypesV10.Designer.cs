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

        private DeviceTypeDataTable tableDeviceType;

        private RealTimeTagsDataTable tableRealTimeTags;

        private RealTimeTagDataTable tableRealTimeTag;

        private OnBoardAlarmTagsDataTable tableOnBoardAlarmTags;

        private OnBoardAlarmTagDataTable tableOnBoardAlarmTag;

        private ControlTagsDataTable tableControlTags;

        private ControlTagDataTable tableControlTag;

        private ResetTagsDataTable tableResetTags;

        private ResetTagDataTable tableResetTag;

        private VersionDataTable tableVersion;

        private InvalidGroupsDataTable tableInvalidGroups;

        private GroupDataTable tableGroup;

        private global::System.Data.DataRelation relationDeviceType_RealTimeTags;

        private global::System.Data.DataRelation relationRealTimeTags_RealTimeTag;

        private global::System.Data.DataRelation relationDeviceType_OnBoardAlarmTags;

        private global::System.Data.DataRelation relationOnBoardAlarmTags_OnBoardAlarmTag;

        private global::System.Data.DataRelation relationDeviceType_ControlTags;

        private global::System.Data.DataRelation relationControlTags_ControlTag;

        private global::System.Data.DataRelation relationDeviceType_ResetTags;

        private global::System.Data.DataRelation relationResetTags_ResetTag;

        private global::System.Data.DataRelation relationDeviceType_Version;

        private global::System.Data.DataRelation relationDeviceType_InvalidGroups;

        private global::System.Data.DataRelation relationFK_InvalidGroups_Group;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DeviceTypesV10() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DeviceTypeDataTable DeviceType {
            get {
                return this.tableDeviceType;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RealTimeTagsDataTable RealTimeTags {
            get {
                return this.tableRealTimeTags;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RealTimeTagDataTable RealTimeTag {
            get {
                return this.tableRealTimeTag;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OnBoardAlarmTagsDataTable OnBoardAlarmTags {
            get {
                return this.tableOnBoardAlarmTags;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OnBoardAlarmTagDataTable OnBoardAlarmTag {
            get {
                return this.tableOnBoardAlarmTag;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ControlTagsDataTable ControlTags {
            get {
                return this.tableControlTags;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ControlTagDataTable ControlTag {
            get {
                return this.tableControlTag;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ResetTagsDataTable ResetTags {
            get {
                return this.tableResetTags;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ResetTagDataTable ResetTag {
            get {
                return this.tableResetTag;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VersionDataTable Version {
            get {
                return this.tableVersion;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public InvalidGroupsDataTable InvalidGroups {
            get {
                return this.tableInvalidGroups;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public GroupDataTable Group {
            get {
                return this.tableGroup;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DeviceTypesV10 cln = ((DeviceTypesV10)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableDeviceType = ((DeviceTypeDataTable)(base.Tables["DeviceType"]));
            if ((initTable == true)) {
                if ((this.tableDeviceType != null)) {
                    this.tableDeviceType.InitVars();
                }
            }
            this.tableRealTimeTags = ((RealTimeTagsDataTable)(base.Tables["RealTimeTags"]));
            if ((initTable == true)) {
                if ((this.tableRealTimeTags != null)) {
                    this.tableRealTimeTags.InitVars();
                }
            }
            this.tableRealTimeTag = ((RealTimeTagDataTable)(base.Tables["RealTimeTag"]));
            if ((initTable == true)) {
                if ((this.tableRealTimeTag != null)) {
                    this.tableRealTimeTag.InitVars();
                }
            }
            this.tableOnBoardAlarmTags = ((OnBoardAlarmTagsDataTable)(base.Tables["OnBoardAlarmTags"]));
            if ((initTable == true)) {
                if ((this.tableOnBoardAlarmTags != null)) {
                    this.tableOnBoardAlarmTags.InitVars();
                }
            }
            this.tableOnBoardAlarmTag = ((OnBoardAlarmTagDataTable)(base.Tables["OnBoardAlarmTag"]));
            if ((initTable == true)) {
                if ((this.tableOnBoardAlarmTag != null)) {
                    this.tableOnBoardAlarmTag.InitVars();
                }
            }
            this.tableControlTags = ((ControlTagsDataTable)(base.Tables["ControlTags"]));
            if ((initTable == true)) {
                if ((this.tableControlTags != null)) {
                    this.tableControlTags.InitVars();
                }
            }
            this.tableControlTag = ((ControlTagDataTable)(base.Tables["ControlTag"]));
            if ((initTable == true)) {
                if ((this.tableControlTag != null)) {
                    this.tableControlTag.InitVars();
                }
            }
            this.tableResetTags = ((ResetTagsDataTable)(base.Tables["ResetTags"]));
            if ((initTable == true)) {
                if ((this.tableResetTags != null)) {
                    this.tableResetTags.InitVars();
                }
            }
            this.tableResetTag = ((ResetTagDataTable)(base.Tables["ResetTag"]));
            if ((initTable == true)) {
                if ((this.tableResetTag != null)) {
                    this.tableResetTag.InitVars();
                }
            }
            this.tableVersion = ((VersionDataTable)(base.Tables["Version"]));
            if ((initTable == true)) {
                if ((this.tableVersion != null)) {
                    this.tableVersion.InitVars();
                }
            }
            this.tableInvalidGroups = ((InvalidGroupsDataTable)(base.Tables["InvalidGroups"]));
            if ((initTable == true)) {
                if ((this.tableInvalidGroups != null)) {
                    this.tableInvalidGroups.InitVars();
                }
            }
            this.tableGroup = ((GroupDataTable)(base.Tables["Group"]));
            if ((initTable == true)) {
                if ((this.tableGroup != null)) {
                    this.tableGroup.InitVars();
                }
            }
            this.relationDeviceType_RealTimeTags = this.Relations["DeviceType_RealTimeTags"];
            this.relationRealTimeTags_RealTimeTag = this.Relations["RealTimeTags_RealTimeTag"];
            this.relationDeviceType_OnBoardAlarmTags = this.Relations["DeviceType_OnBoardAlarmTags"];
            this.relationOnBoardAlarmTags_OnBoardAlarmTag = this.Relations["OnBoardAlarmTags_OnBoardAlarmTag"];
            this.relationDeviceType_ControlTags = this.Relations["DeviceType_ControlTags"];
            this.relationControlTags_ControlTag = this.Relations["ControlTags_ControlTag"];
            this.relationDeviceType_ResetTags = this.Relations["DeviceType_ResetTags"];
            this.relationResetTags_ResetTag = this.Relations["ResetTags_ResetTag"];
            this.relationDeviceType_Version = this.Relations["DeviceType_Version"];
            this.relationDeviceType_InvalidGroups = this.Relations["DeviceType_InvalidGroups"];
            this.relationFK_InvalidGroups_Group = this.Relations["FK_InvalidGroups_Group"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DeviceTypes";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DeviceTypes.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDeviceType = new DeviceTypeDataTable();
            base.Tables.Add(this.tableDeviceType);
            this.tableRealTimeTags = new RealTimeTagsDataTable();
            base.Tables.Add(this.tableRealTimeTags);
            this.tableRealTimeTag = new RealTimeTagDataTable();
            base.Tables.Add(this.tableRealTimeTag);
            this.tableOnBoardAlarmTags = new OnBoardAlarmTagsDataTable();
            base.Tables.Add(this.tableOnBoardAlarmTags);
            this.tableOnBoardAlarmTag = new OnBoardAlarmTagDataTable();
            base.Tables.Add(this.tableOnBoardAlarmTag);
            this.tableControlTags = new ControlTagsDataTable();
            base.Tables.Add(this.tableControlTags);
            this.tableControlTag = new ControlTagDataTable();
            base.Tables.Add(this.tableControlTag);
            this.tableResetTags = new ResetTagsDataTable();
            base.Tables.Add(this.tableResetTags);
            this.tableResetTag = new ResetTagDataTable();
            base.Tables.Add(this.tableResetTag);
            this.tableVersion = new VersionDataTable();
            base.Tables.Add(this.tableVersion);
            this.tableInvalidGroups = new InvalidGroupsDataTable();
            base.Tables.Add(this.tableInvalidGroups);
            this.tableGroup = new GroupDataTable();
            base.Tables.Add(this.tableGroup);
            this.relationDeviceType_RealTimeTags = new global::System.Data.DataRelation("DeviceType_RealTimeTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceType.DeviceType_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableRealTimeTags.DeviceType_IdColumn});
            this.relationDeviceType_RealTimeTags.Nested = true;
            this.Relations.Add(this.relationDeviceType_RealTimeTags);
            this.relationRealTimeTags_RealTimeTag = new global::System.Data.DataRelation("RealTimeTags_RealTimeTag", new global::System.Data.DataColumn[] {
                        this.tableRealTimeTags.RealTimeTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableRealTimeTag.RealTimeTags_IdColumn});
            this.relationRealTimeTags_RealTimeTag.Nested = true;
            this.Relations.Add(this.relationRealTimeTags_RealTimeTag);
            this.relationDeviceType_OnBoardAlarmTags = new global::System.Data.DataRelation("DeviceType_OnBoardAlarmTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceType.DeviceType_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOnBoardAlarmTags.DeviceType_IdColumn});
            this.relationDeviceType_OnBoardAlarmTags.Nested = true;
            this.Relations.Add(this.relationDeviceType_OnBoardAlarmTags);
            this.relationOnBoardAlarmTags_OnBoardAlarmTag = new global::System.Data.DataRelation("OnBoardAlarmTags_OnBoardAlarmTag", new global::System.Data.DataColumn[] {
                        this.tableOnBoardAlarmTags.OnBoardAlarmTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOnBoardAlarmTag.OnBoardAlarmTags_IdColumn});
            this.relationOnBoardAlarmTags_OnBoardAlarmTag.Nested = true;
            this.Relations.Add(this.relationOnBoardAlarmTags_OnBoardAlarmTag);
            this.relationDeviceType_ControlTags = new global::System.Data.DataRelation("DeviceType_ControlTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceType.DeviceType_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableControlTags.DeviceType_IdColumn});
            this.relationDeviceType_ControlTags.Nested = true;
            this.Relations.Add(this.relationDeviceType_ControlTags);
            this.relationControlTags_ControlTag = new global::System.Data.DataRelation("ControlTags_ControlTag", new global::System.Data.DataColumn[] {
                        this.tableControlTags.ControlTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableControlTag.ControlTags_IdColumn});
            this.relationControlTags_ControlTag.Nested = true;
            this.Relations.Add(this.relationControlTags_ControlTag);
            this.relationDeviceType_ResetTags = new global::System.Data.DataRelation("DeviceType_ResetTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceType.DeviceType_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableResetTags.DeviceType_IdColumn});
            this.relationDeviceType_ResetTags.Nested = true;
            this.Relations.Add(this.relationDeviceType_ResetTags);
            this.relationResetTags_ResetTag = new global::System.Data.DataRelation("ResetTags_ResetTag", new global::System.Data.DataColumn[] {
                        this.tableResetTags.ResetTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableResetTag.ResetTags_IdColumn});
            this.relationResetTags_ResetTag.Nested = true;
            this.Relations.Add(this.relationResetTags_ResetTag);
            this.relationDeviceType_Version = new global::System.Data.DataRelation("DeviceType_Version", new global::System.Data.DataColumn[] {
                        this.tableDeviceType.DeviceType_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableVersion.DeviceType_IdColumn});
            this.relationDeviceType_Version.Nested = true;
            this.Relations.Add(this.relationDeviceType_Version);
            this.relationDeviceType_InvalidGroups = new global::System.Data.DataRelation("DeviceType_InvalidGroups", new global::System.Data.DataColumn[] {
                        this.tableDeviceType.DeviceType_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableInvalidGroups.DeviceType_IdColumn});
            this.relationDeviceType_InvalidGroups.Nested = true;
            this.Relations.Add(this.relationDeviceType_InvalidGroups);
            this.relationFK_InvalidGroups_Group = new global::System.Data.DataRelation("FK_InvalidGroups_Group", new global::System.Data.DataColumn[] {
                        this.tableInvalidGroups.InvalidGroups_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGroup.InvalidGroups_IdColumn});
            this.relationFK_InvalidGroups_Group.Nested = true;
            this.Relations.Add(this.relationFK_InvalidGroups_Group);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DeviceTypesV10 ds = new DeviceTypesV10();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                return type;
            }
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DeviceTypeDataTable : global::System.Data.TypedTableBase<DeviceTypeRow> {

            private global::System.Data.DataColumn columnDeviceTypeDisplayName;

            private global::System.Data.DataColumn columnLocked;

            private global::System.Data.DataColumn columnDeviceTypeName;

            private global::System.Data.DataColumn columnDeviceType_Id;

            private global::System.Data.DataColumn columnCustom;

            private global::System.Data.DataColumn columnCategory;

            private global::System.Data.DataColumn columnSubcategory;

            private global::System.Data.DataColumn columnDriver;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceTypeDataTable() {
                this.TableName = "DeviceType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceTypeDisplayNameColumn {
                get {
                    return this.columnDeviceTypeDisplayName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LockedColumn {
                get {
                    return this.columnLocked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceTypeNameColumn {
                get {
                    return this.columnDeviceTypeName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceType_IdColumn {
                get {
                    return this.columnDeviceType_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomColumn {
                get {
                    return this.columnCustom;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoryColumn {
                get {
                    return this.columnCategory;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubcategoryColumn {
                get {
                    return this.columnSubcategory;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DriverColumn {
                get {
                    return this.columnDriver;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DeviceTypeDataTable cln = ((DeviceTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DeviceTypeDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDeviceTypeDisplayName = base.Columns["DeviceTypeDisplayName"];
                this.columnLocked = base.Columns["Locked"];
                this.columnDeviceTypeName = base.Columns["DeviceTypeName"];
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
                this.columnCustom = base.Columns["Custom"];
                this.columnCategory = base.Columns["Category"];
                this.columnSubcategory = base.Columns["Subcategory"];
                this.columnDriver = base.Columns["Driver"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDeviceTypeDisplayName = new global::System.Data.DataColumn("DeviceTypeDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceTypeDisplayName);
                this.columnLocked = new global::System.Data.DataColumn("Locked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocked);
                this.columnDeviceTypeName = new global::System.Data.DataColumn("DeviceTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceTypeName);
                this.columnDeviceType_Id = new global::System.Data.DataColumn("DeviceType_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
                this.columnCustom = new global::System.Data.DataColumn("Custom", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustom);
                this.columnCategory = new global::System.Data.DataColumn("Category", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategory);
                this.columnSubcategory = new global::System.Data.DataColumn("Subcategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubcategory);
                this.columnDriver = new global::System.Data.DataColumn("Driver", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriver);
                this.columnDeviceType_Id.AutoIncrement = true;
                this.columnDeviceType_Id.AllowDBNull = false;
                this.columnDeviceType_Id.Unique = true;
                this.columnCustom.AllowDBNull = false;
                this.columnCustom.DefaultValue = ((bool)(false));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DeviceTypeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DeviceTypeRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RealTimeTagsDataTable : global::System.Data.TypedTableBase<RealTimeTagsRow> {

            private global::System.Data.DataColumn columnRealTimeTags_Id;

            private global::System.Data.DataColumn columnDeviceType_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RealTimeTagsDataTable() {
                this.TableName = "RealTimeTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RealTimeTags_IdColumn {
                get {
                    return this.columnRealTimeTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceType_IdColumn {
                get {
                    return this.columnDeviceType_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RealTimeTagsDataTable cln = ((RealTimeTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RealTimeTagsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRealTimeTags_Id = base.Columns["RealTimeTags_Id"];
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRealTimeTags_Id = new global::System.Data.DataColumn("RealTimeTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeTags_Id);
                this.columnDeviceType_Id = new global::System.Data.DataColumn("DeviceType_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
                this.columnRealTimeTags_Id.AutoIncrement = true;
                this.columnRealTimeTags_Id.AllowDBNull = false;
                this.columnRealTimeTags_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RealTimeTagsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RealTimeTagsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RealTimeTagDataTable : global::System.Data.TypedTableBase<RealTimeTagRow> {

            private global::System.Data.DataColumn columnAddress;

            private global::System.Data.DataColumn columnTagID;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnRealTimeTags_Id;

            private global::System.Data.DataColumn columnEng_Full;

            private global::System.Data.DataColumn columnEng_Zero;

            private global::System.Data.DataColumn columnRaw_Full;

            private global::System.Data.DataColumn columnRaw_Zero;

            private global::System.Data.DataColumn columnDeadband;

            private global::System.Data.DataColumn columnOverridden_Data_Type;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RealTimeTagDataTable() {
                this.TableName = "RealTimeTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagIDColumn {
                get {
                    return this.columnTagID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RealTimeTags_IdColumn {
                get {
                    return this.columnRealTimeTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Eng_FullColumn {
                get {
                    return this.columnEng_Full;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Eng_ZeroColumn {
                get {
                    return this.columnEng_Zero;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Raw_FullColumn {
                get {
                    return this.columnRaw_Full;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Raw_ZeroColumn {
                get {
                    return this.columnRaw_Zero;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeadbandColumn {
                get {
                    return this.columnDeadband;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Overridden_Data_TypeColumn {
                get {
                    return this.columnOverridden_Data_Type;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RealTimeTagDataTable cln = ((RealTimeTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RealTimeTagDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAddress = base.Columns["Address"];
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnRealTimeTags_Id = base.Columns["RealTimeTags_Id"];
                this.columnEng_Full = base.Columns["Eng_Full"];
                this.columnEng_Zero = base.Columns["Eng_Zero"];
                this.columnRaw_Full = base.Columns["Raw_Full"];
                this.columnRaw_Zero = base.Columns["Raw_Zero"];
                this.columnDeadband = base.Columns["Deadband"];
                this.columnOverridden_Data_Type = base.Columns["Overridden_Data_Type"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnTagID = new global::System.Data.DataColumn("TagID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnRealTimeTags_Id = new global::System.Data.DataColumn("RealTimeTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeTags_Id);
                this.columnEng_Full = new global::System.Data.DataColumn("Eng_Full", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEng_Full);
                this.columnEng_Zero = new global::System.Data.DataColumn("Eng_Zero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEng_Zero);
                this.columnRaw_Full = new global::System.Data.DataColumn("Raw_Full", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRaw_Full);
                this.columnRaw_Zero = new global::System.Data.DataColumn("Raw_Zero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRaw_Zero);
                this.columnDeadband = new global::System.Data.DataColumn("Deadband", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeadband);
                this.columnOverridden_Data_Type = new global::System.Data.DataColumn("Overridden_Data_Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverridden_Data_Type);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RealTimeTagRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RealTimeTagRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OnBoardAlarmTagsDataTable : global::System.Data.TypedTableBase<OnBoardAlarmTagsRow> {

            private global::System.Data.DataColumn columnOnBoardAlarmTags_Id;

            private global::System.Data.DataColumn columnDeviceType_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnBoardAlarmTagsDataTable() {
                this.TableName = "OnBoardAlarmTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnBoardAlarmTags_IdColumn {
                get {
                    return this.columnOnBoardAlarmTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceType_IdColumn {
                get {
                    return this.columnDeviceType_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OnBoardAlarmTagsDataTable cln = ((OnBoardAlarmTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OnBoardAlarmTagsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnOnBoardAlarmTags_Id = base.Columns["OnBoardAlarmTags_Id"];
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnOnBoardAlarmTags_Id = new global::System.Data.DataColumn("OnBoardAlarmTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnOnBoardAlarmTags_Id);
                this.columnDeviceType_Id = new global::System.Data.DataColumn("DeviceType_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
                this.columnOnBoardAlarmTags_Id.AutoIncrement = true;
                this.columnOnBoardAlarmTags_Id.AllowDBNull = false;
                this.columnOnBoardAlarmTags_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OnBoardAlarmTagsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OnBoardAlarmTagsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OnBoardAlarmTagDataTable : global::System.Data.TypedTableBase<OnBoardAlarmTagRow> {

            private global::System.Data.DataColumn columnAddress;

            private global::System.Data.DataColumn columnTagID;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnOnBoardAlarmTags_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnBoardAlarmTagDataTable() {
                this.TableName = "OnBoardAlarmTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagIDColumn {
                get {
                    return this.columnTagID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnBoardAlarmTags_IdColumn {
                get {
                    return this.columnOnBoardAlarmTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OnBoardAlarmTagDataTable cln = ((OnBoardAlarmTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OnBoardAlarmTagDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAddress = base.Columns["Address"];
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnOnBoardAlarmTags_Id = base.Columns["OnBoardAlarmTags_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnTagID = new global::System.Data.DataColumn("TagID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnOnBoardAlarmTags_Id = new global::System.Data.DataColumn("OnBoardAlarmTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnOnBoardAlarmTags_Id);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OnBoardAlarmTagRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OnBoardAlarmTagRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ControlTagsDataTable : global::System.Data.TypedTableBase<ControlTagsRow> {

            private global::System.Data.DataColumn columnControlTags_Id;

            private global::System.Data.DataColumn columnDeviceType_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlTagsDataTable() {
                this.TableName = "ControlTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ControlTags_IdColumn {
                get {
                    return this.columnControlTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceType_IdColumn {
                get {
                    return this.columnDeviceType_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ControlTagsDataTable cln = ((ControlTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ControlTagsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnControlTags_Id = base.Columns["ControlTags_Id"];
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnControlTags_Id = new global::System.Data.DataColumn("ControlTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnControlTags_Id);
                this.columnDeviceType_Id = new global::System.Data.DataColumn("DeviceType_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
                this.columnControlTags_Id.AutoIncrement = true;
                this.columnControlTags_Id.AllowDBNull = false;
                this.columnControlTags_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ControlTagsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ControlTagsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ControlTagDataTable : global::System.Data.TypedTableBase<ControlTagRow> {

            private global::System.Data.DataColumn columnOnCommand;

            private global::System.Data.DataColumn columnOffCommand;

            private global::System.Data.DataColumn columnTagID;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnControlTags_Id;

            private global::System.Data.DataColumn columnNormallyClosed;

            private global::System.Data.DataColumn columnOverridden_Data_Type;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlTagDataTable() {
                this.TableName = "ControlTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnCommandColumn {
                get {
                    return this.columnOnCommand;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OffCommandColumn {
                get {
                    return this.columnOffCommand;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagIDColumn {
                get {
                    return this.columnTagID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ControlTags_IdColumn {
                get {
                    return this.columnControlTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormallyClosedColumn {
                get {
                    return this.columnNormallyClosed;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Overridden_Data_TypeColumn {
                get {
                    return this.columnOverridden_Data_Type;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ControlTagDataTable cln = ((ControlTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ControlTagDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnOnCommand = base.Columns["OnCommand"];
                this.columnOffCommand = base.Columns["OffCommand"];
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnControlTags_Id = base.Columns["ControlTags_Id"];
                this.columnNormallyClosed = base.Columns["NormallyClosed"];
                this.columnOverridden_Data_Type = base.Columns["Overridden_Data_Type"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnOnCommand = new global::System.Data.DataColumn("OnCommand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnCommand);
                this.columnOffCommand = new global::System.Data.DataColumn("OffCommand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffCommand);
                this.columnTagID = new global::System.Data.DataColumn("TagID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnControlTags_Id = new global::System.Data.DataColumn("ControlTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnControlTags_Id);
                this.columnNormallyClosed = new global::System.Data.DataColumn("NormallyClosed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormallyClosed);
                this.columnOverridden_Data_Type = new global::System.Data.DataColumn("Overridden_Data_Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverridden_Data_Type);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ControlTagRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ControlTagRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ResetTagsDataTable : global::System.Data.TypedTableBase<ResetTagsRow> {

            private global::System.Data.DataColumn columnResetTags_Id;

            private global::System.Data.DataColumn columnDeviceType_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResetTagsDataTable() {
                this.TableName = "ResetTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResetTags_IdColumn {
                get {
                    return this.columnResetTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceType_IdColumn {
                get {
                    return this.columnDeviceType_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ResetTagsDataTable cln = ((ResetTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ResetTagsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnResetTags_Id = base.Columns["ResetTags_Id"];
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnResetTags_Id = new global::System.Data.DataColumn("ResetTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnResetTags_Id);
                this.columnDeviceType_Id = new global::System.Data.DataColumn("DeviceType_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
                this.columnResetTags_Id.AutoIncrement = true;
                this.columnResetTags_Id.AllowDBNull = false;
                this.columnResetTags_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ResetTagsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ResetTagsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ResetTagDataTable : global::System.Data.TypedTableBase<ResetTagRow> {

            private global::System.Data.DataColumn columnCommand;

            private global::System.Data.DataColumn columnTagID;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnResetTags_Id;

            private global::System.Data.DataColumn columnOverridden_Data_Type;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResetTagDataTable() {
                this.TableName = "ResetTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommandColumn {
                get {
                    return this.columnCommand;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagIDColumn {
                get {
                    return this.columnTagID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResetTags_IdColumn {
                get {
                    return this.columnResetTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Overridden_Data_TypeColumn {
                get {
                    return this.columnOverridden_Data_Type;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ResetTagDataTable cln = ((ResetTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ResetTagDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCommand = base.Columns["Command"];
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnResetTags_Id = base.Columns["ResetTags_Id"];
                this.columnOverridden_Data_Type = base.Columns["Overridden_Data_Type"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCommand = new global::System.Data.DataColumn("Command", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommand);
                this.columnTagID = new global::System.Data.DataColumn("TagID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnResetTags_Id = new global::System.Data.DataColumn("ResetTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnResetTags_Id);
                this.columnOverridden_Data_Type = new global::System.Data.DataColumn("Overridden_Data_Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverridden_Data_Type);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ResetTagRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ResetTagRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class VersionDataTable : global::System.Data.TypedTableBase<VersionRow> {

            private global::System.Data.DataColumn columnDeviceType_Id;

            private global::System.Data.DataColumn columnProductVersion;

            private global::System.Data.DataColumn columnFileVersion;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VersionDataTable() {
                this.TableName = "Version";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceType_IdColumn {
                get {
                    return this.columnDeviceType_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductVersionColumn {
                get {
                    return this.columnProductVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FileVersionColumn {
                get {
                    return this.columnFileVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                VersionDataTable cln = ((VersionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VersionDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
                this.columnProductVersion = base.Columns["ProductVersion"];
                this.columnFileVersion = base.Columns["FileVersion"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDeviceType_Id = new global::System.Data.DataColumn("DeviceType_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
                this.columnProductVersion = new global::System.Data.DataColumn("ProductVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductVersion);
                this.columnFileVersion = new global::System.Data.DataColumn("FileVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileVersion);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VersionRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VersionRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class InvalidGroupsDataTable : global::System.Data.TypedTableBase<InvalidGroupsRow> {

            private global::System.Data.DataColumn columnInvalidGroups_Id;

            private global::System.Data.DataColumn columnDeviceType_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvalidGroupsDataTable() {
                this.TableName = "InvalidGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvalidGroups_IdColumn {
                get {
                    return this.columnInvalidGroups_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceType_IdColumn {
                get {
                    return this.columnDeviceType_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                InvalidGroupsDataTable cln = ((InvalidGroupsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new InvalidGroupsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnInvalidGroups_Id = base.Columns["InvalidGroups_Id"];
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnInvalidGroups_Id = new global::System.Data.DataColumn("InvalidGroups_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnInvalidGroups_Id);
                this.columnDeviceType_Id = new global::System.Data.DataColumn("DeviceType_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
                this.columnInvalidGroups_Id.AutoIncrement = true;
                this.columnInvalidGroups_Id.AllowDBNull = false;
                this.columnInvalidGroups_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InvalidGroupsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(InvalidGroupsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GroupDataTable : global::System.Data.TypedTableBase<GroupRow> {
            private global::System.Data.DataColumn columnGroup_Id;

            private global::System.Data.DataColumn columnInvalidGroups_Id;

            public event GroupRowChangeEventHandler GroupRowDeleting;

            public event GroupRowChangeEventHandler GroupRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupDataTable() {
                this.TableName = "Group";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Group_IdColumn {
                get {
                    return this.columnGroup_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvalidGroups_IdColumn {
                get {
                    return this.columnInvalidGroups_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GroupDataTable cln = ((GroupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GroupDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGroup_Id = base.Columns["Group_Id"];
                this.columnInvalidGroups_Id = base.Columns["InvalidGroups_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGroup_Id = new global::System.Data.DataColumn("Group_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnGroup_Id);
                this.columnInvalidGroups_Id = new global::System.Data.DataColumn("InvalidGroups_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnInvalidGroups_Id);
                this.columnGroup_Id.AutoIncrement = true;
                this.columnGroup_Id.AllowDBNull = false;
                this.columnGroup_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GroupRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GroupRow);
            }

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
