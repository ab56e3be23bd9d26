namespace ProfileEditor.Data.Legacy
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ProjectsV10 : global::System.Data.DataSet
    {
        private ProjectDataTable tableProject;

        private DeviceProfilesDataTable tableDeviceProfiles;

        private DeviceProfileDataTable tableDeviceProfile;

        private RealTimeTagsDataTable tableRealTimeTags;

        private RealTimeTagDataTable tableRealTimeTag;

        private OnBoardAlarmTagsDataTable tableOnBoardAlarmTags;

        private OnBoardAlarmTagDataTable tableOnBoardAlarmTag;

        private ControlTagsDataTable tableControlTags;

        private ControlTagDataTable tableControlTag;

        private PCBasedAlarmTagsDataTable tablePCBasedAlarmTags;

        private PCBasedAlarmTagDataTable tablePCBasedAlarmTag;

        private TrendTagsDataTable tableTrendTags;

        private TrendTagDataTable tableTrendTag;

        private ResetTagsDataTable tableResetTags;

        private ResetTagDataTable tableResetTag;

        private FunctionalBlocksDataTable tableFunctionalBlocks;

        private FunctionalBlockDataTable tableFunctionalBlock;

        private FunctionalBlockTagsDataTable tableFunctionalBlockTags;

        private FunctionalBlockTagDataTable tableFunctionalBlockTag;

        private RegisterDataTable tableRegister;

        private ProfileVersionDataTable tableProfileVersion;

        private VersionDataTable tableVersion;

        private CustomTagsDataTable tableCustomTags;

        private CustomTagDataTable tableCustomTag;

        private CustomUnitsDataTable tableCustomUnits;

        private CustomUnitDataTable tableCustomUnit;

        private UnitTemplateDataTable tableUnitTemplate;

        private UnitTemplateUnitDataTable tableUnitTemplateUnit;

        private global::System.Data.DataRelation relationProject_DeviceProfiles;

        private global::System.Data.DataRelation relationDeviceProfiles_DeviceProfile;

        private global::System.Data.DataRelation relationDeviceProfile_RealTimeTags;

        private global::System.Data.DataRelation relationRealTimeTags_RealTimeTag;

        private global::System.Data.DataRelation relationDeviceProfile_OnBoardAlarmTags;

        private global::System.Data.DataRelation relationOnBoardAlarmTags_OnBoardAlarmTag;

        private global::System.Data.DataRelation relationDeviceProfile_ControlTags;

        private global::System.Data.DataRelation relationControlTags_ControlTag;

        private global::System.Data.DataRelation relationDeviceProfile_PCBasedAlarmTags;

        private global::System.Data.DataRelation relationPCBasedAlarmTags_PCBasedAlarmTag;

        private global::System.Data.DataRelation relationDeviceProfile_TrendTags;

        private global::System.Data.DataRelation relationTrendTags_TrendTag;

        private global::System.Data.DataRelation relationDeviceProfile_ResetTags;

        private global::System.Data.DataRelation relationResetTags_ResetTag;

        private global::System.Data.DataRelation relationDeviceProfile_FunctionalBlocks;

        private global::System.Data.DataRelation relationFunctionalBlocks_FunctionalBlock;

        private global::System.Data.DataRelation relationFunctionalBlock_FunctionalBlockTags;

        private global::System.Data.DataRelation relationFunctionalBlockTags_FunctionalBlockTag;

        private global::System.Data.DataRelation relationFunctionalBlockTag_Register;

        private global::System.Data.DataRelation relationDeviceProfile_ProfileVersion;

        private global::System.Data.DataRelation relationProject_Version;

        private global::System.Data.DataRelation relationFK_Project_CustomTags;

        private global::System.Data.DataRelation relationFK_CustomTags_CustomTag;

        private global::System.Data.DataRelation relationFK_Project_CustomUnits;

        private global::System.Data.DataRelation relationFK_CustomUnits_CustomUnit;

        private global::System.Data.DataRelation relationFK_Project_UnitTempate;

        private global::System.Data.DataRelation relationFK_UnitTemplate_UnitTemplateUnit;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProjectsV10()
        {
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
        public ProjectDataTable Project
        {
            get
            {
                return this.tableProject;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DeviceProfilesDataTable DeviceProfiles
        {
            get
            {
                return this.tableDeviceProfiles;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DeviceProfileDataTable DeviceProfile
        {
            get
            {
                return this.tableDeviceProfile;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RealTimeTagsDataTable RealTimeTags
        {
            get
            {
                return this.tableRealTimeTags;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RealTimeTagDataTable RealTimeTag
        {
            get
            {
                return this.tableRealTimeTag;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OnBoardAlarmTagsDataTable OnBoardAlarmTags
        {
            get
            {
                return this.tableOnBoardAlarmTags;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OnBoardAlarmTagDataTable OnBoardAlarmTag
        {
            get
            {
                return this.tableOnBoardAlarmTag;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ControlTagsDataTable ControlTags
        {
            get
            {
                return this.tableControlTags;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ControlTagDataTable ControlTag
        {
            get
            {
                return this.tableControlTag;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PCBasedAlarmTagsDataTable PCBasedAlarmTags
        {
            get
            {
                return this.tablePCBasedAlarmTags;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PCBasedAlarmTagDataTable PCBasedAlarmTag
        {
            get
            {
                return this.tablePCBasedAlarmTag;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TrendTagsDataTable TrendTags
        {
            get
            {
                return this.tableTrendTags;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TrendTagDataTable TrendTag
        {
            get
            {
                return this.tableTrendTag;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ResetTagsDataTable ResetTags
        {
            get
            {
                return this.tableResetTags;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ResetTagDataTable ResetTag
        {
            get
            {
                return this.tableResetTag;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FunctionalBlocksDataTable FunctionalBlocks
        {
            get
            {
                return this.tableFunctionalBlocks;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FunctionalBlockDataTable FunctionalBlock
        {
            get
            {
                return this.tableFunctionalBlock;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FunctionalBlockTagsDataTable FunctionalBlockTags
        {
            get
            {
                return this.tableFunctionalBlockTags;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public FunctionalBlockTagDataTable FunctionalBlockTag
        {
            get
            {
                return this.tableFunctionalBlockTag;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RegisterDataTable Register
        {
            get
            {
                return this.tableRegister;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProfileVersionDataTable ProfileVersion
        {
            get
            {
                return this.tableProfileVersion;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VersionDataTable Version
        {
            get
            {
                return this.tableVersion;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CustomTagsDataTable CustomTags
        {
            get
            {
                return this.tableCustomTags;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CustomTagDataTable CustomTag
        {
            get
            {
                return this.tableCustomTag;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CustomUnitsDataTable CustomUnits
        {
            get
            {
                return this.tableCustomUnits;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CustomUnitDataTable CustomUnit
        {
            get
            {
                return this.tableCustomUnit;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UnitTemplateDataTable UnitTemplate
        {
            get
            {
                return this.tableUnitTemplate;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UnitTemplateUnitDataTable UnitTemplateUnit
        {
            get
            {
                return this.tableUnitTemplateUnit;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode
        {
            get
            {
                return this._schemaSerializationMode;
            }
            set
            {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone()
        {
            ProjectsV10 cln = ((ProjectsV10)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars()
        {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e)
        {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove))
            {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable)
        {
            this.tableProject = ((ProjectDataTable)(base.Tables["Project"]));
            if ((initTable == true))
            {
                if ((this.tableProject != null))
                {
                    this.tableProject.InitVars();
                }
            }
            this.tableDeviceProfiles = ((DeviceProfilesDataTable)(base.Tables["DeviceProfiles"]));
            if ((initTable == true))
            {
                if ((this.tableDeviceProfiles != null))
                {
                    this.tableDeviceProfiles.InitVars();
                }
            }
            this.tableDeviceProfile = ((DeviceProfileDataTable)(base.Tables["DeviceProfile"]));
            if ((initTable == true))
            {
                if ((this.tableDeviceProfile != null))
                {
                    this.tableDeviceProfile.InitVars();
                }
            }
            this.tableRealTimeTags = ((RealTimeTagsDataTable)(base.Tables["RealTimeTags"]));
            if ((initTable == true))
            {
                if ((this.tableRealTimeTags != null))
                {
                    this.tableRealTimeTags.InitVars();
                }
            }
            this.tableRealTimeTag = ((RealTimeTagDataTable)(base.Tables["RealTimeTag"]));
            if ((initTable == true))
            {
                if ((this.tableRealTimeTag != null))
                {
                    this.tableRealTimeTag.InitVars();
                }
            }
            this.tableOnBoardAlarmTags = ((OnBoardAlarmTagsDataTable)(base.Tables["OnBoardAlarmTags"]));
            if ((initTable == true))
            {
                if ((this.tableOnBoardAlarmTags != null))
                {
                    this.tableOnBoardAlarmTags.InitVars();
                }
            }
            this.tableOnBoardAlarmTag = ((OnBoardAlarmTagDataTable)(base.Tables["OnBoardAlarmTag"]));
            if ((initTable == true))
            {
                if ((this.tableOnBoardAlarmTag != null))
                {
                    this.tableOnBoardAlarmTag.InitVars();
                }
            }
            this.tableControlTags = ((ControlTagsDataTable)(base.Tables["ControlTags"]));
            if ((initTable == true))
            {
                if ((this.tableControlTags != null))
                {
                    this.tableControlTags.InitVars();
                }
            }
            this.tableControlTag = ((ControlTagDataTable)(base.Tables["ControlTag"]));
            if ((initTable == true))
            {
                if ((this.tableControlTag != null))
                {
                    this.tableControlTag.InitVars();
                }
            }
            this.tablePCBasedAlarmTags = ((PCBasedAlarmTagsDataTable)(base.Tables["PCBasedAlarmTags"]));
            if ((initTable == true))
            {
                if ((this.tablePCBasedAlarmTags != null))
                {
                    this.tablePCBasedAlarmTags.InitVars();
                }
            }
            this.tablePCBasedAlarmTag = ((PCBasedAlarmTagDataTable)(base.Tables["PCBasedAlarmTag"]));
            if ((initTable == true))
            {
                if ((this.tablePCBasedAlarmTag != null))
                {
                    this.tablePCBasedAlarmTag.InitVars();
                }
            }
            this.tableTrendTags = ((TrendTagsDataTable)(base.Tables["TrendTags"]));
            if ((initTable == true))
            {
                if ((this.tableTrendTags != null))
                {
                    this.tableTrendTags.InitVars();
                }
            }
            this.tableTrendTag = ((TrendTagDataTable)(base.Tables["TrendTag"]));
            if ((initTable == true))
            {
                if ((this.tableTrendTag != null))
                {
                    this.tableTrendTag.InitVars();
                }
            }
            this.tableResetTags = ((ResetTagsDataTable)(base.Tables["ResetTags"]));
            if ((initTable == true))
            {
                if ((this.tableResetTags != null))
                {
                    this.tableResetTags.InitVars();
                }
            }
            this.tableResetTag = ((ResetTagDataTable)(base.Tables["ResetTag"]));
            if ((initTable == true))
            {
                if ((this.tableResetTag != null))
                {
                    this.tableResetTag.InitVars();
                }
            }
            this.tableFunctionalBlocks = ((FunctionalBlocksDataTable)(base.Tables["FunctionalBlocks"]));
            if ((initTable == true))
            {
                if ((this.tableFunctionalBlocks != null))
                {
                    this.tableFunctionalBlocks.InitVars();
                }
            }
            this.tableFunctionalBlock = ((FunctionalBlockDataTable)(base.Tables["FunctionalBlock"]));
            if ((initTable == true))
            {
                if ((this.tableFunctionalBlock != null))
                {
                    this.tableFunctionalBlock.InitVars();
                }
            }
            this.tableFunctionalBlockTags = ((FunctionalBlockTagsDataTable)(base.Tables["FunctionalBlockTags"]));
            if ((initTable == true))
            {
                if ((this.tableFunctionalBlockTags != null))
                {
                    this.tableFunctionalBlockTags.InitVars();
                }
            }
            this.tableFunctionalBlockTag = ((FunctionalBlockTagDataTable)(base.Tables["FunctionalBlockTag"]));
            if ((initTable == true))
            {
                if ((this.tableFunctionalBlockTag != null))
                {
                    this.tableFunctionalBlockTag.InitVars();
                }
            }
            this.tableRegister = ((RegisterDataTable)(base.Tables["Register"]));
            if ((initTable == true))
            {
                if ((this.tableRegister != null))
                {
                    this.tableRegister.InitVars();
                }
            }
            this.tableProfileVersion = ((ProfileVersionDataTable)(base.Tables["ProfileVersion"]));
            if ((initTable == true))
            {
                if ((this.tableProfileVersion != null))
                {
                    this.tableProfileVersion.InitVars();
                }
            }
            this.tableVersion = ((VersionDataTable)(base.Tables["Version"]));
            if ((initTable == true))
            {
                if ((this.tableVersion != null))
                {
                    this.tableVersion.InitVars();
                }
            }
            this.tableCustomTags = ((CustomTagsDataTable)(base.Tables["CustomTags"]));
            if ((initTable == true))
            {
                if ((this.tableCustomTags != null))
                {
                    this.tableCustomTags.InitVars();
                }
            }
            this.tableCustomTag = ((CustomTagDataTable)(base.Tables["CustomTag"]));
            if ((initTable == true))
            {
                if ((this.tableCustomTag != null))
                {
                    this.tableCustomTag.InitVars();
                }
            }
            this.tableCustomUnits = ((CustomUnitsDataTable)(base.Tables["CustomUnits"]));
            if ((initTable == true))
            {
                if ((this.tableCustomUnits != null))
                {
                    this.tableCustomUnits.InitVars();
                }
            }
            this.tableCustomUnit = ((CustomUnitDataTable)(base.Tables["CustomUnit"]));
            if ((initTable == true))
            {
                if ((this.tableCustomUnit != null))
                {
                    this.tableCustomUnit.InitVars();
                }
            }
            this.tableUnitTemplate = ((UnitTemplateDataTable)(base.Tables["UnitTemplate"]));
            if ((initTable == true))
            {
                if ((this.tableUnitTemplate != null))
                {
                    this.tableUnitTemplate.InitVars();
                }
            }
            this.tableUnitTemplateUnit = ((UnitTemplateUnitDataTable)(base.Tables["UnitTemplateUnit"]));
            if ((initTable == true))
            {
                if ((this.tableUnitTemplateUnit != null))
                {
                    this.tableUnitTemplateUnit.InitVars();
                }
            }
            this.relationProject_DeviceProfiles = this.Relations["Project_DeviceProfiles"];
            this.relationDeviceProfiles_DeviceProfile = this.Relations["DeviceProfiles_DeviceProfile"];
            this.relationDeviceProfile_RealTimeTags = this.Relations["DeviceProfile_RealTimeTags"];
            this.relationRealTimeTags_RealTimeTag = this.Relations["RealTimeTags_RealTimeTag"];
            this.relationDeviceProfile_OnBoardAlarmTags = this.Relations["DeviceProfile_OnBoardAlarmTags"];
            this.relationOnBoardAlarmTags_OnBoardAlarmTag = this.Relations["OnBoardAlarmTags_OnBoardAlarmTag"];
            this.relationDeviceProfile_ControlTags = this.Relations["DeviceProfile_ControlTags"];
            this.relationControlTags_ControlTag = this.Relations["ControlTags_ControlTag"];
            this.relationDeviceProfile_PCBasedAlarmTags = this.Relations["DeviceProfile_PCBasedAlarmTags"];
            this.relationPCBasedAlarmTags_PCBasedAlarmTag = this.Relations["PCBasedAlarmTags_PCBasedAlarmTag"];
            this.relationDeviceProfile_TrendTags = this.Relations["DeviceProfile_TrendTags"];
            this.relationTrendTags_TrendTag = this.Relations["TrendTags_TrendTag"];
            this.relationDeviceProfile_ResetTags = this.Relations["DeviceProfile_ResetTags"];
            this.relationResetTags_ResetTag = this.Relations["ResetTags_ResetTag"];
            this.relationDeviceProfile_FunctionalBlocks = this.Relations["DeviceProfile_FunctionalBlocks"];
            this.relationFunctionalBlocks_FunctionalBlock = this.Relations["FunctionalBlocks_FunctionalBlock"];
            this.relationFunctionalBlock_FunctionalBlockTags = this.Relations["FunctionalBlock_FunctionalBlockTags"];
            this.relationFunctionalBlockTags_FunctionalBlockTag = this.Relations["FunctionalBlockTags_FunctionalBlockTag"];
            this.relationFunctionalBlockTag_Register = this.Relations["FunctionalBlockTag_Register"];
            this.relationDeviceProfile_ProfileVersion = this.Relations["DeviceProfile_ProfileVersion"];
            this.relationProject_Version = this.Relations["Project_Version"];
            this.relationFK_Project_CustomTags = this.Relations["FK_Project_CustomTags"];
            this.relationFK_CustomTags_CustomTag = this.Relations["FK_CustomTags_CustomTag"];
            this.relationFK_Project_CustomUnits = this.Relations["FK_Project_CustomUnits"];
            this.relationFK_CustomUnits_CustomUnit = this.Relations["FK_CustomUnits_CustomUnit"];
            this.relationFK_Project_UnitTempate = this.Relations["FK_Project_UnitTempate"];
            this.relationFK_UnitTemplate_UnitTemplateUnit = this.Relations["FK_UnitTemplate_UnitTemplateUnit"];
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProjectDataTable : global::System.Data.TypedTableBase<ProjectRow>
        {

            private global::System.Data.DataColumn columnProjectName;

            private global::System.Data.DataColumn columnProjectDisplayName;

            private global::System.Data.DataColumn columnProjectDescription;

            private global::System.Data.DataColumn columnLocked;

            private global::System.Data.DataColumn columnUnitTemplateName;

            private global::System.Data.DataColumn columnProject_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectDataTable()
            {
                this.TableName = "Project";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProjectNameColumn
            {
                get
                {
                    return this.columnProjectName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProjectDisplayNameColumn
            {
                get
                {
                    return this.columnProjectDisplayName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProjectDescriptionColumn
            {
                get
                {
                    return this.columnProjectDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LockedColumn
            {
                get
                {
                    return this.columnLocked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitTemplateNameColumn
            {
                get
                {
                    return this.columnUnitTemplateName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Project_IdColumn
            {
                get
                {
                    return this.columnProject_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                ProjectDataTable cln = ((ProjectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ProjectDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnProjectName = base.Columns["ProjectName"];
                this.columnProjectDisplayName = base.Columns["ProjectDisplayName"];
                this.columnProjectDescription = base.Columns["ProjectDescription"];
                this.columnLocked = base.Columns["Locked"];
                this.columnUnitTemplateName = base.Columns["UnitTemplateName"];
                this.columnProject_Id = base.Columns["Project_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnProjectName = new global::System.Data.DataColumn("ProjectName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjectName);
                this.columnProjectDisplayName = new global::System.Data.DataColumn("ProjectDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjectDisplayName);
                this.columnProjectDescription = new global::System.Data.DataColumn("ProjectDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjectDescription);
                this.columnLocked = new global::System.Data.DataColumn("Locked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocked);
                this.columnUnitTemplateName = new global::System.Data.DataColumn("UnitTemplateName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitTemplateName);
                this.columnProject_Id = new global::System.Data.DataColumn("Project_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnProject_Id);
                this.columnProject_Id.AutoIncrement = true;
                this.columnProject_Id.AllowDBNull = false;
                this.columnProject_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ProjectRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(ProjectRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DeviceProfilesDataTable : global::System.Data.TypedTableBase<DeviceProfilesRow>
        {

            private global::System.Data.DataColumn columnDeviceProfiles_Id;

            private global::System.Data.DataColumn columnProject_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceProfilesDataTable()
            {
                this.TableName = "DeviceProfiles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfiles_IdColumn
            {
                get
                {
                    return this.columnDeviceProfiles_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Project_IdColumn
            {
                get
                {
                    return this.columnProject_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                DeviceProfilesDataTable cln = ((DeviceProfilesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DeviceProfilesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnDeviceProfiles_Id = base.Columns["DeviceProfiles_Id"];
                this.columnProject_Id = base.Columns["Project_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnDeviceProfiles_Id = new global::System.Data.DataColumn("DeviceProfiles_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfiles_Id);
                this.columnProject_Id = new global::System.Data.DataColumn("Project_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnProject_Id);
                this.columnDeviceProfiles_Id.AutoIncrement = true;
                this.columnDeviceProfiles_Id.AllowDBNull = false;
                this.columnDeviceProfiles_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DeviceProfilesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(DeviceProfilesRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DeviceProfileDataTable : global::System.Data.TypedTableBase<DeviceProfileRow>
        {

            private global::System.Data.DataColumn columnDeviceProfileDescription;

            private global::System.Data.DataColumn columnDeviceTypeDisplayName;

            private global::System.Data.DataColumn columnDeviceProfileDisplayName;

            private global::System.Data.DataColumn columnProfileName;

            private global::System.Data.DataColumn columnDeviceProfile_Id;

            private global::System.Data.DataColumn columnDeviceProfiles_Id;

            private global::System.Data.DataColumn columnSubcategory;

            private global::System.Data.DataColumn columnDriver;

            private global::System.Data.DataColumn columnCategory;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceProfileDataTable()
            {
                this.TableName = "DeviceProfile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfileDescriptionColumn
            {
                get
                {
                    return this.columnDeviceProfileDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceTypeDisplayNameColumn
            {
                get
                {
                    return this.columnDeviceTypeDisplayName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfileDisplayNameColumn
            {
                get
                {
                    return this.columnDeviceProfileDisplayName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProfileNameColumn
            {
                get
                {
                    return this.columnProfileName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfile_IdColumn
            {
                get
                {
                    return this.columnDeviceProfile_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfiles_IdColumn
            {
                get
                {
                    return this.columnDeviceProfiles_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubcategoryColumn
            {
                get
                {
                    return this.columnSubcategory;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DriverColumn
            {
                get
                {
                    return this.columnDriver;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoryColumn
            {
                get
                {
                    return this.columnCategory;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                DeviceProfileDataTable cln = ((DeviceProfileDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new DeviceProfileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnDeviceProfileDescription = base.Columns["DeviceProfileDescription"];
                this.columnDeviceTypeDisplayName = base.Columns["DeviceTypeDisplayName"];
                this.columnDeviceProfileDisplayName = base.Columns["DeviceProfileDisplayName"];
                this.columnProfileName = base.Columns["ProfileName"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
                this.columnDeviceProfiles_Id = base.Columns["DeviceProfiles_Id"];
                this.columnSubcategory = base.Columns["Subcategory"];
                this.columnDriver = base.Columns["Driver"];
                this.columnCategory = base.Columns["Category"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnDeviceProfileDescription = new global::System.Data.DataColumn("DeviceProfileDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceProfileDescription);
                this.columnDeviceTypeDisplayName = new global::System.Data.DataColumn("DeviceTypeDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceTypeDisplayName);
                this.columnDeviceProfileDisplayName = new global::System.Data.DataColumn("DeviceProfileDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceProfileDisplayName);
                this.columnProfileName = new global::System.Data.DataColumn("ProfileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfileName);
                this.columnDeviceProfile_Id = new global::System.Data.DataColumn("DeviceProfile_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
                this.columnDeviceProfiles_Id = new global::System.Data.DataColumn("DeviceProfiles_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfiles_Id);
                this.columnSubcategory = new global::System.Data.DataColumn("Subcategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubcategory);
                this.columnDriver = new global::System.Data.DataColumn("Driver", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriver);
                this.columnCategory = new global::System.Data.DataColumn("Category", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategory);
                this.columnDeviceProfile_Id.AutoIncrement = true;
                this.columnDeviceProfile_Id.AllowDBNull = false;
                this.columnDeviceProfile_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new DeviceProfileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(DeviceProfileRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RealTimeTagsDataTable : global::System.Data.TypedTableBase<RealTimeTagsRow>
        {

            private global::System.Data.DataColumn columnRealTimeTags_Id;

            private global::System.Data.DataColumn columnDeviceProfile_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RealTimeTagsDataTable()
            {
                this.TableName = "RealTimeTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RealTimeTags_IdColumn
            {
                get
                {
                    return this.columnRealTimeTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfile_IdColumn
            {
                get
                {
                    return this.columnDeviceProfile_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                RealTimeTagsDataTable cln = ((RealTimeTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new RealTimeTagsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnRealTimeTags_Id = base.Columns["RealTimeTags_Id"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnRealTimeTags_Id = new global::System.Data.DataColumn("RealTimeTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeTags_Id);
                this.columnDeviceProfile_Id = new global::System.Data.DataColumn("DeviceProfile_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
                this.columnRealTimeTags_Id.AutoIncrement = true;
                this.columnRealTimeTags_Id.AllowDBNull = false;
                this.columnRealTimeTags_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new RealTimeTagsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(RealTimeTagsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RealTimeTagDataTable : global::System.Data.TypedTableBase<RealTimeTagRow>
        {

            private global::System.Data.DataColumn columnCustomizedTagDisplayName;

            private global::System.Data.DataColumn columnTagID;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnAddress;

            private global::System.Data.DataColumn columnEng_Full;

            private global::System.Data.DataColumn columnDeadband;

            private global::System.Data.DataColumn columnRaw_Zero;

            private global::System.Data.DataColumn columnRaw_Full;

            private global::System.Data.DataColumn columnEng_Zero;

            private global::System.Data.DataColumn columnRealTimeTags_Id;

            private global::System.Data.DataColumn columnOverridden_Data_Type;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RealTimeTagDataTable()
            {
                this.TableName = "RealTimeTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomizedTagDisplayNameColumn
            {
                get
                {
                    return this.columnCustomizedTagDisplayName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagIDColumn
            {
                get
                {
                    return this.columnTagID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn
            {
                get
                {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn
            {
                get
                {
                    return this.columnAddress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Eng_FullColumn
            {
                get
                {
                    return this.columnEng_Full;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeadbandColumn
            {
                get
                {
                    return this.columnDeadband;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Raw_ZeroColumn
            {
                get
                {
                    return this.columnRaw_Zero;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Raw_FullColumn
            {
                get
                {
                    return this.columnRaw_Full;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Eng_ZeroColumn
            {
                get
                {
                    return this.columnEng_Zero;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RealTimeTags_IdColumn
            {
                get
                {
                    return this.columnRealTimeTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Overridden_Data_TypeColumn
            {
                get
                {
                    return this.columnOverridden_Data_Type;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                RealTimeTagDataTable cln = ((RealTimeTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new RealTimeTagDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnCustomizedTagDisplayName = base.Columns["CustomizedTagDisplayName"];
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnAddress = base.Columns["Address"];
                this.columnEng_Full = base.Columns["Eng_Full"];
                this.columnDeadband = base.Columns["Deadband"];
                this.columnRaw_Zero = base.Columns["Raw_Zero"];
                this.columnRaw_Full = base.Columns["Raw_Full"];
                this.columnEng_Zero = base.Columns["Eng_Zero"];
                this.columnRealTimeTags_Id = base.Columns["RealTimeTags_Id"];
                this.columnOverridden_Data_Type = base.Columns["Overridden_Data_Type"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnCustomizedTagDisplayName = new global::System.Data.DataColumn("CustomizedTagDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomizedTagDisplayName);
                this.columnTagID = new global::System.Data.DataColumn("TagID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnEng_Full = new global::System.Data.DataColumn("Eng_Full", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEng_Full);
                this.columnDeadband = new global::System.Data.DataColumn("Deadband", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeadband);
                this.columnRaw_Zero = new global::System.Data.DataColumn("Raw_Zero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRaw_Zero);
                this.columnRaw_Full = new global::System.Data.DataColumn("Raw_Full", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRaw_Full);
                this.columnEng_Zero = new global::System.Data.DataColumn("Eng_Zero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEng_Zero);
                this.columnRealTimeTags_Id = new global::System.Data.DataColumn("RealTimeTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeTags_Id);
                this.columnOverridden_Data_Type = new global::System.Data.DataColumn("Overridden_Data_Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverridden_Data_Type);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new RealTimeTagRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(RealTimeTagRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OnBoardAlarmTagsDataTable : global::System.Data.TypedTableBase<OnBoardAlarmTagsRow>
        {

            private global::System.Data.DataColumn columnOnBoardAlarmTags_Id;

            private global::System.Data.DataColumn columnDeviceProfile_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnBoardAlarmTagsDataTable()
            {
                this.TableName = "OnBoardAlarmTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnBoardAlarmTags_IdColumn
            {
                get
                {
                    return this.columnOnBoardAlarmTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfile_IdColumn
            {
                get
                {
                    return this.columnDeviceProfile_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                OnBoardAlarmTagsDataTable cln = ((OnBoardAlarmTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new OnBoardAlarmTagsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnOnBoardAlarmTags_Id = base.Columns["OnBoardAlarmTags_Id"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnOnBoardAlarmTags_Id = new global::System.Data.DataColumn("OnBoardAlarmTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnOnBoardAlarmTags_Id);
                this.columnDeviceProfile_Id = new global::System.Data.DataColumn("DeviceProfile_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
                this.columnOnBoardAlarmTags_Id.AutoIncrement = true;
                this.columnOnBoardAlarmTags_Id.AllowDBNull = false;
                this.columnOnBoardAlarmTags_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new OnBoardAlarmTagsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(OnBoardAlarmTagsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OnBoardAlarmTagDataTable : global::System.Data.TypedTableBase<OnBoardAlarmTagRow>
        {

            private global::System.Data.DataColumn columnCustomizedTagDisplayName;

            private global::System.Data.DataColumn columnTagID;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnAddress;

            private global::System.Data.DataColumn columnHasWaveform;

            private global::System.Data.DataColumn columnOn_String;

            private global::System.Data.DataColumn columnOff_String;

            private global::System.Data.DataColumn columnOnBoardAlarmTags_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnBoardAlarmTagDataTable()
            {
                this.TableName = "OnBoardAlarmTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomizedTagDisplayNameColumn
            {
                get
                {
                    return this.columnCustomizedTagDisplayName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagIDColumn
            {
                get
                {
                    return this.columnTagID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn
            {
                get
                {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn
            {
                get
                {
                    return this.columnAddress;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HasWaveformColumn
            {
                get
                {
                    return this.columnHasWaveform;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn On_StringColumn
            {
                get
                {
                    return this.columnOn_String;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Off_StringColumn
            {
                get
                {
                    return this.columnOff_String;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnBoardAlarmTags_IdColumn
            {
                get
                {
                    return this.columnOnBoardAlarmTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                OnBoardAlarmTagDataTable cln = ((OnBoardAlarmTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new OnBoardAlarmTagDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnCustomizedTagDisplayName = base.Columns["CustomizedTagDisplayName"];
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnAddress = base.Columns["Address"];
                this.columnHasWaveform = base.Columns["HasWaveform"];
                this.columnOn_String = base.Columns["On_String"];
                this.columnOff_String = base.Columns["Off_String"];
                this.columnOnBoardAlarmTags_Id = base.Columns["OnBoardAlarmTags_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnCustomizedTagDisplayName = new global::System.Data.DataColumn("CustomizedTagDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomizedTagDisplayName);
                this.columnTagID = new global::System.Data.DataColumn("TagID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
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
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new OnBoardAlarmTagRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(OnBoardAlarmTagRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ControlTagsDataTable : global::System.Data.TypedTableBase<ControlTagsRow>
        {

            private global::System.Data.DataColumn columnControlTags_Id;

            private global::System.Data.DataColumn columnDeviceProfile_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlTagsDataTable()
            {
                this.TableName = "ControlTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ControlTags_IdColumn
            {
                get
                {
                    return this.columnControlTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfile_IdColumn
            {
                get
                {
                    return this.columnDeviceProfile_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                ControlTagsDataTable cln = ((ControlTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ControlTagsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnControlTags_Id = base.Columns["ControlTags_Id"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnControlTags_Id = new global::System.Data.DataColumn("ControlTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnControlTags_Id);
                this.columnDeviceProfile_Id = new global::System.Data.DataColumn("DeviceProfile_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
                this.columnControlTags_Id.AutoIncrement = true;
                this.columnControlTags_Id.AllowDBNull = false;
                this.columnControlTags_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ControlTagsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(ControlTagsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ControlTagDataTable : global::System.Data.TypedTableBase<ControlTagRow>
        {

            private global::System.Data.DataColumn columnCustomizedTagDisplayName;

            private global::System.Data.DataColumn columnOnCommand;

            private global::System.Data.DataColumn columnOffCommand;

            private global::System.Data.DataColumn columnNormallyClosed;

            private global::System.Data.DataColumn columnTagID;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnControlTags_Id;

            private global::System.Data.DataColumn columnOverridden_Data_Type;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlTagDataTable()
            {
                this.TableName = "ControlTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomizedTagDisplayNameColumn
            {
                get
                {
                    return this.columnCustomizedTagDisplayName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OnCommandColumn
            {
                get
                {
                    return this.columnOnCommand;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OffCommandColumn
            {
                get
                {
                    return this.columnOffCommand;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormallyClosedColumn
            {
                get
                {
                    return this.columnNormallyClosed;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagIDColumn
            {
                get
                {
                    return this.columnTagID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn
            {
                get
                {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ControlTags_IdColumn
            {
                get
                {
                    return this.columnControlTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Overridden_Data_TypeColumn
            {
                get
                {
                    return this.columnOverridden_Data_Type;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                ControlTagDataTable cln = ((ControlTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ControlTagDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnCustomizedTagDisplayName = base.Columns["CustomizedTagDisplayName"];
                this.columnOnCommand = base.Columns["OnCommand"];
                this.columnOffCommand = base.Columns["OffCommand"];
                this.columnNormallyClosed = base.Columns["NormallyClosed"];
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnControlTags_Id = base.Columns["ControlTags_Id"];
                this.columnOverridden_Data_Type = base.Columns["Overridden_Data_Type"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnCustomizedTagDisplayName = new global::System.Data.DataColumn("CustomizedTagDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomizedTagDisplayName);
                this.columnOnCommand = new global::System.Data.DataColumn("OnCommand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOnCommand);
                this.columnOffCommand = new global::System.Data.DataColumn("OffCommand", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffCommand);
                this.columnNormallyClosed = new global::System.Data.DataColumn("NormallyClosed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormallyClosed);
                this.columnTagID = new global::System.Data.DataColumn("TagID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnControlTags_Id = new global::System.Data.DataColumn("ControlTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnControlTags_Id);
                this.columnOverridden_Data_Type = new global::System.Data.DataColumn("Overridden_Data_Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverridden_Data_Type);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ControlTagRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(ControlTagRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PCBasedAlarmTagsDataTable : global::System.Data.TypedTableBase<PCBasedAlarmTagsRow>
        {

            private global::System.Data.DataColumn columnPCBasedAlarmTags_Id;

            private global::System.Data.DataColumn columnDeviceProfile_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PCBasedAlarmTagsDataTable()
            {
                this.TableName = "PCBasedAlarmTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PCBasedAlarmTags_IdColumn
            {
                get
                {
                    return this.columnPCBasedAlarmTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfile_IdColumn
            {
                get
                {
                    return this.columnDeviceProfile_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                PCBasedAlarmTagsDataTable cln = ((PCBasedAlarmTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new PCBasedAlarmTagsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnPCBasedAlarmTags_Id = base.Columns["PCBasedAlarmTags_Id"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnPCBasedAlarmTags_Id = new global::System.Data.DataColumn("PCBasedAlarmTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnPCBasedAlarmTags_Id);
                this.columnDeviceProfile_Id = new global::System.Data.DataColumn("DeviceProfile_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
                this.columnPCBasedAlarmTags_Id.AutoIncrement = true;
                this.columnPCBasedAlarmTags_Id.AllowDBNull = false;
                this.columnPCBasedAlarmTags_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new PCBasedAlarmTagsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(PCBasedAlarmTagsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PCBasedAlarmTagDataTable : global::System.Data.TypedTableBase<PCBasedAlarmTagRow>
        {

            private global::System.Data.DataColumn columnCustomizedTagDisplayName;

            private global::System.Data.DataColumn columnTagID;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnOn_String;

            private global::System.Data.DataColumn columnOff_String;

            private global::System.Data.DataColumn columnPCBasedAlarmTags_Id;

            private global::System.Data.DataColumn columnOverridden_Data_Type;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PCBasedAlarmTagDataTable()
            {
                this.TableName = "PCBasedAlarmTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomizedTagDisplayNameColumn
            {
                get
                {
                    return this.columnCustomizedTagDisplayName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagIDColumn
            {
                get
                {
                    return this.columnTagID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn
            {
                get
                {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn On_StringColumn
            {
                get
                {
                    return this.columnOn_String;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Off_StringColumn
            {
                get
                {
                    return this.columnOff_String;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PCBasedAlarmTags_IdColumn
            {
                get
                {
                    return this.columnPCBasedAlarmTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Overridden_Data_TypeColumn
            {
                get
                {
                    return this.columnOverridden_Data_Type;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                PCBasedAlarmTagDataTable cln = ((PCBasedAlarmTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new PCBasedAlarmTagDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnCustomizedTagDisplayName = base.Columns["CustomizedTagDisplayName"];
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnOn_String = base.Columns["On_String"];
                this.columnOff_String = base.Columns["Off_String"];
                this.columnPCBasedAlarmTags_Id = base.Columns["PCBasedAlarmTags_Id"];
                this.columnOverridden_Data_Type = base.Columns["Overridden_Data_Type"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnCustomizedTagDisplayName = new global::System.Data.DataColumn("CustomizedTagDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomizedTagDisplayName);
                this.columnTagID = new global::System.Data.DataColumn("TagID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnOn_String = new global::System.Data.DataColumn("On_String", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOn_String);
                this.columnOff_String = new global::System.Data.DataColumn("Off_String", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOff_String);
                this.columnPCBasedAlarmTags_Id = new global::System.Data.DataColumn("PCBasedAlarmTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnPCBasedAlarmTags_Id);
                this.columnOverridden_Data_Type = new global::System.Data.DataColumn("Overridden_Data_Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverridden_Data_Type);
                this.columnOn_String.AllowDBNull = false;
                this.columnOn_String.DefaultValue = "";
                this.columnOff_String.AllowDBNull = false;
                this.columnOff_String.DefaultValue = "";
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new PCBasedAlarmTagRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(PCBasedAlarmTagRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TrendTagsDataTable : global::System.Data.TypedTableBase<TrendTagsRow>
        {

            private global::System.Data.DataColumn columnTrendTags_Id;

            private global::System.Data.DataColumn columnDeviceProfile_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TrendTagsDataTable()
            {
                this.TableName = "TrendTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrendTags_IdColumn
            {
                get
                {
                    return this.columnTrendTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfile_IdColumn
            {
                get
                {
                    return this.columnDeviceProfile_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                TrendTagsDataTable cln = ((TrendTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new TrendTagsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnTrendTags_Id = base.Columns["TrendTags_Id"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnTrendTags_Id = new global::System.Data.DataColumn("TrendTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnTrendTags_Id);
                this.columnDeviceProfile_Id = new global::System.Data.DataColumn("DeviceProfile_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
                this.columnTrendTags_Id.AutoIncrement = true;
                this.columnTrendTags_Id.AllowDBNull = false;
                this.columnTrendTags_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new TrendTagsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(TrendTagsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TrendTagDataTable : global::System.Data.TypedTableBase<TrendTagRow>
        {

            private global::System.Data.DataColumn columnCustomizedTagDisplayName;

            private global::System.Data.DataColumn columnTagID;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnTrendTags_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TrendTagDataTable()
            {
                this.TableName = "TrendTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomizedTagDisplayNameColumn
            {
                get
                {
                    return this.columnCustomizedTagDisplayName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagIDColumn
            {
                get
                {
                    return this.columnTagID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn
            {
                get
                {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TrendTags_IdColumn
            {
                get
                {
                    return this.columnTrendTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                TrendTagDataTable cln = ((TrendTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new TrendTagDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnCustomizedTagDisplayName = base.Columns["CustomizedTagDisplayName"];
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnTrendTags_Id = base.Columns["TrendTags_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnCustomizedTagDisplayName = new global::System.Data.DataColumn("CustomizedTagDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomizedTagDisplayName);
                this.columnTagID = new global::System.Data.DataColumn("TagID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnTrendTags_Id = new global::System.Data.DataColumn("TrendTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnTrendTags_Id);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new TrendTagRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(TrendTagRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ResetTagsDataTable : global::System.Data.TypedTableBase<ResetTagsRow>
        {

            private global::System.Data.DataColumn columnResetTags_Id;

            private global::System.Data.DataColumn columnDeviceProfile_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResetTagsDataTable()
            {
                this.TableName = "ResetTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResetTags_IdColumn
            {
                get
                {
                    return this.columnResetTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfile_IdColumn
            {
                get
                {
                    return this.columnDeviceProfile_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                ResetTagsDataTable cln = ((ResetTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ResetTagsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnResetTags_Id = base.Columns["ResetTags_Id"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnResetTags_Id = new global::System.Data.DataColumn("ResetTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnResetTags_Id);
                this.columnDeviceProfile_Id = new global::System.Data.DataColumn("DeviceProfile_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
                this.columnResetTags_Id.AutoIncrement = true;
                this.columnResetTags_Id.AllowDBNull = false;
                this.columnResetTags_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ResetTagsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(ResetTagsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ResetTagDataTable : global::System.Data.TypedTableBase<ResetTagRow>
        {

            private global::System.Data.DataColumn columnCustomizedTagDisplayName;

            private global::System.Data.DataColumn columnCommand;

            private global::System.Data.DataColumn columnTagID;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnResetTags_Id;

            private global::System.Data.DataColumn columnOverridden_Data_Type;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResetTagDataTable()
            {
                this.TableName = "ResetTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomizedTagDisplayNameColumn
            {
                get
                {
                    return this.columnCustomizedTagDisplayName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CommandColumn
            {
                get
                {
                    return this.columnCommand;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagIDColumn
            {
                get
                {
                    return this.columnTagID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn
            {
                get
                {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResetTags_IdColumn
            {
                get
                {
                    return this.columnResetTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Overridden_Data_TypeColumn
            {
                get
                {
                    return this.columnOverridden_Data_Type;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                ResetTagDataTable cln = ((ResetTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ResetTagDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnCustomizedTagDisplayName = base.Columns["CustomizedTagDisplayName"];
                this.columnCommand = base.Columns["Command"];
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnResetTags_Id = base.Columns["ResetTags_Id"];
                this.columnOverridden_Data_Type = base.Columns["Overridden_Data_Type"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnCustomizedTagDisplayName = new global::System.Data.DataColumn("CustomizedTagDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomizedTagDisplayName);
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
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ResetTagRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(ResetTagRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FunctionalBlocksDataTable : global::System.Data.TypedTableBase<FunctionalBlocksRow>
        {

            private global::System.Data.DataColumn columnFunctionalBlocks_Id;

            private global::System.Data.DataColumn columnDeviceProfile_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionalBlocksDataTable()
            {
                this.TableName = "FunctionalBlocks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FunctionalBlocks_IdColumn
            {
                get
                {
                    return this.columnFunctionalBlocks_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfile_IdColumn
            {
                get
                {
                    return this.columnDeviceProfile_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                FunctionalBlocksDataTable cln = ((FunctionalBlocksDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new FunctionalBlocksDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnFunctionalBlocks_Id = base.Columns["FunctionalBlocks_Id"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnFunctionalBlocks_Id = new global::System.Data.DataColumn("FunctionalBlocks_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnFunctionalBlocks_Id);
                this.columnDeviceProfile_Id = new global::System.Data.DataColumn("DeviceProfile_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
                this.columnFunctionalBlocks_Id.AutoIncrement = true;
                this.columnFunctionalBlocks_Id.AllowDBNull = false;
                this.columnFunctionalBlocks_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new FunctionalBlocksRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(FunctionalBlocksRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FunctionalBlockDataTable : global::System.Data.TypedTableBase<FunctionalBlockRow>
        {

            private global::System.Data.DataColumn columnFunctionalBlock_Id;

            private global::System.Data.DataColumn columnFunctionalBlocks_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionalBlockDataTable()
            {
                this.TableName = "FunctionalBlock";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FunctionalBlock_IdColumn
            {
                get
                {
                    return this.columnFunctionalBlock_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FunctionalBlocks_IdColumn
            {
                get
                {
                    return this.columnFunctionalBlocks_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                FunctionalBlockDataTable cln = ((FunctionalBlockDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new FunctionalBlockDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnFunctionalBlock_Id = base.Columns["FunctionalBlock_Id"];
                this.columnFunctionalBlocks_Id = base.Columns["FunctionalBlocks_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnFunctionalBlock_Id = new global::System.Data.DataColumn("FunctionalBlock_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnFunctionalBlock_Id);
                this.columnFunctionalBlocks_Id = new global::System.Data.DataColumn("FunctionalBlocks_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnFunctionalBlocks_Id);
                this.columnFunctionalBlock_Id.AutoIncrement = true;
                this.columnFunctionalBlock_Id.AllowDBNull = false;
                this.columnFunctionalBlock_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new FunctionalBlockRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(FunctionalBlockRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FunctionalBlockTagsDataTable : global::System.Data.TypedTableBase<FunctionalBlockTagsRow>
        {

            private global::System.Data.DataColumn columnFunctionalBlockTags_Id;

            private global::System.Data.DataColumn columnFunctionalBlock_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionalBlockTagsDataTable()
            {
                this.TableName = "FunctionalBlockTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FunctionalBlockTags_IdColumn
            {
                get
                {
                    return this.columnFunctionalBlockTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FunctionalBlock_IdColumn
            {
                get
                {
                    return this.columnFunctionalBlock_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                FunctionalBlockTagsDataTable cln = ((FunctionalBlockTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new FunctionalBlockTagsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnFunctionalBlockTags_Id = base.Columns["FunctionalBlockTags_Id"];
                this.columnFunctionalBlock_Id = base.Columns["FunctionalBlock_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnFunctionalBlockTags_Id = new global::System.Data.DataColumn("FunctionalBlockTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnFunctionalBlockTags_Id);
                this.columnFunctionalBlock_Id = new global::System.Data.DataColumn("FunctionalBlock_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnFunctionalBlock_Id);
                this.columnFunctionalBlockTags_Id.AutoIncrement = true;
                this.columnFunctionalBlockTags_Id.AllowDBNull = false;
                this.columnFunctionalBlockTags_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new FunctionalBlockTagsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(FunctionalBlockTagsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FunctionalBlockTagDataTable : global::System.Data.TypedTableBase<FunctionalBlockTagRow>
        {

            private global::System.Data.DataColumn columnFunctionalBlockTag_Id;

            private global::System.Data.DataColumn columnFunctionalBlockTags_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FunctionalBlockTagDataTable()
            {
                this.TableName = "FunctionalBlockTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FunctionalBlockTag_IdColumn
            {
                get
                {
                    return this.columnFunctionalBlockTag_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FunctionalBlockTags_IdColumn
            {
                get
                {
                    return this.columnFunctionalBlockTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                FunctionalBlockTagDataTable cln = ((FunctionalBlockTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new FunctionalBlockTagDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnFunctionalBlockTag_Id = base.Columns["FunctionalBlockTag_Id"];
                this.columnFunctionalBlockTags_Id = base.Columns["FunctionalBlockTags_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnFunctionalBlockTag_Id = new global::System.Data.DataColumn("FunctionalBlockTag_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnFunctionalBlockTag_Id);
                this.columnFunctionalBlockTags_Id = new global::System.Data.DataColumn("FunctionalBlockTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnFunctionalBlockTags_Id);
                this.columnFunctionalBlockTag_Id.AutoIncrement = true;
                this.columnFunctionalBlockTag_Id.AllowDBNull = false;
                this.columnFunctionalBlockTag_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new FunctionalBlockTagRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(FunctionalBlockTagRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RegisterDataTable : global::System.Data.TypedTableBase<RegisterRow>
        {

            private global::System.Data.DataColumn columnFunctionalBlockTag_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RegisterDataTable()
            {
                this.TableName = "Register";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FunctionalBlockTag_IdColumn
            {
                get
                {
                    return this.columnFunctionalBlockTag_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                RegisterDataTable cln = ((RegisterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new RegisterDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnFunctionalBlockTag_Id = base.Columns["FunctionalBlockTag_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnFunctionalBlockTag_Id = new global::System.Data.DataColumn("FunctionalBlockTag_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnFunctionalBlockTag_Id);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new RegisterRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(RegisterRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ProfileVersionDataTable : global::System.Data.TypedTableBase<ProfileVersionRow>
        {

            private global::System.Data.DataColumn columnProductVersion;

            private global::System.Data.DataColumn columnFileVersion;

            private global::System.Data.DataColumn columnDeviceProfile_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProfileVersionDataTable()
            {
                this.TableName = "ProfileVersion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductVersionColumn
            {
                get
                {
                    return this.columnProductVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FileVersionColumn
            {
                get
                {
                    return this.columnFileVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceProfile_IdColumn
            {
                get
                {
                    return this.columnDeviceProfile_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                ProfileVersionDataTable cln = ((ProfileVersionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new ProfileVersionDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnProductVersion = base.Columns["ProductVersion"];
                this.columnFileVersion = base.Columns["FileVersion"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnProductVersion = new global::System.Data.DataColumn("ProductVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductVersion);
                this.columnFileVersion = new global::System.Data.DataColumn("FileVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileVersion);
                this.columnDeviceProfile_Id = new global::System.Data.DataColumn("DeviceProfile_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new ProfileVersionRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(ProfileVersionRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class VersionDataTable : global::System.Data.TypedTableBase<VersionRow>
        {

            private global::System.Data.DataColumn columnProductVersion;

            private global::System.Data.DataColumn columnFileVersion;

            private global::System.Data.DataColumn columnProject_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VersionDataTable()
            {
                this.TableName = "Version";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductVersionColumn
            {
                get
                {
                    return this.columnProductVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FileVersionColumn
            {
                get
                {
                    return this.columnFileVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Project_IdColumn
            {
                get
                {
                    return this.columnProject_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                VersionDataTable cln = ((VersionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new VersionDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnProductVersion = base.Columns["ProductVersion"];
                this.columnFileVersion = base.Columns["FileVersion"];
                this.columnProject_Id = base.Columns["Project_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnProductVersion = new global::System.Data.DataColumn("ProductVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductVersion);
                this.columnFileVersion = new global::System.Data.DataColumn("FileVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileVersion);
                this.columnProject_Id = new global::System.Data.DataColumn("Project_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnProject_Id);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new VersionRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(VersionRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CustomTagsDataTable : global::System.Data.TypedTableBase<CustomTagsRow>
        {

            private global::System.Data.DataColumn columnCustomTags_Id;

            private global::System.Data.DataColumn columnProject_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomTagsDataTable()
            {
                this.TableName = "CustomTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomTags_IdColumn
            {
                get
                {
                    return this.columnCustomTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Project_IdColumn
            {
                get
                {
                    return this.columnProject_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                CustomTagsDataTable cln = ((CustomTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new CustomTagsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnCustomTags_Id = base.Columns["CustomTags_Id"];
                this.columnProject_Id = base.Columns["Project_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnCustomTags_Id = new global::System.Data.DataColumn("CustomTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnCustomTags_Id);
                this.columnProject_Id = new global::System.Data.DataColumn("Project_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnProject_Id);
                this.columnCustomTags_Id.AutoIncrement = true;
                this.columnCustomTags_Id.AllowDBNull = false;
                this.columnCustomTags_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new CustomTagsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(CustomTagsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CustomTagDataTable : global::System.Data.TypedTableBase<CustomTagRow>
        {

            private global::System.Data.DataColumn columnTagDisplayName;

            private global::System.Data.DataColumn columnCitectFormat;

            private global::System.Data.DataColumn columnDataType;

            private global::System.Data.DataColumn columnTagDescription;

            private global::System.Data.DataColumn columnEngUnits;

            private global::System.Data.DataColumn columnIECTagName;

            private global::System.Data.DataColumn columnPriority;

            private global::System.Data.DataColumn columnShortName;

            private global::System.Data.DataColumn columnTagName;

            private global::System.Data.DataColumn columnCustomTags_Id;

            private global::System.Data.DataColumn columnTagID;

            private global::System.Data.DataColumn columnEng_TagDisplayName;

            private global::System.Data.DataColumn columnEng_TagDescription;

            private global::System.Data.DataColumn columnIgnoreConv;

            private global::System.Data.DataColumn columnRTMetadataField1;

            private global::System.Data.DataColumn columnRTMetadataField2;

            private global::System.Data.DataColumn columnRTMetadataField3;

            private global::System.Data.DataColumn columnRTMetadataField4;

            private global::System.Data.DataColumn columnRTMetadataField5;

            private global::System.Data.DataColumn columnRTMetadataField6;

            private global::System.Data.DataColumn columnRTMetadataField7;

            private global::System.Data.DataColumn columnOBMetadataField1;

            private global::System.Data.DataColumn columnOBMetadataField2;

            private global::System.Data.DataColumn columnOBMetadataField3;

            private global::System.Data.DataColumn columnOBMetadataField4;

            private global::System.Data.DataColumn columnOBMetadataField5;

            private global::System.Data.DataColumn columnOBMetadataField6;

            private global::System.Data.DataColumn columnOn_String;

            private global::System.Data.DataColumn columnOff_String;

            private global::System.Data.DataColumn columnType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomTagDataTable()
            {
                this.TableName = "CustomTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagDisplayNameColumn
            {
                get
                {
                    return this.columnTagDisplayName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CitectFormatColumn
            {
                get
                {
                    return this.columnCitectFormat;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataTypeColumn
            {
                get
                {
                    return this.columnDataType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagDescriptionColumn
            {
                get
                {
                    return this.columnTagDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EngUnitsColumn
            {
                get
                {
                    return this.columnEngUnits;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IECTagNameColumn
            {
                get
                {
                    return this.columnIECTagName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriorityColumn
            {
                get
                {
                    return this.columnPriority;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShortNameColumn
            {
                get
                {
                    return this.columnShortName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagNameColumn
            {
                get
                {
                    return this.columnTagName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomTags_IdColumn
            {
                get
                {
                    return this.columnCustomTags_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TagIDColumn
            {
                get
                {
                    return this.columnTagID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Eng_TagDisplayNameColumn
            {
                get
                {
                    return this.columnEng_TagDisplayName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Eng_TagDescriptionColumn
            {
                get
                {
                    return this.columnEng_TagDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IgnoreConvColumn
            {
                get
                {
                    return this.columnIgnoreConv;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RTMetadataField1Column
            {
                get
                {
                    return this.columnRTMetadataField1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RTMetadataField2Column
            {
                get
                {
                    return this.columnRTMetadataField2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RTMetadataField3Column
            {
                get
                {
                    return this.columnRTMetadataField3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RTMetadataField4Column
            {
                get
                {
                    return this.columnRTMetadataField4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RTMetadataField5Column
            {
                get
                {
                    return this.columnRTMetadataField5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RTMetadataField6Column
            {
                get
                {
                    return this.columnRTMetadataField6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RTMetadataField7Column
            {
                get
                {
                    return this.columnRTMetadataField7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OBMetadataField1Column
            {
                get
                {
                    return this.columnOBMetadataField1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OBMetadataField2Column
            {
                get
                {
                    return this.columnOBMetadataField2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OBMetadataField3Column
            {
                get
                {
                    return this.columnOBMetadataField3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OBMetadataField4Column
            {
                get
                {
                    return this.columnOBMetadataField4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OBMetadataField5Column
            {
                get
                {
                    return this.columnOBMetadataField5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OBMetadataField6Column
            {
                get
                {
                    return this.columnOBMetadataField6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn On_StringColumn
            {
                get
                {
                    return this.columnOn_String;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Off_StringColumn
            {
                get
                {
                    return this.columnOff_String;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn
            {
                get
                {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                CustomTagDataTable cln = ((CustomTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new CustomTagDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnTagDisplayName = base.Columns["TagDisplayName"];
                this.columnCitectFormat = base.Columns["CitectFormat"];
                this.columnDataType = base.Columns["DataType"];
                this.columnTagDescription = base.Columns["TagDescription"];
                this.columnEngUnits = base.Columns["EngUnits"];
                this.columnIECTagName = base.Columns["IECTagName"];
                this.columnPriority = base.Columns["Priority"];
                this.columnShortName = base.Columns["ShortName"];
                this.columnTagName = base.Columns["TagName"];
                this.columnCustomTags_Id = base.Columns["CustomTags_Id"];
                this.columnTagID = base.Columns["TagID"];
                this.columnEng_TagDisplayName = base.Columns["Eng_TagDisplayName"];
                this.columnEng_TagDescription = base.Columns["Eng_TagDescription"];
                this.columnIgnoreConv = base.Columns["IgnoreConv"];
                this.columnRTMetadataField1 = base.Columns["RTMetadataField1"];
                this.columnRTMetadataField2 = base.Columns["RTMetadataField2"];
                this.columnRTMetadataField3 = base.Columns["RTMetadataField3"];
                this.columnRTMetadataField4 = base.Columns["RTMetadataField4"];
                this.columnRTMetadataField5 = base.Columns["RTMetadataField5"];
                this.columnRTMetadataField6 = base.Columns["RTMetadataField6"];
                this.columnRTMetadataField7 = base.Columns["RTMetadataField7"];
                this.columnOBMetadataField1 = base.Columns["OBMetadataField1"];
                this.columnOBMetadataField2 = base.Columns["OBMetadataField2"];
                this.columnOBMetadataField3 = base.Columns["OBMetadataField3"];
                this.columnOBMetadataField4 = base.Columns["OBMetadataField4"];
                this.columnOBMetadataField5 = base.Columns["OBMetadataField5"];
                this.columnOBMetadataField6 = base.Columns["OBMetadataField6"];
                this.columnOn_String = base.Columns["On_String"];
                this.columnOff_String = base.Columns["Off_String"];
                this.columnType = base.Columns["Type"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnTagDisplayName = new global::System.Data.DataColumn("TagDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagDisplayName);
                this.columnCitectFormat = new global::System.Data.DataColumn("CitectFormat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCitectFormat);
                this.columnDataType = new global::System.Data.DataColumn("DataType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataType);
                this.columnTagDescription = new global::System.Data.DataColumn("TagDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagDescription);
                this.columnEngUnits = new global::System.Data.DataColumn("EngUnits", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEngUnits);
                this.columnIECTagName = new global::System.Data.DataColumn("IECTagName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIECTagName);
                this.columnPriority = new global::System.Data.DataColumn("Priority", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriority);
                this.columnShortName = new global::System.Data.DataColumn("ShortName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShortName);
                this.columnTagName = new global::System.Data.DataColumn("TagName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagName);
                this.columnCustomTags_Id = new global::System.Data.DataColumn("CustomTags_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnCustomTags_Id);
                this.columnTagID = new global::System.Data.DataColumn("TagID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnEng_TagDisplayName = new global::System.Data.DataColumn("Eng_TagDisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEng_TagDisplayName);
                this.columnEng_TagDescription = new global::System.Data.DataColumn("Eng_TagDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEng_TagDescription);
                this.columnIgnoreConv = new global::System.Data.DataColumn("IgnoreConv", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIgnoreConv);
                this.columnRTMetadataField1 = new global::System.Data.DataColumn("RTMetadataField1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRTMetadataField1);
                this.columnRTMetadataField2 = new global::System.Data.DataColumn("RTMetadataField2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRTMetadataField2);
                this.columnRTMetadataField3 = new global::System.Data.DataColumn("RTMetadataField3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRTMetadataField3);
                this.columnRTMetadataField4 = new global::System.Data.DataColumn("RTMetadataField4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRTMetadataField4);
                this.columnRTMetadataField5 = new global::System.Data.DataColumn("RTMetadataField5", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRTMetadataField5);
                this.columnRTMetadataField6 = new global::System.Data.DataColumn("RTMetadataField6", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRTMetadataField6);
                this.columnRTMetadataField7 = new global::System.Data.DataColumn("RTMetadataField7", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRTMetadataField7);
                this.columnOBMetadataField1 = new global::System.Data.DataColumn("OBMetadataField1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOBMetadataField1);
                this.columnOBMetadataField2 = new global::System.Data.DataColumn("OBMetadataField2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOBMetadataField2);
                this.columnOBMetadataField3 = new global::System.Data.DataColumn("OBMetadataField3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOBMetadataField3);
                this.columnOBMetadataField4 = new global::System.Data.DataColumn("OBMetadataField4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOBMetadataField4);
                this.columnOBMetadataField5 = new global::System.Data.DataColumn("OBMetadataField5", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOBMetadataField5);
                this.columnOBMetadataField6 = new global::System.Data.DataColumn("OBMetadataField6", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOBMetadataField6);
                this.columnOn_String = new global::System.Data.DataColumn("On_String", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOn_String);
                this.columnOff_String = new global::System.Data.DataColumn("Off_String", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOff_String);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnTagName.AllowDBNull = false;
                this.columnTagName.DefaultValue = "";
                this.columnTagID.AllowDBNull = false;
                this.columnTagID.DefaultValue = "";
                this.columnIgnoreConv.AllowDBNull = false;
                this.columnIgnoreConv.DefaultValue = ((bool)(false));
                this.columnRTMetadataField1.AllowDBNull = false;
                this.columnRTMetadataField1.DefaultValue = ((int)(0));
                this.columnRTMetadataField2.AllowDBNull = false;
                this.columnRTMetadataField2.DefaultValue = ((int)(0));
                this.columnRTMetadataField3.AllowDBNull = false;
                this.columnRTMetadataField3.DefaultValue = ((int)(0));
                this.columnRTMetadataField4.AllowDBNull = false;
                this.columnRTMetadataField4.DefaultValue = ((int)(0));
                this.columnRTMetadataField5.AllowDBNull = false;
                this.columnRTMetadataField5.DefaultValue = ((int)(0));
                this.columnRTMetadataField6.AllowDBNull = false;
                this.columnRTMetadataField6.DefaultValue = ((int)(0));
                this.columnRTMetadataField7.AllowDBNull = false;
                this.columnRTMetadataField7.DefaultValue = ((int)(0));
                this.columnOBMetadataField1.AllowDBNull = false;
                this.columnOBMetadataField1.DefaultValue = ((int)(0));
                this.columnOBMetadataField2.AllowDBNull = false;
                this.columnOBMetadataField2.DefaultValue = ((int)(0));
                this.columnOBMetadataField3.AllowDBNull = false;
                this.columnOBMetadataField3.DefaultValue = ((int)(0));
                this.columnOBMetadataField4.AllowDBNull = false;
                this.columnOBMetadataField4.DefaultValue = ((int)(0));
                this.columnOBMetadataField5.AllowDBNull = false;
                this.columnOBMetadataField5.DefaultValue = ((int)(0));
                this.columnOBMetadataField6.AllowDBNull = false;
                this.columnOBMetadataField6.DefaultValue = ((int)(0));
                this.columnType.AllowDBNull = false;
                this.columnType.DefaultValue = "";
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new CustomTagRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(CustomTagRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CustomUnitsDataTable : global::System.Data.TypedTableBase<CustomUnitsRow>
        {

            private global::System.Data.DataColumn columnProject_Id;

            private global::System.Data.DataColumn columnCustomUnits_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomUnitsDataTable()
            {
                this.TableName = "CustomUnits";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Project_IdColumn
            {
                get
                {
                    return this.columnProject_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomUnits_IdColumn
            {
                get
                {
                    return this.columnCustomUnits_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                CustomUnitsDataTable cln = ((CustomUnitsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new CustomUnitsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnProject_Id = base.Columns["Project_Id"];
                this.columnCustomUnits_Id = base.Columns["CustomUnits_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnProject_Id = new global::System.Data.DataColumn("Project_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnProject_Id);
                this.columnCustomUnits_Id = new global::System.Data.DataColumn("CustomUnits_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnCustomUnits_Id);
                this.columnCustomUnits_Id.AutoIncrement = true;
                this.columnCustomUnits_Id.AllowDBNull = false;
                this.columnCustomUnits_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new CustomUnitsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(CustomUnitsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CustomUnitDataTable : global::System.Data.TypedTableBase<CustomUnitRow>
        {

            private global::System.Data.DataColumn columnId;

            private global::System.Data.DataColumn columnBaseUnitId;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnDisplayName;

            private global::System.Data.DataColumn columnMultiplier;

            private global::System.Data.DataColumn columnOffset;

            private global::System.Data.DataColumn columnCustomUnits_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomUnitDataTable()
            {
                this.TableName = "CustomUnit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn
            {
                get
                {
                    return this.columnId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseUnitIdColumn
            {
                get
                {
                    return this.columnBaseUnitId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn
            {
                get
                {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisplayNameColumn
            {
                get
                {
                    return this.columnDisplayName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MultiplierColumn
            {
                get
                {
                    return this.columnMultiplier;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OffsetColumn
            {
                get
                {
                    return this.columnOffset;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomUnits_IdColumn
            {
                get
                {
                    return this.columnCustomUnits_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                CustomUnitDataTable cln = ((CustomUnitDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new CustomUnitDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnId = base.Columns["Id"];
                this.columnBaseUnitId = base.Columns["BaseUnitId"];
                this.columnName = base.Columns["Name"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnMultiplier = base.Columns["Multiplier"];
                this.columnOffset = base.Columns["Offset"];
                this.columnCustomUnits_Id = base.Columns["CustomUnits_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnBaseUnitId = new global::System.Data.DataColumn("BaseUnitId", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseUnitId);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDisplayName = new global::System.Data.DataColumn("DisplayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.columnMultiplier = new global::System.Data.DataColumn("Multiplier", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMultiplier);
                this.columnOffset = new global::System.Data.DataColumn("Offset", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffset);
                this.columnCustomUnits_Id = new global::System.Data.DataColumn("CustomUnits_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnCustomUnits_Id);
                this.columnId.AllowDBNull = false;
                this.columnId.DefaultValue = ((short)(0));
                this.columnBaseUnitId.AllowDBNull = false;
                this.columnBaseUnitId.DefaultValue = ((short)(0));
                this.columnName.AllowDBNull = false;
                this.columnName.DefaultValue = "";
                this.columnDisplayName.AllowDBNull = false;
                this.columnDisplayName.DefaultValue = "";
                this.columnMultiplier.AllowDBNull = false;
                this.columnMultiplier.DefaultValue = ((double)(0D));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new CustomUnitRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(CustomUnitRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UnitTemplateDataTable : global::System.Data.TypedTableBase<UnitTemplateRow>
        {

            private global::System.Data.DataColumn columnProject_Id;

            private global::System.Data.DataColumn columnUnitTemplate_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitTemplateDataTable()
            {
                this.TableName = "UnitTemplate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Project_IdColumn
            {
                get
                {
                    return this.columnProject_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitTemplate_IdColumn
            {
                get
                {
                    return this.columnUnitTemplate_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                UnitTemplateDataTable cln = ((UnitTemplateDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new UnitTemplateDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnProject_Id = base.Columns["Project_Id"];
                this.columnUnitTemplate_Id = base.Columns["UnitTemplate_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnProject_Id = new global::System.Data.DataColumn("Project_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnProject_Id);
                this.columnUnitTemplate_Id = new global::System.Data.DataColumn("UnitTemplate_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnUnitTemplate_Id);
                this.columnUnitTemplate_Id.AutoIncrement = true;
                this.columnUnitTemplate_Id.AllowDBNull = false;
                this.columnUnitTemplate_Id.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new UnitTemplateRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(UnitTemplateRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UnitTemplateUnitDataTable : global::System.Data.TypedTableBase<UnitTemplateUnitRow>
        {

            private global::System.Data.DataColumn columnBaseUnitId;

            private global::System.Data.DataColumn columnSelectedUnitId;

            private global::System.Data.DataColumn columnUnitTemplate_Id;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitTemplateUnitDataTable()
            {
                this.TableName = "UnitTemplateUnit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseUnitIdColumn
            {
                get
                {
                    return this.columnBaseUnitId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SelectedUnitIdColumn
            {
                get
                {
                    return this.columnSelectedUnitId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitTemplate_IdColumn
            {
                get
                {
                    return this.columnUnitTemplate_Id;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                UnitTemplateUnitDataTable cln = ((UnitTemplateUnitDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new UnitTemplateUnitDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnBaseUnitId = base.Columns["BaseUnitId"];
                this.columnSelectedUnitId = base.Columns["SelectedUnitId"];
                this.columnUnitTemplate_Id = base.Columns["UnitTemplate_Id"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnBaseUnitId = new global::System.Data.DataColumn("BaseUnitId", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBaseUnitId);
                this.columnSelectedUnitId = new global::System.Data.DataColumn("SelectedUnitId", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSelectedUnitId);
                this.columnUnitTemplate_Id = new global::System.Data.DataColumn("UnitTemplate_Id", typeof(int), null, global::System.Data.MappingType.Hidden);
                base.Columns.Add(this.columnUnitTemplate_Id);
                this.columnBaseUnitId.AllowDBNull = false;
                this.columnBaseUnitId.DefaultValue = ((short)(0));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new UnitTemplateUnitRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(UnitTemplateUnitRow);
            }
        }
    }
}
#pragma warning restore 1591
