namespace ProfileEditor.Data.Legacy {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("DeviceProfiles")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DeviceProfilesV10 : global::System.Data.DataSet {
        
        private DeviceProfileDataTable tableDeviceProfile;

        private VersionDataTable tableVersion;

        private RealTimeTagsDataTable tableRealTimeTags;

        private RealTimeTagDataTable tableRealTimeTag;

        private OnBoardAlarmTagsDataTable tableOnBoardAlarmTags;

        private OnBoardAlarmTagDataTable tableOnBoardAlarmTag;

        private ControlTagsDataTable tableControlTags;

        private ControlTagDataTable tableControlTag;

        private ResetTagsDataTable tableResetTags;

        private ResetTagDataTable tableResetTag;

        private PCBasedAlarmTagsDataTable tablePCBasedAlarmTags;

        private PCBasedAlarmTagDataTable tablePCBasedAlarmTag;

        private TrendTagsDataTable tableTrendTags;

        private TrendTagDataTable tableTrendTag;

        private global::System.Data.DataRelation relationDeviceProfile_Version;

        private global::System.Data.DataRelation relationDeviceProfile_RealTimeTags;

        private global::System.Data.DataRelation relationRealTimeTags_RealTimeTag;

        private global::System.Data.DataRelation relationDeviceProfile_OnBoardAlarmTags;

        private global::System.Data.DataRelation relationOnBoardAlarmTags_OnBoardAlarmTag;

        private global::System.Data.DataRelation relationDeviceProfile_ControlTags;

        private global::System.Data.DataRelation relationControlTags_ControlTag;

        private global::System.Data.DataRelation relationDeviceProfile_ResetTags;

        private global::System.Data.DataRelation relationResetTags_ResetTag;

        private global::System.Data.DataRelation relationDeviceProfile_PCBasedAlarmTags;

        private global::System.Data.DataRelation relationPCBasedAlarmTags_PCBasedAlarmTag;

        private global::System.Data.DataRelation relationDeviceProfile_TrendTags;

        private global::System.Data.DataRelation relationTrendTags_TrendTag;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DeviceProfilesV10() {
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
        public DeviceProfileDataTable DeviceProfile {
            get {
                return this.tableDeviceProfile;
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
            DeviceProfilesV10 cln = ((DeviceProfilesV10)(base.Clone()));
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
            this.tableDeviceProfile = ((DeviceProfileDataTable)(base.Tables["DeviceProfile"]));
            if ((initTable == true)) {
                if ((this.tableDeviceProfile != null)) {
                    this.tableDeviceProfile.InitVars();
                }
            }
            this.tableVersion = ((VersionDataTable)(base.Tables["Version"]));
            if ((initTable == true)) {
                if ((this.tableVersion != null)) {
                    this.tableVersion.InitVars();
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
            this.tablePCBasedAlarmTags = ((PCBasedAlarmTagsDataTable)(base.Tables["PCBasedAlarmTags"]));
            if ((initTable == true)) {
                if ((this.tablePCBasedAlarmTags != null)) {
                    this.tablePCBasedAlarmTags.InitVars();
                }
            }
            this.tablePCBasedAlarmTag = ((PCBasedAlarmTagDataTable)(base.Tables["PCBasedAlarmTag"]));
            if ((initTable == true)) {
                if ((this.tablePCBasedAlarmTag != null)) {
                    this.tablePCBasedAlarmTag.InitVars();
                }
            }
            this.tableTrendTags = ((TrendTagsDataTable)(base.Tables["TrendTags"]));
            if ((initTable == true)) {
                if ((this.tableTrendTags != null)) {
                    this.tableTrendTags.InitVars();
                }
            }
            this.tableTrendTag = ((TrendTagDataTable)(base.Tables["TrendTag"]));
            if ((initTable == true)) {
                if ((this.tableTrendTag != null)) {
                    this.tableTrendTag.InitVars();
                }
            }
            this.relationDeviceProfile_Version = this.Relations["DeviceProfile_Version"];
            this.relationDeviceProfile_RealTimeTags = this.Relations["DeviceProfile_RealTimeTags"];
            this.relationRealTimeTags_RealTimeTag = this.Relations["RealTimeTags_RealTimeTag"];
            this.relationDeviceProfile_OnBoardAlarmTags = this.Relations["DeviceProfile_OnBoardAlarmTags"];
            this.relationOnBoardAlarmTags_OnBoardAlarmTag = this.Relations["OnBoardAlarmTags_OnBoardAlarmTag"];
            this.relationDeviceProfile_ControlTags = this.Relations["DeviceProfile_ControlTags"];
            this.relationControlTags_ControlTag = this.Relations["ControlTags_ControlTag"];
            this.relationDeviceProfile_ResetTags = this.Relations["DeviceProfile_ResetTags"];
            this.relationResetTags_ResetTag = this.Relations["ResetTags_ResetTag"];
            this.relationDeviceProfile_PCBasedAlarmTags = this.Relations["DeviceProfile_PCBasedAlarmTags"];
            this.relationPCBasedAlarmTags_PCBasedAlarmTag = this.Relations["PCBasedAlarmTags_PCBasedAlarmTag"];
            this.relationDeviceProfile_TrendTags = this.Relations["DeviceProfile_TrendTags"];
            this.relationTrendTags_TrendTag = this.Relations["TrendTags_TrendTag"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DeviceProfiles";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DeviceProfiles.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDeviceProfile = new DeviceProfileDataTable();
            base.Tables.Add(this.tableDeviceProfile);
            this.tableVersion = new VersionDataTable();
            base.Tables.Add(this.tableVersion);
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
            this.tablePCBasedAlarmTags = new PCBasedAlarmTagsDataTable();
            base.Tables.Add(this.tablePCBasedAlarmTags);
            this.tablePCBasedAlarmTag = new PCBasedAlarmTagDataTable();
            base.Tables.Add(this.tablePCBasedAlarmTag);
            this.tableTrendTags = new TrendTagsDataTable();
            base.Tables.Add(this.tableTrendTags);
            this.tableTrendTag = new TrendTagDataTable();
            base.Tables.Add(this.tableTrendTag);
            this.relationDeviceProfile_Version = new global::System.Data.DataRelation("DeviceProfile_Version", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableVersion.DeviceProfile_IdColumn});
            this.relationDeviceProfile_Version.Nested = true;
            this.Relations.Add(this.relationDeviceProfile_Version);
            this.relationDeviceProfile_RealTimeTags = new global::System.Data.DataRelation("DeviceProfile_RealTimeTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableRealTimeTags.DeviceProfile_IdColumn});
            this.relationDeviceProfile_RealTimeTags.Nested = true;
            this.Relations.Add(this.relationDeviceProfile_RealTimeTags);
            this.relationRealTimeTags_RealTimeTag = new global::System.Data.DataRelation("RealTimeTags_RealTimeTag", new global::System.Data.DataColumn[] {
                        this.tableRealTimeTags.RealTimeTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableRealTimeTag.RealTimeTags_IdColumn});
            this.relationRealTimeTags_RealTimeTag.Nested = true;
            this.Relations.Add(this.relationRealTimeTags_RealTimeTag);
            this.relationDeviceProfile_OnBoardAlarmTags = new global::System.Data.DataRelation("DeviceProfile_OnBoardAlarmTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOnBoardAlarmTags.DeviceProfile_IdColumn});
            this.relationDeviceProfile_OnBoardAlarmTags.Nested = true;
            this.Relations.Add(this.relationDeviceProfile_OnBoardAlarmTags);
            this.relationOnBoardAlarmTags_OnBoardAlarmTag = new global::System.Data.DataRelation("OnBoardAlarmTags_OnBoardAlarmTag", new global::System.Data.DataColumn[] {
                        this.tableOnBoardAlarmTags.OnBoardAlarmTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOnBoardAlarmTag.OnBoardAlarmTags_IdColumn});
            this.relationOnBoardAlarmTags_OnBoardAlarmTag.Nested = true;
            this.Relations.Add(this.relationOnBoardAlarmTags_OnBoardAlarmTag);
            this.relationDeviceProfile_ControlTags = new global::System.Data.DataRelation("DeviceProfile_ControlTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableControlTags.DeviceProfile_IdColumn});
            this.relationDeviceProfile_ControlTags.Nested = true;
            this.Relations.Add(this.relationDeviceProfile_ControlTags);
            this.relationControlTags_ControlTag = new global::System.Data.DataRelation("ControlTags_ControlTag", new global::System.Data.DataColumn[] {
                        this.tableControlTags.ControlTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableControlTag.ControlTags_IdColumn});
            this.relationControlTags_ControlTag.Nested = true;
            this.Relations.Add(this.relationControlTags_ControlTag);
            this.relationDeviceProfile_ResetTags = new global::System.Data.DataRelation("DeviceProfile_ResetTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableResetTags.DeviceProfile_IdColumn});
            this.relationDeviceProfile_ResetTags.Nested = true;
            this.Relations.Add(this.relationDeviceProfile_ResetTags);
            this.relationResetTags_ResetTag = new global::System.Data.DataRelation("ResetTags_ResetTag", new global::System.Data.DataColumn[] {
                        this.tableResetTags.ResetTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableResetTag.ResetTags_IdColumn});
            this.relationResetTags_ResetTag.Nested = true;
            this.Relations.Add(this.relationResetTags_ResetTag);
            this.relationDeviceProfile_PCBasedAlarmTags = new global::System.Data.DataRelation("DeviceProfile_PCBasedAlarmTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePCBasedAlarmTags.DeviceProfile_IdColumn});
            this.relationDeviceProfile_PCBasedAlarmTags.Nested = true;
            this.Relations.Add(this.relationDeviceProfile_PCBasedAlarmTags);
            this.relationPCBasedAlarmTags_PCBasedAlarmTag = new global::System.Data.DataRelation("PCBasedAlarmTags_PCBasedAlarmTag", new global::System.Data.DataColumn[] {
                        this.tablePCBasedAlarmTags.PCBasedAlarmTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePCBasedAlarmTag.PCBasedAlarmTags_IdColumn});
            this.relationPCBasedAlarmTags_PCBasedAlarmTag.Nested = true;
            this.Relations.Add(this.relationPCBasedAlarmTags_PCBasedAlarmTag);
            this.relationDeviceProfile_TrendTags = new global::System.Data.DataRelation("DeviceProfile_TrendTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTrendTags.DeviceProfile_IdColumn});
            this.relationDeviceProfile_TrendTags.Nested = true;
            this.Relations.Add(this.relationDeviceProfile_TrendTags);
            this.relationTrendTags_TrendTag = new global::System.Data.DataRelation("TrendTags_TrendTag", new global::System.Data.DataColumn[] {
                        this.tableTrendTags.TrendTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTrendTag.TrendTags_IdColumn});
            this.relationTrendTags_TrendTag.Nested = true;
            this.Relations.Add(this.relationTrendTags_TrendTag);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DeviceProfileDataTable : global::System.Data.TypedTableBase<DeviceProfileRow> {

            private global::System.Data.DataColumn columnDeviceProfileDescription;

            private global::System.Data.DataColumn columnDeviceTypeDisplayName;

            private global::System.Data.DataColumn columnDeviceProfileDisplayName;

            private global::System.Data.DataColumn columnProfileName;

            private global::System.Data.DataColumn columnLocked;

            private global::System.Data.DataColumn columnCustom;

            private global::System.Data.DataColumn columnDeviceProfile_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceProfileDataTable() {
                this.TableName = "DeviceProfile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfileDescriptionColumn {
                get {
                    return this.columnDeviceProfileDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceTypeDisplayNameColumn {
                get {
                    return this.columnDeviceTypeDisplayName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfileDisplayNameColumn {
                get {
                    return this.columnDeviceProfileDisplayName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProfileNameColumn {
                get {
                    return this.columnProfileName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LockedColumn {
                get {
                    return this.columnLocked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomColumn {
                get {
                    return this.columnCustom;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfile_IdColumn {
                get {
                    return this.columnDeviceProfile_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DeviceProfileDataTable cln = ((DeviceProfileDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DeviceProfileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDeviceProfileDescription = base.Columns["DeviceProfileDescription"];
                this.columnDeviceTypeDisplayName = base.Columns["DeviceTypeDisplayName"];
                this.columnDeviceProfileDisplayName = base.Columns["DeviceProfileDisplayName"];
                this.columnProfileName = base.Columns["ProfileName"];
                this.columnLocked = base.Columns["Locked"];
                this.columnCustom = base.Columns["Custom"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDeviceProfileDescription = new global::System.Data.DataColumn("DeviceProfileDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceProfileDescription);
                this.columnDeviceTypeDisplayName = new global::System.Data.DataColumn("DeviceTypeDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceTypeDisplayName);
                this.columnDeviceProfileDisplayName = new global::System.Data.DataColumn("DeviceProfileDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceProfileDisplayName);
                this.columnProfileName = new global::System.Data.DataColumn("ProfileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileName);
                this.columnLocked = new global::System.Data.DataColumn("Locked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocked);
                this.columnCustom = new global::System.Data.DataColumn("Custom", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustom);
                this.columnDeviceProfile_Id = new global::System.Data.DataColumn("DeviceProfile_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
                this.columnCustom.AllowDBNull = false;
                this.columnCustom.DefaultValue = ((bool)(false));
                this.columnDeviceProfile_Id.AutoIncrement = true;
                this.columnDeviceProfile_Id.AllowDBNull = false;
                this.columnDeviceProfile_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DeviceProfileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DeviceProfileRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class VersionDataTable : global::System.Data.TypedTableBase<VersionRow> {

            private global::System.Data.DataColumn columnProductVersion;

            private global::System.Data.DataColumn columnFileVersion;

            private global::System.Data.DataColumn columnDeviceProfile_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VersionDataTable() {
                this.TableName = "Version";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FileVersionColumn {
                get {
                    return this.columnFileVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfile_IdColumn {
                get {
                    return this.columnDeviceProfile_Id;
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
                this.columnProductVersion = base.Columns["ProductVersion"];
                this.columnFileVersion = base.Columns["FileVersion"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProductVersion = new global::System.Data.DataColumn("ProductVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductVersion);
                this.columnFileVersion = new global::System.Data.DataColumn("FileVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileVersion);
                this.columnDeviceProfile_Id = new global::System.Data.DataColumn("DeviceProfile_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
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
        public partial class RealTimeTagsDataTable : global::System.Data.TypedTableBase<RealTimeTagsRow> {

            private global::System.Data.DataColumn columnRealTimeTags_Id;

            private global::System.Data.DataColumn columnDeviceProfile_Id;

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
            public global::System.Data.DataColumn DeviceProfile_IdColumn {
                get {
                    return this.columnDeviceProfile_Id;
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
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRealTimeTags_Id = new global::System.Data.DataColumn("RealTimeTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeTags_Id);
                this.columnDeviceProfile_Id = new global::System.Data.DataColumn("DeviceProfile_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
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

            private global::System.Data.DataColumn columnTagID;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnRealTimeTags_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RealTimeTagDataTable() {
                this.TableName = "RealTimeTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnRealTimeTags_Id = base.Columns["RealTimeTags_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTagID = new global::System.Data.DataColumn("TagID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnRealTimeTags_Id = new global::System.Data.DataColumn("RealTimeTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeTags_Id);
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

            private global::System.Data.DataColumn columnDeviceProfile_Id;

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
            public global::System.Data.DataColumn DeviceProfile_IdColumn {
                get {
                    return this.columnDeviceProfile_Id;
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
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnOnBoardAlarmTags_Id = new global::System.Data.DataColumn("OnBoardAlarmTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnOnBoardAlarmTags_Id);
                this.columnDeviceProfile_Id = new global::System.Data.DataColumn("DeviceProfile_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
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

            private global::System.Data.DataColumn columnTagID;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnHasWaveform;

            private global::System.Data.DataColumn columnOn_String;

            private global::System.Data.DataColumn columnOff_String;

            private global::System.Data.DataColumn columnOnBoardAlarmTags_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnBoardAlarmTagDataTable() {
                this.TableName = "OnBoardAlarmTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            public global::System.Data.DataColumn HasWaveformColumn {
                get {
                    return this.columnHasWaveform;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn On_StringColumn {
                get {
                    return this.columnOn_String;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Off_StringColumn {
                get {
                    return this.columnOff_String;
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
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnHasWaveform = base.Columns["HasWaveform"];
                this.columnOn_String = base.Columns["On_String"];
                this.columnOff_String = base.Columns["Off_String"];
                this.columnOnBoardAlarmTags_Id = base.Columns["OnBoardAlarmTags_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTagID = new global::System.Data.DataColumn("TagID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnHasWaveform = new global::System.Data.DataColumn("HasWaveform", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasWaveform);
                this.columnOn_String = new global::System.Data.DataColumn("On_String", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOn_String);
                this.columnOff_String = new global::System.Data.DataColumn("Off_String", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOff_String);
                this.columnOnBoardAlarmTags_Id = new global::System.Data.DataColumn("OnBoardAlarmTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnOnBoardAlarmTags_Id);
                this.columnHasWaveform.AllowDBNull = false;
                this.columnHasWaveform.DefaultValue = ((bool)(false));
                this.columnOn_String.AllowDBNull = false;
                this.columnOn_String.DefaultValue = "";
                this.columnOff_String.AllowDBNull = false;
                this.columnOff_String.DefaultValue = "";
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

            private global::System.Data.DataColumn columnDeviceProfile_Id;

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
            public global::System.Data.DataColumn DeviceProfile_IdColumn {
                get {
                    return this.columnDeviceProfile_Id;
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
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnControlTags_Id = new global::System.Data.DataColumn("ControlTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnControlTags_Id);
                this.columnDeviceProfile_Id = new global::System.Data.DataColumn("DeviceProfile_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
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

            private global::System.Data.DataColumn columnTagID;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnControlTags_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlTagDataTable() {
                this.TableName = "ControlTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnControlTags_Id = base.Columns["ControlTags_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTagID = new global::System.Data.DataColumn("TagID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnControlTags_Id = new global::System.Data.DataColumn("ControlTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnControlTags_Id);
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

            private global::System.Data.DataColumn columnDeviceProfile_Id;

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
            public global::System.Data.DataColumn DeviceProfile_IdColumn {
                get {
                    return this.columnDeviceProfile_Id;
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
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnResetTags_Id = new global::System.Data.DataColumn("ResetTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnResetTags_Id);
                this.columnDeviceProfile_Id = new global::System.Data.DataColumn("DeviceProfile_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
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

            private global::System.Data.DataColumn columnTagID;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnResetTags_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResetTagDataTable() {
                this.TableName = "ResetTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnResetTags_Id = base.Columns["ResetTags_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTagID = new global::System.Data.DataColumn("TagID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnResetTags_Id = new global::System.Data.DataColumn("ResetTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnResetTags_Id);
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
        public partial class PCBasedAlarmTagsDataTable : global::System.Data.TypedTableBase<PCBasedAlarmTagsRow> {

            private global::System.Data.DataColumn columnPCBasedAlarmTags_Id;

            private global::System.Data.DataColumn columnDeviceProfile_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PCBasedAlarmTagsDataTable() {
                this.TableName = "PCBasedAlarmTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PCBasedAlarmTags_IdColumn {
                get {
                    return this.columnPCBasedAlarmTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfile_IdColumn {
                get {
                    return this.columnDeviceProfile_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PCBasedAlarmTagsDataTable cln = ((PCBasedAlarmTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PCBasedAlarmTagsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPCBasedAlarmTags_Id = base.Columns["PCBasedAlarmTags_Id"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPCBasedAlarmTags_Id = new global::System.Data.DataColumn("PCBasedAlarmTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnPCBasedAlarmTags_Id);
                this.columnDeviceProfile_Id = new global::System.Data.DataColumn("DeviceProfile_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
                this.columnPCBasedAlarmTags_Id.AutoIncrement = true;
                this.columnPCBasedAlarmTags_Id.AllowDBNull = false;
                this.columnPCBasedAlarmTags_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PCBasedAlarmTagsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PCBasedAlarmTagsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PCBasedAlarmTagDataTable : global::System.Data.TypedTableBase<PCBasedAlarmTagRow> {

            private global::System.Data.DataColumn columnTagID;

            private global::System.Data.DataColumn columnOn_String;

            private global::System.Data.DataColumn columnOff_String;

            private global::System.Data.DataColumn columnPCBasedAlarmTags_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PCBasedAlarmTagDataTable() {
                this.TableName = "PCBasedAlarmTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagIDColumn {
                get {
                    return this.columnTagID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn On_StringColumn {
                get {
                    return this.columnOn_String;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Off_StringColumn {
                get {
                    return this.columnOff_String;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PCBasedAlarmTags_IdColumn {
                get {
                    return this.columnPCBasedAlarmTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PCBasedAlarmTagDataTable cln = ((PCBasedAlarmTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PCBasedAlarmTagDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTagID = base.Columns["TagID"];
                this.columnOn_String = base.Columns["On_String"];
                this.columnOff_String = base.Columns["Off_String"];
                this.columnPCBasedAlarmTags_Id = base.Columns["PCBasedAlarmTags_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTagID = new global::System.Data.DataColumn("TagID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnOn_String = new global::System.Data.DataColumn("On_String", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOn_String);
                this.columnOff_String = new global::System.Data.DataColumn("Off_String", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOff_String);
                this.columnPCBasedAlarmTags_Id = new global::System.Data.DataColumn("PCBasedAlarmTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnPCBasedAlarmTags_Id);
                this.columnOn_String.AllowDBNull = false;
                this.columnOn_String.DefaultValue = "";
                this.columnOff_String.AllowDBNull = false;
                this.columnOff_String.DefaultValue = "";
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PCBasedAlarmTagRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PCBasedAlarmTagRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TrendTagsDataTable : global::System.Data.TypedTableBase<TrendTagsRow> {

            private global::System.Data.DataColumn columnTrendTags_Id;

            private global::System.Data.DataColumn columnDeviceProfile_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TrendTagsDataTable() {
                this.TableName = "TrendTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrendTags_IdColumn {
                get {
                    return this.columnTrendTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfile_IdColumn {
                get {
                    return this.columnDeviceProfile_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TrendTagsDataTable cln = ((TrendTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TrendTagsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTrendTags_Id = base.Columns["TrendTags_Id"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTrendTags_Id = new global::System.Data.DataColumn("TrendTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnTrendTags_Id);
                this.columnDeviceProfile_Id = new global::System.Data.DataColumn("DeviceProfile_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
                this.columnTrendTags_Id.AutoIncrement = true;
                this.columnTrendTags_Id.AllowDBNull = false;
                this.columnTrendTags_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TrendTagsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TrendTagsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TrendTagDataTable : global::System.Data.TypedTableBase<TrendTagRow> {

            private global::System.Data.DataColumn columnTagID;

            private global::System.Data.DataColumn columnTrendTags_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TrendTagDataTable() {
                this.TableName = "TrendTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagIDColumn {
                get {
                    return this.columnTagID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrendTags_IdColumn {
                get {
                    return this.columnTrendTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TrendTagDataTable cln = ((TrendTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TrendTagDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTagID = base.Columns["TagID"];
                this.columnTrendTags_Id = base.Columns["TrendTags_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTagID = new global::System.Data.DataColumn("TagID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnTrendTags_Id = new global::System.Data.DataColumn("TrendTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnTrendTags_Id);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TrendTagRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TrendTagRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DeviceProfileRow : global::System.Data.DataRow {

            private DeviceProfileDataTable tableDeviceProfile;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DeviceProfileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDeviceProfile = ((DeviceProfileDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeviceProfileDescription {
                get {
                    try {
                        return ((string)(this[this.tableDeviceProfile.DeviceProfileDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceProfileDescription\' in table \'DeviceProfile\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceProfile.DeviceProfileDescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeviceTypeDisplayName {
                get {
                    try {
                        return ((string)(this[this.tableDeviceProfile.DeviceTypeDisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceTypeDisplayName\' in table \'DeviceProfile\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceProfile.DeviceTypeDisplayNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeviceProfileDisplayName {
                get {
                    try {
                        return ((string)(this[this.tableDeviceProfile.DeviceProfileDisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceProfileDisplayName\' in table \'DeviceProfile\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceProfile.DeviceProfileDisplayNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProfileName {
                get {
                    try {
                        return ((string)(this[this.tableDeviceProfile.ProfileNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProfileName\' in table \'DeviceProfile\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceProfile.ProfileNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Locked {
                get {
                    try {
                        return ((bool)(this[this.tableDeviceProfile.LockedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Locked\' in table \'DeviceProfile\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceProfile.LockedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Custom {
                get {
                    return ((bool)(this[this.tableDeviceProfile.CustomColumn]));
                }
                set {
                    this[this.tableDeviceProfile.CustomColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VersionRow[] GetVersionRows() {
                if ((this.Table.ChildRelations["DeviceProfile_Version"] == null)) {
                    return new VersionRow[0];
                }
                else {
                    return ((VersionRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceProfile_Version"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RealTimeTagsRow[] GetRealTimeTagsRows() {
                if ((this.Table.ChildRelations["DeviceProfile_RealTimeTags"] == null)) {
                    return new RealTimeTagsRow[0];
                }
                else {
                    return ((RealTimeTagsRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceProfile_RealTimeTags"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnBoardAlarmTagsRow[] GetOnBoardAlarmTagsRows() {
                if ((this.Table.ChildRelations["DeviceProfile_OnBoardAlarmTags"] == null)) {
                    return new OnBoardAlarmTagsRow[0];
                }
                else {
                    return ((OnBoardAlarmTagsRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceProfile_OnBoardAlarmTags"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlTagsRow[] GetControlTagsRows() {
                if ((this.Table.ChildRelations["DeviceProfile_ControlTags"] == null)) {
                    return new ControlTagsRow[0];
                }
                else {
                    return ((ControlTagsRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceProfile_ControlTags"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResetTagsRow[] GetResetTagsRows() {
                if ((this.Table.ChildRelations["DeviceProfile_ResetTags"] == null)) {
                    return new ResetTagsRow[0];
                }
                else {
                    return ((ResetTagsRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceProfile_ResetTags"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PCBasedAlarmTagsRow[] GetPCBasedAlarmTagsRows() {
                if ((this.Table.ChildRelations["DeviceProfile_PCBasedAlarmTags"] == null)) {
                    return new PCBasedAlarmTagsRow[0];
                }
                else {
                    return ((PCBasedAlarmTagsRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceProfile_PCBasedAlarmTags"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TrendTagsRow[] GetTrendTagsRows() {
                if ((this.Table.ChildRelations["DeviceProfile_TrendTags"] == null)) {
                    return new TrendTagsRow[0];
                }
                else {
                    return ((TrendTagsRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceProfile_TrendTags"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class VersionRow : global::System.Data.DataRow {

            private VersionDataTable tableVersion;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VersionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVersion = ((VersionDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FileVersion {
                get {
                    try {
                        return ((string)(this[this.tableVersion.FileVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FileVersion\' in table \'Version\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVersion.FileVersionColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RealTimeTagsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RealTimeTagsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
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
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class OnBoardAlarmTagsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OnBoardAlarmTagsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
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
        public class OnBoardAlarmTagRow : global::System.Data.DataRow {

            private OnBoardAlarmTagDataTable tableOnBoardAlarmTag;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OnBoardAlarmTagRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOnBoardAlarmTag = ((OnBoardAlarmTagDataTable)(this.Table));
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
            public bool HasWaveform {
                get {
                    return ((bool)(this[this.tableOnBoardAlarmTag.HasWaveformColumn]));
                }
                set {
                    this[this.tableOnBoardAlarmTag.HasWaveformColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string On_String {
                get {
                    return ((string)(this[this.tableOnBoardAlarmTag.On_StringColumn]));
                }
                set {
                    this[this.tableOnBoardAlarmTag.On_StringColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Off_String {
                get {
                    return ((string)(this[this.tableOnBoardAlarmTag.Off_StringColumn]));
                }
                set {
                    this[this.tableOnBoardAlarmTag.Off_StringColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ControlTagsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ControlTagsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlTagRow[] GetControlTagRows() {
                if ((this.Table.ChildRelations["ControlTags_ControlTag"] == null)) {
                    return new ControlTagRow[0];
                }
                else {
                    return ((ControlTagRow[])(base.GetChildRows(this.Table.ChildRelations["ControlTags_ControlTag"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ControlTagRow : global::System.Data.DataRow {

            private ControlTagDataTable tableControlTag;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ControlTagRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableControlTag = ((ControlTagDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagID {
                get {
                    try {
                        return ((string)(this[this.tableControlTag.TagIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagID\' in table \'ControlTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlTag.TagIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableControlTag.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'ControlTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlTag.TypeColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ResetTagsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResetTagsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResetTagRow[] GetResetTagRows() {
                if ((this.Table.ChildRelations["ResetTags_ResetTag"] == null)) {
                    return new ResetTagRow[0];
                }
                else {
                    return ((ResetTagRow[])(base.GetChildRows(this.Table.ChildRelations["ResetTags_ResetTag"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ResetTagRow : global::System.Data.DataRow {

            private ResetTagDataTable tableResetTag;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResetTagRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableResetTag = ((ResetTagDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagID {
                get {
                    try {
                        return ((string)(this[this.tableResetTag.TagIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagID\' in table \'ResetTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResetTag.TagIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableResetTag.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'ResetTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResetTag.TypeColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PCBasedAlarmTagsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PCBasedAlarmTagsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PCBasedAlarmTagRow[] GetPCBasedAlarmTagRows() {
                if ((this.Table.ChildRelations["PCBasedAlarmTags_PCBasedAlarmTag"] == null)) {
                    return new PCBasedAlarmTagRow[0];
                }
                else {
                    return ((PCBasedAlarmTagRow[])(base.GetChildRows(this.Table.ChildRelations["PCBasedAlarmTags_PCBasedAlarmTag"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PCBasedAlarmTagRow : global::System.Data.DataRow {

            private PCBasedAlarmTagDataTable tablePCBasedAlarmTag;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PCBasedAlarmTagRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePCBasedAlarmTag = ((PCBasedAlarmTagDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagID {
                get {
                    try {
                        return ((string)(this[this.tablePCBasedAlarmTag.TagIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagID\' in table \'PCBasedAlarmTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePCBasedAlarmTag.TagIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string On_String {
                get {
                    return ((string)(this[this.tablePCBasedAlarmTag.On_StringColumn]));
                }
                set {
                    this[this.tablePCBasedAlarmTag.On_StringColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Off_String {
                get {
                    return ((string)(this[this.tablePCBasedAlarmTag.Off_StringColumn]));
                }
                set {
                    this[this.tablePCBasedAlarmTag.Off_StringColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TrendTagsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TrendTagsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TrendTagRow[] GetTrendTagRows() {
                if ((this.Table.ChildRelations["TrendTags_TrendTag"] == null)) {
                    return new TrendTagRow[0];
                }
                else {
                    return ((TrendTagRow[])(base.GetChildRows(this.Table.ChildRelations["TrendTags_TrendTag"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TrendTagRow : global::System.Data.DataRow {

            private TrendTagDataTable tableTrendTag;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TrendTagRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTrendTag = ((TrendTagDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagID {
                get {
                    try {
                        return ((string)(this[this.tableTrendTag.TagIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagID\' in table \'TrendTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrendTag.TagIDColumn] = value;
                }
            }
        }
    }
}
