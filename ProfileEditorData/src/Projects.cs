/*
 * Holds a whole project document in memory as one DataSet of thirty-one typed tables joined by
 * thirty nested parent-child relations. Every table except Project is the child in exactly one
 * relation, so the data forms a single tree rooted at Project. Each table class creates its
 * columns in a fixed order and caches them in fields. Its Add method copies the parent row's
 * hidden integer key into the child's matching slot by position, then adds the row. Row classes
 * read cells through the cached columns and reach child rows by relation name. Parents must be
 * added before their children, and after a Clone the cached table and column fields are rebound by
 * name through InitVars.
 */
using System;
using System.Data;

namespace ProfileEditor.Data {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Projects")]
    public partial class Projects : DataSet {

        /// <summary>
        /// Each table field is set in two ways. InitClass assigns it when a new Projects is built,
        /// and InitVars looks it up again by table name after a clone. If InitVars finds no table
        /// of that name in the cloned set, the field is left null and the matching public accessor
        /// returns null.
        /// </summary>
        private ProjectDataTable tableProject;
        private VersionDataTable tableVersion;
        private CustomTagsDataTable tableCustomTags;
        private CustomTagDataTable tableCustomTag;
        private CustomUnitsDataTable tableCustomUnits;
        private CustomUnitDataTable tableCustomUnit;
        private UnitTemplateDataTable tableUnitTemplate;
        private UnitTemplateUnitDataTable tableUnitTemplateUnit;
        private UnitExceptionDataTable tableUnitException;
        private TagDisplayNameDataTable tableTagDisplayName;
        private ProjectParameterDataTable tableProjectParameter;
        private DeviceProfilesDataTable tableDeviceProfiles;
        private DeviceProfileDataTable tableDeviceProfile;
        private ProfileVersionDataTable tableProfileVersion;
        private DeviceTypeDataTable tableDeviceType;
        private DeviceTypeTagDataTable tableDeviceTypeTag;
        private DriverDataTable tableDriver;
        private ControlTagsDataTable tableControlTags;
        private ControlTagDataTable tableControlTag;
        private OnBoardAlarmTagsDataTable tableOnBoardAlarmTags;
        private OnBoardAlarmTagDataTable tableOnBoardAlarmTag;
        private RealTimeTagsDataTable tableRealTimeTags;
        private RealTimeTagDataTable tableRealTimeTag;
        private PCBasedAlarmTagDataTable tablePCBasedAlarmTag;
        private TrendTagDataTable tableTrendTag;
        private ResetTagsDataTable tableResetTags;
        private ResetTagDataTable tableResetTag;
        private DeviceParameterDataTable tableDeviceParameter;
        private DeviceParameterDefaultsDataTable tableDeviceParameterDefaults;
        private FunctionalAddressingDataTable tableFunctionalAddressing;
        private VariableDataTable tableVariable;
        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so tables, columns, constraints and
        /// relations are set up in one initialization pass. On this path InitClass assigns the
        /// table fields directly, so InitVars is not needed; InitVars is only for instances whose
        /// tables were built some other way, such as Clone.
        /// </summary>
        public Projects() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// The table accessors return the cached fields instead of looking the table up in
        /// base.Tables each time. They are therefore correct only while those fields match the
        /// collection, which InitClass ensures for new instances and InitVars ensures for clones.
        /// </summary>
        public ProjectDataTable Project { get { return this.tableProject; } }

        public VersionDataTable Version { get { return this.tableVersion; } }

        public CustomTagsDataTable CustomTags { get { return this.tableCustomTags; } }

        public CustomTagDataTable CustomTag { get { return this.tableCustomTag; } }

        public CustomUnitsDataTable CustomUnits { get { return this.tableCustomUnits; } }

        public CustomUnitDataTable CustomUnit { get { return this.tableCustomUnit; } }

        public UnitTemplateDataTable UnitTemplate { get { return this.tableUnitTemplate; } }

        public UnitTemplateUnitDataTable UnitTemplateUnit { get { return this.tableUnitTemplateUnit; } }

        public UnitExceptionDataTable UnitException { get { return this.tableUnitException; } }

        public TagDisplayNameDataTable TagDisplayName { get { return this.tableTagDisplayName; } }

        public ProjectParameterDataTable ProjectParameter { get { return this.tableProjectParameter; } }

        public DeviceProfilesDataTable DeviceProfiles { get { return this.tableDeviceProfiles; } }

        public DeviceProfileDataTable DeviceProfile { get { return this.tableDeviceProfile; } }

        public ProfileVersionDataTable ProfileVersion { get { return this.tableProfileVersion; } }

        public DeviceTypeDataTable DeviceType { get { return this.tableDeviceType; } }

        public DeviceTypeTagDataTable DeviceTypeTag { get { return this.tableDeviceTypeTag; } }

        public DriverDataTable Driver { get { return this.tableDriver; } }

        public ControlTagsDataTable ControlTags { get { return this.tableControlTags; } }

        public ControlTagDataTable ControlTag { get { return this.tableControlTag; } }

        public OnBoardAlarmTagsDataTable OnBoardAlarmTags { get { return this.tableOnBoardAlarmTags; } }

        public OnBoardAlarmTagDataTable OnBoardAlarmTag { get { return this.tableOnBoardAlarmTag; } }

        public RealTimeTagsDataTable RealTimeTags { get { return this.tableRealTimeTags; } }

        public RealTimeTagDataTable RealTimeTag { get { return this.tableRealTimeTag; } }

        public PCBasedAlarmTagDataTable PCBasedAlarmTag { get { return this.tablePCBasedAlarmTag; } }

        public TrendTagDataTable TrendTag { get { return this.tableTrendTag; } }

        public ResetTagsDataTable ResetTags { get { return this.tableResetTags; } }

        public ResetTagDataTable ResetTag { get { return this.tableResetTag; } }

        public DeviceParameterDataTable DeviceParameter { get { return this.tableDeviceParameter; } }

        public DeviceParameterDefaultsDataTable DeviceParameterDefaults { get { return this.tableDeviceParameterDefaults; } }

        public FunctionalAddressingDataTable FunctionalAddressing { get { return this.tableFunctionalAddressing; } }

        public VariableDataTable Variable { get { return this.tableVariable; } }

        /// <summary>
        /// base.Clone returns a Projects copy that holds the schema but no rows. The typed fields
        /// of that copy are then re-read from its own Tables collection by InitVars, so accessors
        /// such as Project or Driver on the clone refer to the tables the clone actually contains
        /// and not to anything of the original.
        /// </summary>
        public override DataSet Clone() {
            Projects cln = ((Projects)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Shorthand for InitVars(true). It rebinds each table field of this set and also has each
        /// found table rebind its own cached column fields.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Each table is fetched by its exact TableName and cast to its typed class. A missing
        /// table leaves the field null and skips the column rebind for it, while initTable false
        /// rebinds only the table fields and leaves the column fields as they were. The thirty-one
        /// name strings here must stay identical to the TableName assigned in each table's
        /// constructor.
        /// </summary>
        internal void InitVars(bool initTable) {
            // The Project lookup comes first only by position; every lookup is independent, so the
            // order of these blocks has no effect on the result.
            this.tableProject = ((ProjectDataTable)(base.Tables["Project"]));
            if (((initTable == true) && (this.tableProject != null))) {
                this.tableProject.InitVars();
            }
            this.tableVersion = ((VersionDataTable)(base.Tables["Version"]));
            if (((initTable == true) && (this.tableVersion != null))) {
                this.tableVersion.InitVars();
            }
            this.tableCustomTags = ((CustomTagsDataTable)(base.Tables["CustomTags"]));
            if (((initTable == true) && (this.tableCustomTags != null))) {
                this.tableCustomTags.InitVars();
            }
            this.tableCustomTag = ((CustomTagDataTable)(base.Tables["CustomTag"]));
            if (((initTable == true) && (this.tableCustomTag != null))) {
                this.tableCustomTag.InitVars();
            }
            this.tableCustomUnits = ((CustomUnitsDataTable)(base.Tables["CustomUnits"]));
            if (((initTable == true) && (this.tableCustomUnits != null))) {
                this.tableCustomUnits.InitVars();
            }
            this.tableCustomUnit = ((CustomUnitDataTable)(base.Tables["CustomUnit"]));
            if (((initTable == true) && (this.tableCustomUnit != null))) {
                this.tableCustomUnit.InitVars();
            }
            this.tableUnitTemplate = ((UnitTemplateDataTable)(base.Tables["UnitTemplate"]));
            if (((initTable == true) && (this.tableUnitTemplate != null))) {
                this.tableUnitTemplate.InitVars();
            }
            this.tableUnitTemplateUnit = ((UnitTemplateUnitDataTable)(base.Tables["UnitTemplateUnit"]));
            if (((initTable == true) && (this.tableUnitTemplateUnit != null))) {
                this.tableUnitTemplateUnit.InitVars();
            }
            this.tableUnitException = ((UnitExceptionDataTable)(base.Tables["UnitException"]));
            if (((initTable == true) && (this.tableUnitException != null))) {
                this.tableUnitException.InitVars();
            }
            this.tableTagDisplayName = ((TagDisplayNameDataTable)(base.Tables["TagDisplayName"]));
            if (((initTable == true) && (this.tableTagDisplayName != null))) {
                this.tableTagDisplayName.InitVars();
            }
            this.tableProjectParameter = ((ProjectParameterDataTable)(base.Tables["ProjectParameter"]));
            if (((initTable == true) && (this.tableProjectParameter != null))) {
                this.tableProjectParameter.InitVars();
            }
            // DeviceProfiles is rebound like every other table. If a clone lacked it,
            // DeviceProfiles would return null while the deeper device tables could still be
            // rebound, because no lookup depends on another.
            this.tableDeviceProfiles = ((DeviceProfilesDataTable)(base.Tables["DeviceProfiles"]));
            if (((initTable == true) && (this.tableDeviceProfiles != null))) {
                this.tableDeviceProfiles.InitVars();
            }
            this.tableDeviceProfile = ((DeviceProfileDataTable)(base.Tables["DeviceProfile"]));
            if (((initTable == true) && (this.tableDeviceProfile != null))) {
                this.tableDeviceProfile.InitVars();
            }
            this.tableProfileVersion = ((ProfileVersionDataTable)(base.Tables["ProfileVersion"]));
            if (((initTable == true) && (this.tableProfileVersion != null))) {
                this.tableProfileVersion.InitVars();
            }
            this.tableDeviceType = ((DeviceTypeDataTable)(base.Tables["DeviceType"]));
            if (((initTable == true) && (this.tableDeviceType != null))) {
                this.tableDeviceType.InitVars();
            }
            this.tableDeviceTypeTag = ((DeviceTypeTagDataTable)(base.Tables["DeviceTypeTag"]));
            if (((initTable == true) && (this.tableDeviceTypeTag != null))) {
                this.tableDeviceTypeTag.InitVars();
            }
            this.tableDriver = ((DriverDataTable)(base.Tables["Driver"]));
            if (((initTable == true) && (this.tableDriver != null))) {
                this.tableDriver.InitVars();
            }
            this.tableControlTags = ((ControlTagsDataTable)(base.Tables["ControlTags"]));
            if (((initTable == true) && (this.tableControlTags != null))) {
                this.tableControlTags.InitVars();
            }
            this.tableControlTag = ((ControlTagDataTable)(base.Tables["ControlTag"]));
            if (((initTable == true) && (this.tableControlTag != null))) {
                this.tableControlTag.InitVars();
            }
            this.tableOnBoardAlarmTags = ((OnBoardAlarmTagsDataTable)(base.Tables["OnBoardAlarmTags"]));
            if (((initTable == true) && (this.tableOnBoardAlarmTags != null))) {
                this.tableOnBoardAlarmTags.InitVars();
            }
            this.tableOnBoardAlarmTag = ((OnBoardAlarmTagDataTable)(base.Tables["OnBoardAlarmTag"]));
            if (((initTable == true) && (this.tableOnBoardAlarmTag != null))) {
                this.tableOnBoardAlarmTag.InitVars();
            }
            this.tableRealTimeTags = ((RealTimeTagsDataTable)(base.Tables["RealTimeTags"]));
            if (((initTable == true) && (this.tableRealTimeTags != null))) {
                this.tableRealTimeTags.InitVars();
            }
            this.tableRealTimeTag = ((RealTimeTagDataTable)(base.Tables["RealTimeTag"]));
            if (((initTable == true) && (this.tableRealTimeTag != null))) {
                this.tableRealTimeTag.InitVars();
            }
            this.tablePCBasedAlarmTag = ((PCBasedAlarmTagDataTable)(base.Tables["PCBasedAlarmTag"]));
            if (((initTable == true) && (this.tablePCBasedAlarmTag != null))) {
                this.tablePCBasedAlarmTag.InitVars();
            }
            this.tableTrendTag = ((TrendTagDataTable)(base.Tables["TrendTag"]));
            if (((initTable == true) && (this.tableTrendTag != null))) {
                this.tableTrendTag.InitVars();
            }
            this.tableResetTags = ((ResetTagsDataTable)(base.Tables["ResetTags"]));
            if (((initTable == true) && (this.tableResetTags != null))) {
                this.tableResetTags.InitVars();
            }
            this.tableResetTag = ((ResetTagDataTable)(base.Tables["ResetTag"]));
            if (((initTable == true) && (this.tableResetTag != null))) {
                this.tableResetTag.InitVars();
            }
            this.tableDeviceParameter = ((DeviceParameterDataTable)(base.Tables["DeviceParameter"]));
            if (((initTable == true) && (this.tableDeviceParameter != null))) {
                this.tableDeviceParameter.InitVars();
            }
            this.tableDeviceParameterDefaults = ((DeviceParameterDefaultsDataTable)(base.Tables["DeviceParameterDefaults"]));
            if (((initTable == true) && (this.tableDeviceParameterDefaults != null))) {
                this.tableDeviceParameterDefaults.InitVars();
            }
            this.tableFunctionalAddressing = ((FunctionalAddressingDataTable)(base.Tables["FunctionalAddressing"]));
            if (((initTable == true) && (this.tableFunctionalAddressing != null))) {
                this.tableFunctionalAddressing.InitVars();
            }
            // Variable is the last table rebound. After this call every non-null table field
            // points at a table of this instance and, when initTable is true, every such table has
            // re-read its columns by name.
            this.tableVariable = ((VariableDataTable)(base.Tables["Variable"]));
            if (((initTable == true) && (this.tableVariable != null))) {
                this.tableVariable.InitVars();
            }
        }

        /// <summary>
        /// Builds the schema in two phases. All thirty-one tables are created and added to Tables
        /// first, and only then are the thirty relations created. A DataRelation can join only
        /// columns whose tables already belong to the same DataSet, so moving any relation above
        /// the table it references would make Relations.Add throw.
        /// </summary>
        private void InitClass() {
            // DataSetName, Prefix and Namespace set the root element name and namespace the set
            // uses when it is written to XML or reads its schema. Changing them changes the XML
            // this set produces and expects.
            this.DataSetName = "Projects";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Projects.xsd";
            // With EnforceConstraints on, each unique, primary-key and foreign-key constraint is
            // checked as rows are added or changed. A bad row therefore throws at the Rows.Add or
            // cell assignment that caused it, not at some later save.
            this.EnforceConstraints = true;
            // Tables are added in the same order as their fields are declared. That order only
            // fixes indexes in the Tables collection; all lookups in this class go by name.
            this.tableProject = new ProjectDataTable();
            base.Tables.Add(this.tableProject);
            this.tableVersion = new VersionDataTable();
            base.Tables.Add(this.tableVersion);
            this.tableCustomTags = new CustomTagsDataTable();
            base.Tables.Add(this.tableCustomTags);
            this.tableCustomTag = new CustomTagDataTable();
            base.Tables.Add(this.tableCustomTag);
            this.tableCustomUnits = new CustomUnitsDataTable();
            base.Tables.Add(this.tableCustomUnits);
            this.tableCustomUnit = new CustomUnitDataTable();
            base.Tables.Add(this.tableCustomUnit);
            this.tableUnitTemplate = new UnitTemplateDataTable();
            base.Tables.Add(this.tableUnitTemplate);
            this.tableUnitTemplateUnit = new UnitTemplateUnitDataTable();
            base.Tables.Add(this.tableUnitTemplateUnit);
            this.tableUnitException = new UnitExceptionDataTable();
            base.Tables.Add(this.tableUnitException);
            this.tableTagDisplayName = new TagDisplayNameDataTable();
            base.Tables.Add(this.tableTagDisplayName);
            this.tableProjectParameter = new ProjectParameterDataTable();
            base.Tables.Add(this.tableProjectParameter);
            this.tableDeviceProfiles = new DeviceProfilesDataTable();
            base.Tables.Add(this.tableDeviceProfiles);
            this.tableDeviceProfile = new DeviceProfileDataTable();
            base.Tables.Add(this.tableDeviceProfile);
            this.tableProfileVersion = new ProfileVersionDataTable();
            base.Tables.Add(this.tableProfileVersion);
            this.tableDeviceType = new DeviceTypeDataTable();
            base.Tables.Add(this.tableDeviceType);
            this.tableDeviceTypeTag = new DeviceTypeTagDataTable();
            base.Tables.Add(this.tableDeviceTypeTag);
            this.tableDriver = new DriverDataTable();
            base.Tables.Add(this.tableDriver);
            this.tableControlTags = new ControlTagsDataTable();
            base.Tables.Add(this.tableControlTags);
            this.tableControlTag = new ControlTagDataTable();
            base.Tables.Add(this.tableControlTag);
            this.tableOnBoardAlarmTags = new OnBoardAlarmTagsDataTable();
            base.Tables.Add(this.tableOnBoardAlarmTags);
            this.tableOnBoardAlarmTag = new OnBoardAlarmTagDataTable();
            base.Tables.Add(this.tableOnBoardAlarmTag);
            this.tableRealTimeTags = new RealTimeTagsDataTable();
            base.Tables.Add(this.tableRealTimeTags);
            this.tableRealTimeTag = new RealTimeTagDataTable();
            base.Tables.Add(this.tableRealTimeTag);
            this.tablePCBasedAlarmTag = new PCBasedAlarmTagDataTable();
            base.Tables.Add(this.tablePCBasedAlarmTag);
            this.tableTrendTag = new TrendTagDataTable();
            base.Tables.Add(this.tableTrendTag);
            this.tableResetTags = new ResetTagsDataTable();
            base.Tables.Add(this.tableResetTags);
            this.tableResetTag = new ResetTagDataTable();
            base.Tables.Add(this.tableResetTag);
            this.tableDeviceParameter = new DeviceParameterDataTable();
            base.Tables.Add(this.tableDeviceParameter);
            this.tableDeviceParameterDefaults = new DeviceParameterDefaultsDataTable();
            base.Tables.Add(this.tableDeviceParameterDefaults);
            this.tableFunctionalAddressing = new FunctionalAddressingDataTable();
            base.Tables.Add(this.tableFunctionalAddressing);
            this.tableVariable = new VariableDataTable();
            base.Tables.Add(this.tableVariable);
            // One local is reused for all thirty relations. Each DataRelation is handed to
            // Relations before the variable is reassigned, so the reuse loses nothing.
            DataRelation relation;
            // The final true asks the relation to create constraints. It places a unique
            // constraint on the parent key, which Project already has from its own InitClass, and
            // a ForeignKeyConstraint on the child column. The ForeignKeyConstraint's default
            // cascade rules delete child rows with their parent and rewrite child keys when the
            // parent key changes.
            relation = new DataRelation("Project_Version", new DataColumn[] {
                        this.tableProject.Project_IdColumn}, new DataColumn[] {
                        this.tableVersion.Project_IdColumn}, true);
            // Nested makes each child row's XML element appear inside its parent's element.
            // Because the id columns are mapped as Hidden, XML written from this set carries the
            // hierarchy through nesting rather than through visible id values.
            relation.Nested = true;
            this.Relations.Add(relation);
            // Project owns CustomTags container rows, and each container owns CustomTag rows. The
            // same container-then-member pattern is repeated below for CustomUnits, UnitTemplate,
            // DeviceProfiles and the driver tag groups.
            relation = new DataRelation("FK_Project_CustomTags", new DataColumn[] {
                        this.tableProject.Project_IdColumn}, new DataColumn[] {
                        this.tableCustomTags.Project_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("FK_CustomTags_CustomTag", new DataColumn[] {
                        this.tableCustomTags.CustomTags_IdColumn}, new DataColumn[] {
                        this.tableCustomTag.CustomTags_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // The CustomUnits pair mirrors the CustomTags pair. The container key CustomUnits_Id
            // auto-increments in its own table, and CustomUnit rows copy it.
            relation = new DataRelation("FK_Project_CustomUnits", new DataColumn[] {
                        this.tableProject.Project_IdColumn}, new DataColumn[] {
                        this.tableCustomUnits.Project_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("FK_CustomUnits_CustomUnit", new DataColumn[] {
                        this.tableCustomUnits.CustomUnits_IdColumn}, new DataColumn[] {
                        this.tableCustomUnit.CustomUnits_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // Relation names are looked up again as strings by the GetXRows methods of the row
            // classes, for example GetUnitTemplateRows uses this exact name. A rename must change
            // both places identically, spelling included, or the lookup finds nothing and returns
            // an empty array.
            relation = new DataRelation("FK_Project_UnitTempate", new DataColumn[] {
                        this.tableProject.Project_IdColumn}, new DataColumn[] {
                        this.tableUnitTemplate.Project_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("FK_UnitTemplate_UnitTemplateUnit", new DataColumn[] {
                        this.tableUnitTemplate.UnitTemplate_IdColumn}, new DataColumn[] {
                        this.tableUnitTemplateUnit.UnitTemplate_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // UnitTemplate is the parent in two relations, UnitTemplateUnit and UnitException, and
            // both are keyed on its auto-increment UnitTemplate_Id.
            relation = new DataRelation("UnitTemplate_UnitException", new DataColumn[] {
                        this.tableUnitTemplate.UnitTemplate_IdColumn}, new DataColumn[] {
                        this.tableUnitException.UnitTemplate_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // TagDisplayName hangs directly off Project with no container row between them. Its
            // child column Project_Id is also the first part of TagDisplayName's composite primary
            // key.
            relation = new DataRelation("Project_TagDisplayName", new DataColumn[] {
                        this.tableProject.Project_IdColumn}, new DataColumn[] {
                        this.tableTagDisplayName.Project_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("Project_ProjectParameter", new DataColumn[] {
                        this.tableProject.Project_IdColumn}, new DataColumn[] {
                        this.tableProjectParameter.Project_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // DeviceProfiles starts the device branch, which runs Project to DeviceProfiles to
            // DeviceProfile to DeviceType to Driver. ProfileVersion hangs off DeviceProfile, and
            // DeviceTypeTag hangs off DeviceType.
            relation = new DataRelation("Project_DeviceProfiles", new DataColumn[] {
                        this.tableProject.Project_IdColumn}, new DataColumn[] {
                        this.tableDeviceProfiles.Project_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("DeviceProfiles_DeviceProfile", new DataColumn[] {
                        this.tableDeviceProfiles.DeviceProfiles_IdColumn}, new DataColumn[] {
                        this.tableDeviceProfile.DeviceProfiles_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // DeviceProfile is the parent of both ProfileVersion and DeviceType, and both copy
            // DeviceProfile_Id, which sits at index 7 of the DeviceProfile table.
            relation = new DataRelation("DeviceProfile_ProfileVersion", new DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new DataColumn[] {
                        this.tableProfileVersion.DeviceProfile_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("DeviceProfile_DeviceType", new DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new DataColumn[] {
                        this.tableDeviceType.DeviceProfile_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // DeviceTypeTag rows use DeviceType_Id both as their foreign key and as the first part
            // of their primary key. Cascading a DeviceType key change therefore rewrites part of
            // each child's primary key.
            relation = new DataRelation("DeviceType_DeviceTypeTag", new DataColumn[] {
                        this.tableDeviceType.DeviceType_IdColumn}, new DataColumn[] {
                        this.tableDeviceTypeTag.DeviceType_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // Driver is the widest parent: eight relations below are keyed on Driver_Id. Deleting
            // one Driver row cascades into all of its tag groups, device parameters, parameter
            // defaults, functional addressing rows and variables.
            relation = new DataRelation("DeviceType_Driver", new DataColumn[] {
                        this.tableDeviceType.DeviceType_IdColumn}, new DataColumn[] {
                        this.tableDriver.DeviceType_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("Driver_ControlTags", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableControlTags.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("Driver_OnBoardAlarmTags", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableOnBoardAlarmTags.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("Driver_RealTimeTags", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableRealTimeTags.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("Driver_ResetTags", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableResetTags.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("Driver_DeviceParameter", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableDeviceParameter.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("Driver_DeviceParameterDefaults", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableDeviceParameterDefaults.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("Driver_FunctionalAddressing", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableFunctionalAddressing.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("Driver_Variable", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableVariable.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // The remaining relations link each per-driver group row to its member rows, using the
            // group's auto-increment id at index 0 of the group table.
            relation = new DataRelation("ControlTags_ControlTag", new DataColumn[] {
                        this.tableControlTags.ControlTags_IdColumn}, new DataColumn[] {
                        this.tableControlTag.ControlTags_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("OnBoardAlarmTags_OnBoardAlarmTag", new DataColumn[] {
                        this.tableOnBoardAlarmTags.OnBoardAlarmTags_IdColumn}, new DataColumn[] {
                        this.tableOnBoardAlarmTag.OnBoardAlarmTags_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("RealTimeTags_RealTimeTag", new DataColumn[] {
                        this.tableRealTimeTags.RealTimeTags_IdColumn}, new DataColumn[] {
                        this.tableRealTimeTag.RealTimeTags_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("ResetTags_ResetTag", new DataColumn[] {
                        this.tableResetTags.ResetTags_IdColumn}, new DataColumn[] {
                        this.tableResetTag.ResetTags_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // RealTimeTag rows are themselves parents: their auto-increment RealTimeTag_Id, at
            // index 10, keys both PCBasedAlarmTag and TrendTag rows.
            relation = new DataRelation("RealTimeTag_PCBasedAlarmTag", new DataColumn[] {
                        this.tableRealTimeTag.RealTimeTag_IdColumn}, new DataColumn[] {
                        this.tablePCBasedAlarmTag.RealTimeTag_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // This is the last relation. After it is added, every table except Project has exactly
            // one parent relation, so each row reaches Project through a single chain.
            relation = new DataRelation("RealTimeTag_TrendTag", new DataColumn[] {
                        this.tableRealTimeTag.RealTimeTag_IdColumn}, new DataColumn[] {
                        this.tableTrendTag.RealTimeTag_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
        }

        public partial class ProjectDataTable : TypedTableBase<ProjectRow> {

            /// <summary>
            /// The column fields are set by InitClass on construction and re-read by name in
            /// InitVars. Their order of creation fixes the positional indices that child Add
            /// methods rely on; Project_Id ends up at index 5.
            /// </summary>
            private DataColumn columnLocked;
            private DataColumn columnProjectDescription;
            private DataColumn columnProjectDisplayName;
            private DataColumn columnProjectName;
            private DataColumn columnUnitTemplateName;
            private DataColumn columnProject_Id;
            /// <summary>
            /// TableName must be set before InitClass runs and must match the name that
            /// Projects.InitVars looks up. Renaming the table in one place only would leave the
            /// Project field null after a clone.
            /// </summary>
            public ProjectDataTable() {
                this.TableName = "Project";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn LockedColumn { get { return this.columnLocked; } }
            public DataColumn ProjectDescriptionColumn { get { return this.columnProjectDescription; } }
            public DataColumn ProjectDisplayNameColumn { get { return this.columnProjectDisplayName; } }
            public DataColumn ProjectNameColumn { get { return this.columnProjectName; } }
            public DataColumn UnitTemplateNameColumn { get { return this.columnUnitTemplateName; } }
            public DataColumn Project_IdColumn { get { return this.columnProject_Id; } }
            /// <summary>
            /// Count reports Rows.Count, which still includes rows marked Deleted until their
            /// changes are accepted.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// NewRow yields a ProjectRow because NewRowFromBuilder is overridden, and all six
            /// cells are then set at once. The trailing null leaves Project_Id as NewRow assigned
            /// it: with the default seed 0 and step 1, the first project gets 0 and the second gets
            /// 1. Rows.Add then checks the primary key, and if it throws, the row is not added.
            /// </summary>
            public ProjectRow AddProjectRow(bool Locked, string ProjectDescription, string ProjectDisplayName, string ProjectName, string UnitTemplateName) {
                ProjectRow rowProjectRow = ((ProjectRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Locked,
                        ProjectDescription,
                        ProjectDisplayName,
                        ProjectName,
                        UnitTemplateName,
                        null};
                // ItemArray assigns by position, so the array must follow InitClass column order
                // exactly. A null entry is skipped rather than written, which keeps the
                // auto-increment value.
                rowProjectRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProjectRow);
                return rowProjectRow;
            }

            /// <summary>
            /// base.Clone builds a new table through CreateInstance and copies this table's schema
            /// into it. InitVars then re-reads the column fields from the copy's own Columns, so
            /// the typed accessors of the clone use the clone's columns.
            /// </summary>
            public override DataTable Clone() {
                ProjectDataTable cln = ((ProjectDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets base DataTable operations such as Clone and Copy create a ProjectDataTable
            /// rather than a plain DataTable; the cast in Clone depends on that.
            /// </summary>
            protected override DataTable CreateInstance() { return new ProjectDataTable(); }

            /// <summary>
            /// Each column is looked up by name. A missing name leaves its field null, and any
            /// accessor or row getter that uses that field would then fail.
            /// </summary>
            internal void InitVars() {
                this.columnLocked = base.Columns["Locked"];
                this.columnProjectDescription = base.Columns["ProjectDescription"];
                this.columnProjectDisplayName = base.Columns["ProjectDisplayName"];
                this.columnProjectName = base.Columns["ProjectName"];
                this.columnUnitTemplateName = base.Columns["UnitTemplateName"];
                this.columnProject_Id = base.Columns["Project_Id"];
            }

            /// <summary>
            /// The five visible columns map to XML elements, while Project_Id is Hidden and stays
            /// out of the element content. Project_Id is made the primary key, auto-increments and
            /// rejects DBNull, which together guarantee every stored project has a distinct key for
            /// children to copy.
            /// </summary>
            private void InitClass() {
                this.columnLocked = new DataColumn("Locked", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnLocked);
                this.columnProjectDescription = new DataColumn("ProjectDescription", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnProjectDescription);
                this.columnProjectDisplayName = new DataColumn("ProjectDisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnProjectDisplayName);
                this.columnProjectName = new DataColumn("ProjectName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnProjectName);
                this.columnUnitTemplateName = new DataColumn("UnitTemplateName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUnitTemplateName);
                this.columnProject_Id = new DataColumn("Project_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnProject_Id);
                // The third constructor argument true marks this as the primary key, so Rows.Find
                // on this table would search by Project_Id.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnProject_Id}, true));
                this.columnProject_Id.AutoIncrement = true;
                this.columnProject_Id.AllowDBNull = false;
                this.columnProject_Id.Unique = true;
            }

            /// <summary>
            /// Makes NewRow and row loading build ProjectRow objects, so the cast to ProjectRow in
            /// AddProjectRow succeeds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProjectRow(builder); }

            /// <summary>
            /// The base class uses this type when it creates typed row arrays. That is why casts
            /// such as ProjectRow[] on results from this table hold.
            /// </summary>
            protected override Type GetRowType() { return typeof(ProjectRow); }
        }

        public partial class VersionDataTable : TypedTableBase<VersionRow> {

            /// <summary>
            /// A Version row stores two strings plus a hidden Project_Id copied from its parent
            /// project.
            /// </summary>
            private DataColumn columnProductVersion;
            private DataColumn columnFileVersion;
            private DataColumn columnProject_Id;
            public VersionDataTable() {
                this.TableName = "Version";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ProductVersionColumn { get { return this.columnProductVersion; } }
            public DataColumn FileVersionColumn { get { return this.columnFileVersion; } }
            public DataColumn Project_IdColumn { get { return this.columnProject_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Returns the row at a position in Rows, cast to VersionRow. An index outside 0 to
            /// Count-1 throws from Rows, and deleted rows still occupy their positions.
            /// </summary>
            public VersionRow this[int index] { get { return ((VersionRow)(this.Rows[index])); } }

            /// <summary>
            /// The parent row is the first argument, but its key goes into the last slot:
            /// Project_Id at parent index 5 is copied into index 2. For a project whose Project_Id
            /// is 0, the row becomes ProductVersion, FileVersion, 0. A null parent leaves
            /// Project_Id DBNull, which the foreign key accepts, so the row is stored with no
            /// owning project.
            /// </summary>
            public VersionRow AddVersionRow(ProjectRow parentProjectRowByProject_Version, string ProductVersion, string FileVersion) {
                VersionRow rowVersionRow = ((VersionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProductVersion,
                        FileVersion,
                        null};
                // Copying by index ties this code to Project's column order. Moving Project_Id
                // away from position 5 in ProjectDataTable.InitClass would copy a different
                // column's value here without any compile-time error.
                if ((parentProjectRowByProject_Version != null)) {
                    columnValuesArray[2] = parentProjectRowByProject_Version[5];
                }
                rowVersionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVersionRow);
                return rowVersionRow;
            }

            /// <summary>
            /// The clone gets its column fields re-read by name, just as ProjectDataTable.Clone
            /// does.
            /// </summary>
            public override DataTable Clone() {
                VersionDataTable cln = ((VersionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new VersionDataTable(); }

            internal void InitVars() {
                this.columnProductVersion = base.Columns["ProductVersion"];
                this.columnFileVersion = base.Columns["FileVersion"];
                this.columnProject_Id = base.Columns["Project_Id"];
            }

            /// <summary>
            /// Version declares no key of its own. It only refers to Project through the hidden
            /// Project_Id column, which the Project_Version relation constrains.
            /// </summary>
            private void InitClass() {
                this.columnProductVersion = new DataColumn("ProductVersion", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnProductVersion);
                this.columnFileVersion = new DataColumn("FileVersion", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFileVersion);
                this.columnProject_Id = new DataColumn("Project_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnProject_Id);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new VersionRow(builder); }

            protected override Type GetRowType() { return typeof(VersionRow); }
        }

        public partial class CustomTagsDataTable : TypedTableBase<CustomTagsRow> {

            /// <summary>
            /// CustomTags holds one container key per owning project and has no visible columns of
            /// its own.
            /// </summary>
            private DataColumn columnCustomTags_Id;
            private DataColumn columnProject_Id;
            public CustomTagsDataTable() {
                this.TableName = "CustomTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn CustomTags_IdColumn { get { return this.columnCustomTags_Id; } }
            public DataColumn Project_IdColumn { get { return this.columnProject_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Both slots start null. CustomTags_Id is left to auto-increment, and Project_Id at
            /// index 1 receives the parent's index 5 when a parent is given. With a project whose
            /// Project_Id is 3, the first container gets CustomTags_Id 0 and Project_Id 3. The
            /// parent must already be in this set's Project table, or the foreign key check in
            /// Rows.Add throws.
            /// </summary>
            public CustomTagsRow AddCustomTagsRow(ProjectRow parentProjectRowByFK_Project_CustomTags) {
                CustomTagsRow rowCustomTagsRow = ((CustomTagsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null};
                if ((parentProjectRowByFK_Project_CustomTags != null)) {
                    columnValuesArray[1] = parentProjectRowByFK_Project_CustomTags[5];
                }
                rowCustomTagsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCustomTagsRow);
                return rowCustomTagsRow;
            }

            public override DataTable Clone() {
                CustomTagsDataTable cln = ((CustomTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new CustomTagsDataTable(); }

            internal void InitVars() {
                this.columnCustomTags_Id = base.Columns["CustomTags_Id"];
                this.columnProject_Id = base.Columns["Project_Id"];
            }

            /// <summary>
            /// CustomTags_Id is the primary key and auto-increments, so every container row gets a
            /// distinct key that its CustomTag rows copy.
            /// </summary>
            private void InitClass() {
                this.columnCustomTags_Id = new DataColumn("CustomTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnCustomTags_Id);
                this.columnProject_Id = new DataColumn("Project_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnProject_Id);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnCustomTags_Id}, true));
                this.columnCustomTags_Id.AutoIncrement = true;
                this.columnCustomTags_Id.AllowDBNull = false;
                this.columnCustomTags_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CustomTagsRow(builder); }

            protected override Type GetRowType() { return typeof(CustomTagsRow); }
        }

        public partial class CustomTagDataTable : TypedTableBase<CustomTagRow> {

            /// <summary>
            /// Thirty columns are declared here. Their order of creation below fixes the positions
            /// used by AddCustomTagRow, with the hidden CustomTags_Id at index 9.
            /// </summary>
            private DataColumn columnTagDisplayName;
            private DataColumn columnCitectFormat;
            private DataColumn columnDataType;
            private DataColumn columnTagDescription;
            private DataColumn columnEngUnits;
            private DataColumn columnIECTagName;
            private DataColumn columnPriority;
            private DataColumn columnShortName;
            private DataColumn columnTagName;
            private DataColumn columnCustomTags_Id;
            private DataColumn columnTagID;
            private DataColumn columnEng_TagDisplayName;
            private DataColumn columnEng_TagDescription;
            private DataColumn columnIgnoreConv;
            private DataColumn columnRTMetadataField1;
            private DataColumn columnRTMetadataField2;
            private DataColumn columnRTMetadataField3;
            private DataColumn columnRTMetadataField4;
            private DataColumn columnRTMetadataField5;
            private DataColumn columnRTMetadataField6;
            private DataColumn columnRTMetadataField7;
            private DataColumn columnOBMetadataField1;
            private DataColumn columnOBMetadataField2;
            private DataColumn columnOBMetadataField3;
            private DataColumn columnOBMetadataField4;
            private DataColumn columnOBMetadataField5;
            private DataColumn columnOBMetadataField6;
            private DataColumn columnOn_String;
            private DataColumn columnOff_String;
            private DataColumn columnType;
            public CustomTagDataTable() {
                this.TableName = "CustomTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn TagDisplayNameColumn { get { return this.columnTagDisplayName; } }
            public DataColumn CitectFormatColumn { get { return this.columnCitectFormat; } }
            public DataColumn DataTypeColumn { get { return this.columnDataType; } }
            public DataColumn TagDescriptionColumn { get { return this.columnTagDescription; } }
            public DataColumn EngUnitsColumn { get { return this.columnEngUnits; } }
            public DataColumn IECTagNameColumn { get { return this.columnIECTagName; } }
            public DataColumn PriorityColumn { get { return this.columnPriority; } }
            public DataColumn ShortNameColumn { get { return this.columnShortName; } }
            public DataColumn TagNameColumn { get { return this.columnTagName; } }
            public DataColumn CustomTags_IdColumn { get { return this.columnCustomTags_Id; } }
            public DataColumn TagIDColumn { get { return this.columnTagID; } }
            public DataColumn Eng_TagDisplayNameColumn { get { return this.columnEng_TagDisplayName; } }
            public DataColumn Eng_TagDescriptionColumn { get { return this.columnEng_TagDescription; } }
            public DataColumn IgnoreConvColumn { get { return this.columnIgnoreConv; } }
            public DataColumn RTMetadataField1Column { get { return this.columnRTMetadataField1; } }
            public DataColumn RTMetadataField2Column { get { return this.columnRTMetadataField2; } }
            public DataColumn RTMetadataField3Column { get { return this.columnRTMetadataField3; } }
            public DataColumn RTMetadataField4Column { get { return this.columnRTMetadataField4; } }
            public DataColumn RTMetadataField5Column { get { return this.columnRTMetadataField5; } }
            public DataColumn RTMetadataField6Column { get { return this.columnRTMetadataField6; } }
            public DataColumn RTMetadataField7Column { get { return this.columnRTMetadataField7; } }
            public DataColumn OBMetadataField1Column { get { return this.columnOBMetadataField1; } }
            public DataColumn OBMetadataField2Column { get { return this.columnOBMetadataField2; } }
            public DataColumn OBMetadataField3Column { get { return this.columnOBMetadataField3; } }
            public DataColumn OBMetadataField4Column { get { return this.columnOBMetadataField4; } }
            public DataColumn OBMetadataField5Column { get { return this.columnOBMetadataField5; } }
            public DataColumn OBMetadataField6Column { get { return this.columnOBMetadataField6; } }
            public DataColumn On_StringColumn { get { return this.columnOn_String; } }
            public DataColumn Off_StringColumn { get { return this.columnOff_String; } }
            public DataColumn TypeColumn { get { return this.columnType; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Parameters follow column order, with the parent container row standing at position
            /// 9, where its CustomTags_Id from index 0 is copied. Every other argument is written
            /// as given. A null string is skipped by ItemArray and stays DBNull, so its getter
            /// later throws StrongTypingException, except On_String and Off_String, which read back
            /// as empty strings.
            /// </summary>
            public CustomTagRow AddCustomTagRow(string TagDisplayName, string CitectFormat, string DataType, string TagDescription, short EngUnits, string IECTagName, int Priority, string ShortName, string TagName, CustomTagsRow parentCustomTagsRowByFK_CustomTags_CustomTag, string TagID, string Eng_TagDisplayName, string Eng_TagDescription, bool IgnoreConv, int RTMetadataField1, int RTMetadataField2, int RTMetadataField3, int RTMetadataField4, int RTMetadataField5, int RTMetadataField6, int RTMetadataField7, int OBMetadataField1, int OBMetadataField2, int OBMetadataField3, int OBMetadataField4, int OBMetadataField5, int OBMetadataField6, string On_String, string Off_String, string Type) {
                CustomTagRow rowCustomTagRow = ((CustomTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TagDisplayName,
                        CitectFormat,
                        DataType,
                        TagDescription,
                        EngUnits,
                        IECTagName,
                        Priority,
                        ShortName,
                        TagName,
                        null,
                        TagID,
                        Eng_TagDisplayName,
                        Eng_TagDescription,
                        IgnoreConv,
                        RTMetadataField1,
                        RTMetadataField2,
                        RTMetadataField3,
                        RTMetadataField4,
                        RTMetadataField5,
                        RTMetadataField6,
                        RTMetadataField7,
                        OBMetadataField1,
                        OBMetadataField2,
                        OBMetadataField3,
                        OBMetadataField4,
                        OBMetadataField5,
                        OBMetadataField6,
                        On_String,
                        Off_String,
                        Type};
                // Without a parent the CustomTags_Id slot stays DBNull. The row is then an orphan
                // that GetCustomTagRows on any container will not return.
                if ((parentCustomTagsRowByFK_CustomTags_CustomTag != null)) {
                    columnValuesArray[9] = parentCustomTagsRowByFK_CustomTags_CustomTag[0];
                }
                rowCustomTagRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCustomTagRow);
                return rowCustomTagRow;
            }

            /// <summary>
            /// Columns of the clone are rebound by name so that CustomTagRow accessors on the copy
            /// read the copy's thirty columns.
            /// </summary>
            public override DataTable Clone() {
                CustomTagDataTable cln = ((CustomTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new CustomTagDataTable(); }

            /// <summary>
            /// Thirty lookups, one per column. Any name here must match the name used in InitClass
            /// exactly, or that field becomes null after a clone.
            /// </summary>
            internal void InitVars() {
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

            /// <summary>
            /// No key, uniqueness or non-null rule is set on this table. Two CustomTag rows with
            /// the same TagID under one container are both accepted, and the only structural column
            /// is the hidden CustomTags_Id.
            /// </summary>
            private void InitClass() {
                this.columnTagDisplayName = new DataColumn("TagDisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagDisplayName);
                this.columnCitectFormat = new DataColumn("CitectFormat", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCitectFormat);
                this.columnDataType = new DataColumn("DataType", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDataType);
                this.columnTagDescription = new DataColumn("TagDescription", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagDescription);
                // EngUnits is stored as short, so values must fit -32768 to 32767. The short
                // parameter of AddCustomTagRow already enforces that range.
                this.columnEngUnits = new DataColumn("EngUnits", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnEngUnits);
                this.columnIECTagName = new DataColumn("IECTagName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnIECTagName);
                this.columnPriority = new DataColumn("Priority", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPriority);
                this.columnShortName = new DataColumn("ShortName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnShortName);
                this.columnTagName = new DataColumn("TagName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagName);
                this.columnCustomTags_Id = new DataColumn("CustomTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnCustomTags_Id);
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnEng_TagDisplayName = new DataColumn("Eng_TagDisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEng_TagDisplayName);
                this.columnEng_TagDescription = new DataColumn("Eng_TagDescription", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEng_TagDescription);
                // IgnoreConv is a bool cell. It holds DBNull only for rows built without
                // AddCustomTagRow, for example rows loaded from data lacking that element, and
                // reading it then throws.
                this.columnIgnoreConv = new DataColumn("IgnoreConv", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIgnoreConv);
                // Seven RT metadata fields and six OB metadata fields follow, all int. They are
                // written in that order, so their positions are 14 to 20 and 21 to 26.
                this.columnRTMetadataField1 = new DataColumn("RTMetadataField1", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnRTMetadataField1);
                this.columnRTMetadataField2 = new DataColumn("RTMetadataField2", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnRTMetadataField2);
                this.columnRTMetadataField3 = new DataColumn("RTMetadataField3", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnRTMetadataField3);
                this.columnRTMetadataField4 = new DataColumn("RTMetadataField4", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnRTMetadataField4);
                this.columnRTMetadataField5 = new DataColumn("RTMetadataField5", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnRTMetadataField5);
                this.columnRTMetadataField6 = new DataColumn("RTMetadataField6", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnRTMetadataField6);
                this.columnRTMetadataField7 = new DataColumn("RTMetadataField7", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnRTMetadataField7);
                this.columnOBMetadataField1 = new DataColumn("OBMetadataField1", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOBMetadataField1);
                this.columnOBMetadataField2 = new DataColumn("OBMetadataField2", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOBMetadataField2);
                this.columnOBMetadataField3 = new DataColumn("OBMetadataField3", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOBMetadataField3);
                this.columnOBMetadataField4 = new DataColumn("OBMetadataField4", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOBMetadataField4);
                this.columnOBMetadataField5 = new DataColumn("OBMetadataField5", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOBMetadataField5);
                this.columnOBMetadataField6 = new DataColumn("OBMetadataField6", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOBMetadataField6);
                // On_String and Off_String are the only CustomTag columns whose row getters turn
                // DBNull into an empty string instead of throwing.
                this.columnOn_String = new DataColumn("On_String", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOn_String);
                this.columnOff_String = new DataColumn("Off_String", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOff_String);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CustomTagRow(builder); }

            protected override Type GetRowType() { return typeof(CustomTagRow); }
        }

        public partial class CustomUnitsDataTable : TypedTableBase<CustomUnitsRow> {

            /// <summary>
            /// CustomUnits is a container table like CustomTags: an auto-increment key plus the
            /// owning project's id.
            /// </summary>
            private DataColumn columnCustomUnits_Id;
            private DataColumn columnProject_Id;
            public CustomUnitsDataTable() {
                this.TableName = "CustomUnits";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn CustomUnits_IdColumn { get { return this.columnCustomUnits_Id; } }
            public DataColumn Project_IdColumn { get { return this.columnProject_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Project_Id at parent index 5 is copied into slot 1, and slot 0 keeps its
            /// auto-increment value. For the second container added to any project, CustomUnits_Id
            /// is 1 regardless of which project owns it, because the counter is per table.
            /// </summary>
            public CustomUnitsRow AddCustomUnitsRow(ProjectRow parentProjectRowByFK_Project_CustomUnits) {
                CustomUnitsRow rowCustomUnitsRow = ((CustomUnitsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null};
                if ((parentProjectRowByFK_Project_CustomUnits != null)) {
                    columnValuesArray[1] = parentProjectRowByFK_Project_CustomUnits[5];
                }
                rowCustomUnitsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCustomUnitsRow);
                return rowCustomUnitsRow;
            }

            public override DataTable Clone() {
                CustomUnitsDataTable cln = ((CustomUnitsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new CustomUnitsDataTable(); }

            internal void InitVars() {
                this.columnCustomUnits_Id = base.Columns["CustomUnits_Id"];
                this.columnProject_Id = base.Columns["Project_Id"];
            }

            /// <summary>
            /// The container key is unique, non-null and auto-increments; CustomUnit rows reference
            /// it.
            /// </summary>
            private void InitClass() {
                this.columnCustomUnits_Id = new DataColumn("CustomUnits_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnCustomUnits_Id);
                this.columnProject_Id = new DataColumn("Project_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnProject_Id);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnCustomUnits_Id}, true));
                this.columnCustomUnits_Id.AutoIncrement = true;
                this.columnCustomUnits_Id.AllowDBNull = false;
                this.columnCustomUnits_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CustomUnitsRow(builder); }

            protected override Type GetRowType() { return typeof(CustomUnitsRow); }
        }

        public partial class CustomUnitDataTable : TypedTableBase<CustomUnitRow> {

            /// <summary>
            /// Seven columns. The hidden CustomUnits_Id at index 6 is the link to the container.
            /// </summary>
            private DataColumn columnId;
            private DataColumn columnBaseUnitId;
            private DataColumn columnName;
            private DataColumn columnDisplayName;
            private DataColumn columnMultiplier;
            private DataColumn columnOffset;
            private DataColumn columnCustomUnits_Id;
            public CustomUnitDataTable() {
                this.TableName = "CustomUnit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn IdColumn { get { return this.columnId; } }
            public DataColumn BaseUnitIdColumn { get { return this.columnBaseUnitId; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn DisplayNameColumn { get { return this.columnDisplayName; } }
            public DataColumn MultiplierColumn { get { return this.columnMultiplier; } }
            public DataColumn OffsetColumn { get { return this.columnOffset; } }
            public DataColumn CustomUnits_IdColumn { get { return this.columnCustomUnits_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The parent container's CustomUnits_Id at index 0 is copied into slot 6. If container
            /// 2 is passed, a unit added with Id 5 and BaseUnitId 1 is stored as 5, 1, Name,
            /// DisplayName, Multiplier, Offset, 2. A null parent leaves slot 6 DBNull.
            /// </summary>
            public CustomUnitRow AddCustomUnitRow(short Id, short BaseUnitId, string Name, string DisplayName, double Multiplier, double Offset, CustomUnitsRow parentCustomUnitsRowByFK_CustomUnits_CustomUnit) {
                CustomUnitRow rowCustomUnitRow = ((CustomUnitRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Id,
                        BaseUnitId,
                        Name,
                        DisplayName,
                        Multiplier,
                        Offset,
                        null};
                if ((parentCustomUnitsRowByFK_CustomUnits_CustomUnit != null)) {
                    columnValuesArray[6] = parentCustomUnitsRowByFK_CustomUnits_CustomUnit[0];
                }
                rowCustomUnitRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCustomUnitRow);
                return rowCustomUnitRow;
            }

            public override DataTable Clone() {
                CustomUnitDataTable cln = ((CustomUnitDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new CustomUnitDataTable(); }

            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnBaseUnitId = base.Columns["BaseUnitId"];
                this.columnName = base.Columns["Name"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnMultiplier = base.Columns["Multiplier"];
                this.columnOffset = base.Columns["Offset"];
                this.columnCustomUnits_Id = base.Columns["CustomUnits_Id"];
            }

            /// <summary>
            /// Id and BaseUnitId are plain short data columns, not keys. Nothing here makes Id
            /// unique, and the only link to a container is the hidden CustomUnits_Id.
            /// </summary>
            private void InitClass() {
                this.columnId = new DataColumn("Id", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnBaseUnitId = new DataColumn("BaseUnitId", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnBaseUnitId);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDisplayName = new DataColumn("DisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                // Multiplier and Offset are stored as double. This table only holds the values; no
                // conversion is computed here.
                this.columnMultiplier = new DataColumn("Multiplier", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMultiplier);
                this.columnOffset = new DataColumn("Offset", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnOffset);
                this.columnCustomUnits_Id = new DataColumn("CustomUnits_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnCustomUnits_Id);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CustomUnitRow(builder); }

            protected override Type GetRowType() { return typeof(CustomUnitRow); }
        }

        public partial class UnitTemplateDataTable : TypedTableBase<UnitTemplateRow> {

            /// <summary>
            /// UnitTemplate is a container keyed by an auto-increment UnitTemplate_Id and owned by
            /// a project.
            /// </summary>
            private DataColumn columnUnitTemplate_Id;
            private DataColumn columnProject_Id;
            public UnitTemplateDataTable() {
                this.TableName = "UnitTemplate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn UnitTemplate_IdColumn { get { return this.columnUnitTemplate_Id; } }
            public DataColumn Project_IdColumn { get { return this.columnProject_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The parent's Project_Id at index 5 goes to slot 1, and slot 0 auto-increments.
            /// Because two relations hang off UnitTemplate_Id, both UnitTemplateUnit and
            /// UnitException rows copy this same key.
            /// </summary>
            public UnitTemplateRow AddUnitTemplateRow(ProjectRow parentProjectRowByFK_Project_UnitTempate) {
                UnitTemplateRow rowUnitTemplateRow = ((UnitTemplateRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null};
                if ((parentProjectRowByFK_Project_UnitTempate != null)) {
                    columnValuesArray[1] = parentProjectRowByFK_Project_UnitTempate[5];
                }
                rowUnitTemplateRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUnitTemplateRow);
                return rowUnitTemplateRow;
            }

            public override DataTable Clone() {
                UnitTemplateDataTable cln = ((UnitTemplateDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new UnitTemplateDataTable(); }

            internal void InitVars() {
                this.columnUnitTemplate_Id = base.Columns["UnitTemplate_Id"];
                this.columnProject_Id = base.Columns["Project_Id"];
            }

            /// <summary>
            /// UnitTemplate_Id is the primary key, so it is never null and never repeated within
            /// the table.
            /// </summary>
            private void InitClass() {
                this.columnUnitTemplate_Id = new DataColumn("UnitTemplate_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnUnitTemplate_Id);
                this.columnProject_Id = new DataColumn("Project_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnProject_Id);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnUnitTemplate_Id}, true));
                this.columnUnitTemplate_Id.AutoIncrement = true;
                this.columnUnitTemplate_Id.AllowDBNull = false;
                this.columnUnitTemplate_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new UnitTemplateRow(builder); }

            protected override Type GetRowType() { return typeof(UnitTemplateRow); }
        }

        public partial class UnitTemplateUnitDataTable : TypedTableBase<UnitTemplateUnitRow> {

            /// <summary>
            /// Each UnitTemplateUnit row pairs a base unit id with a selected unit id inside one
            /// template.
            /// </summary>
            private DataColumn columnBaseUnitId;
            private DataColumn columnSelectedUnitId;
            private DataColumn columnUnitTemplate_Id;
            public UnitTemplateUnitDataTable() {
                this.TableName = "UnitTemplateUnit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn BaseUnitIdColumn { get { return this.columnBaseUnitId; } }
            public DataColumn SelectedUnitIdColumn { get { return this.columnSelectedUnitId; } }
            public DataColumn UnitTemplate_IdColumn { get { return this.columnUnitTemplate_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The template's UnitTemplate_Id at index 0 is copied into slot 2. For template 0,
            /// BaseUnitId 1 and SelectedUnitId 4, the row becomes 1, 4, 0. Nothing prevents two
            /// rows with the same BaseUnitId in one template.
            /// </summary>
            public UnitTemplateUnitRow AddUnitTemplateUnitRow(short BaseUnitId, short SelectedUnitId, UnitTemplateRow parentUnitTemplateRowByFK_UnitTemplate_UnitTemplateUnit) {
                UnitTemplateUnitRow rowUnitTemplateUnitRow = ((UnitTemplateUnitRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        BaseUnitId,
                        SelectedUnitId,
                        null};
                if ((parentUnitTemplateRowByFK_UnitTemplate_UnitTemplateUnit != null)) {
                    columnValuesArray[2] = parentUnitTemplateRowByFK_UnitTemplate_UnitTemplateUnit[0];
                }
                rowUnitTemplateUnitRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUnitTemplateUnitRow);
                return rowUnitTemplateUnitRow;
            }

            public override DataTable Clone() {
                UnitTemplateUnitDataTable cln = ((UnitTemplateUnitDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new UnitTemplateUnitDataTable(); }

            internal void InitVars() {
                this.columnBaseUnitId = base.Columns["BaseUnitId"];
                this.columnSelectedUnitId = base.Columns["SelectedUnitId"];
                this.columnUnitTemplate_Id = base.Columns["UnitTemplate_Id"];
            }

            /// <summary>
            /// Both unit ids are short data columns, and there is no key on this table.
            /// </summary>
            private void InitClass() {
                this.columnBaseUnitId = new DataColumn("BaseUnitId", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnBaseUnitId);
                this.columnSelectedUnitId = new DataColumn("SelectedUnitId", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnSelectedUnitId);
                this.columnUnitTemplate_Id = new DataColumn("UnitTemplate_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnUnitTemplate_Id);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new UnitTemplateUnitRow(builder); }

            protected override Type GetRowType() { return typeof(UnitTemplateUnitRow); }
        }

        public partial class UnitExceptionDataTable : TypedTableBase<UnitExceptionRow> {

            /// <summary>
            /// A UnitException row attaches a selected unit and a conversion flag to one tag id
            /// inside a template.
            /// </summary>
            private DataColumn columnTagId;
            private DataColumn columnSelectedUnitId;
            private DataColumn columnApplyConversion;
            private DataColumn columnUnitTemplate_Id;
            public UnitExceptionDataTable() {
                this.TableName = "UnitException";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn TagIdColumn { get { return this.columnTagId; } }
            public DataColumn SelectedUnitIdColumn { get { return this.columnSelectedUnitId; } }
            public DataColumn ApplyConversionColumn { get { return this.columnApplyConversion; } }
            public DataColumn UnitTemplate_IdColumn { get { return this.columnUnitTemplate_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The template's UnitTemplate_Id at index 0 lands in slot 3, after TagId,
            /// SelectedUnitId and ApplyConversion. A null TagId is skipped and stays DBNull, so the
            /// TagId getter would throw on that row.
            /// </summary>
            public UnitExceptionRow AddUnitExceptionRow(string TagId, short SelectedUnitId, bool ApplyConversion, UnitTemplateRow parentUnitTemplateRowByUnitTemplate_UnitException) {
                UnitExceptionRow rowUnitExceptionRow = ((UnitExceptionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TagId,
                        SelectedUnitId,
                        ApplyConversion,
                        null};
                if ((parentUnitTemplateRowByUnitTemplate_UnitException != null)) {
                    columnValuesArray[3] = parentUnitTemplateRowByUnitTemplate_UnitException[0];
                }
                rowUnitExceptionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUnitExceptionRow);
                return rowUnitExceptionRow;
            }

            public override DataTable Clone() {
                UnitExceptionDataTable cln = ((UnitExceptionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new UnitExceptionDataTable(); }

            internal void InitVars() {
                this.columnTagId = base.Columns["TagId"];
                this.columnSelectedUnitId = base.Columns["SelectedUnitId"];
                this.columnApplyConversion = base.Columns["ApplyConversion"];
                this.columnUnitTemplate_Id = base.Columns["UnitTemplate_Id"];
            }

            /// <summary>
            /// TagId here is a string column named with a lower-case d, unlike the TagID columns of
            /// other tables. Lookups by name must use this exact casing.
            /// </summary>
            private void InitClass() {
                this.columnTagId = new DataColumn("TagId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagId);
                this.columnSelectedUnitId = new DataColumn("SelectedUnitId", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnSelectedUnitId);
                this.columnApplyConversion = new DataColumn("ApplyConversion", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnApplyConversion);
                this.columnUnitTemplate_Id = new DataColumn("UnitTemplate_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnUnitTemplate_Id);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new UnitExceptionRow(builder); }

            protected override Type GetRowType() { return typeof(UnitExceptionRow); }
        }

        public partial class TagDisplayNameDataTable : TypedTableBase<TagDisplayNameRow> {

            /// <summary>
            /// The column order is TagID, Type, DisplayName, Project_Id, but the primary key runs
            /// Project_Id, Type, TagID. Positional code and key code therefore use different
            /// orders.
            /// </summary>
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnDisplayName;
            private DataColumn columnProject_Id;
            public TagDisplayNameDataTable() {
                this.TableName = "TagDisplayName";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn TagIDColumn { get { return this.columnTagID; } }
            public DataColumn TypeColumn { get { return this.columnType; } }
            public DataColumn DisplayNameColumn { get { return this.columnDisplayName; } }
            public DataColumn Project_IdColumn { get { return this.columnProject_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The parent's Project_Id at index 5 is copied into slot 3. Unlike the plain child
            /// tables, a null parent is rejected: Project_Id is part of the primary key and
            /// disallows DBNull, so Rows.Add throws. A second row with the same project, Type and
            /// TagID also throws, as a constraint violation.
            /// </summary>
            public TagDisplayNameRow AddTagDisplayNameRow(ProjectRow parentProjectRowByProject_TagDisplayName, string TagID, string Type, string DisplayName) {
                TagDisplayNameRow rowTagDisplayNameRow = ((TagDisplayNameRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TagID,
                        Type,
                        DisplayName,
                        null};
                if ((parentProjectRowByProject_TagDisplayName != null)) {
                    columnValuesArray[3] = parentProjectRowByProject_TagDisplayName[5];
                }
                rowTagDisplayNameRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTagDisplayNameRow);
                return rowTagDisplayNameRow;
            }

            /// <summary>
            /// Rows.Find takes key values in primary-key order, Project_Id then Type then TagID,
            /// which is why the arguments come in that order. For project 0, type "A" and tag "T1",
            /// the call returns that row, or null when no row matches.
            /// </summary>
            public TagDisplayNameRow FindByProject_IdTypeTagID(int Project_Id, string Type, string TagID) {
                return ((TagDisplayNameRow)(this.Rows.Find(new object[] {
                            Project_Id,
                            Type,
                            TagID})));
            }

            public override DataTable Clone() {
                TagDisplayNameDataTable cln = ((TagDisplayNameDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new TagDisplayNameDataTable(); }

            internal void InitVars() {
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnProject_Id = base.Columns["Project_Id"];
            }

            private void InitClass() {
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnDisplayName = new DataColumn("DisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.columnProject_Id = new DataColumn("Project_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnProject_Id);
                // The true argument makes the three-column constraint the primary key that
                // Rows.Find uses. Changing the column list or its order here changes what
                // FindByProject_IdTypeTagID must pass.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnProject_Id,
                                this.columnType,
                                this.columnTagID}, true));
                // All three key columns reject DBNull, so every stored row has a complete key.
                this.columnProject_Id.AllowDBNull = false;
                this.columnType.AllowDBNull = false;
                this.columnTagID.AllowDBNull = false;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TagDisplayNameRow(builder); }

            protected override Type GetRowType() { return typeof(TagDisplayNameRow); }
        }

        public partial class ProjectParameterDataTable : TypedTableBase<ProjectParameterRow> {

            /// <summary>
            /// ProjectParameter stores name and value strings under a project.
            /// </summary>
            private DataColumn columnName;
            private DataColumn columnValue;
            private DataColumn columnProject_Id;
            public ProjectParameterDataTable() {
                this.TableName = "ProjectParameter";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn ValueColumn { get { return this.columnValue; } }
            public DataColumn Project_IdColumn { get { return this.columnProject_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Project_Id from parent index 5 is written into slot 2. No key exists, so repeated
            /// names under one project are all kept, in the order added.
            /// </summary>
            public ProjectParameterRow AddProjectParameterRow(ProjectRow parentProjectRowByProject_ProjectParameter, string Name, string Value) {
                ProjectParameterRow rowProjectParameterRow = ((ProjectParameterRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Name,
                        Value,
                        null};
                if ((parentProjectRowByProject_ProjectParameter != null)) {
                    columnValuesArray[2] = parentProjectRowByProject_ProjectParameter[5];
                }
                rowProjectParameterRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProjectParameterRow);
                return rowProjectParameterRow;
            }

            public override DataTable Clone() {
                ProjectParameterDataTable cln = ((ProjectParameterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ProjectParameterDataTable(); }

            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
                this.columnProject_Id = base.Columns["Project_Id"];
            }

            /// <summary>
            /// Name and Value are both strings. Any typing of parameter values is left to callers.
            /// </summary>
            private void InitClass() {
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnProject_Id = new DataColumn("Project_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnProject_Id);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProjectParameterRow(builder); }

            protected override Type GetRowType() { return typeof(ProjectParameterRow); }
        }

        public partial class DeviceProfilesDataTable : TypedTableBase<DeviceProfilesRow> {

            /// <summary>
            /// DeviceProfiles is the container between a project and its device profiles.
            /// </summary>
            private DataColumn columnDeviceProfiles_Id;
            private DataColumn columnProject_Id;
            public DeviceProfilesDataTable() {
                this.TableName = "DeviceProfiles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn DeviceProfiles_IdColumn { get { return this.columnDeviceProfiles_Id; } }
            public DataColumn Project_IdColumn { get { return this.columnProject_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Slot 1 takes the parent's Project_Id from index 5, and slot 0 auto-increments. For
            /// project 0, the first container is 0, 0 and a second is 1, 0.
            /// </summary>
            public DeviceProfilesRow AddDeviceProfilesRow(ProjectRow parentProjectRowByProject_DeviceProfiles) {
                DeviceProfilesRow rowDeviceProfilesRow = ((DeviceProfilesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null};
                if ((parentProjectRowByProject_DeviceProfiles != null)) {
                    columnValuesArray[1] = parentProjectRowByProject_DeviceProfiles[5];
                }
                rowDeviceProfilesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDeviceProfilesRow);
                return rowDeviceProfilesRow;
            }

            public override DataTable Clone() {
                DeviceProfilesDataTable cln = ((DeviceProfilesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new DeviceProfilesDataTable(); }

            internal void InitVars() {
                this.columnDeviceProfiles_Id = base.Columns["DeviceProfiles_Id"];
                this.columnProject_Id = base.Columns["Project_Id"];
            }

            /// <summary>
            /// DeviceProfiles_Id is the primary key that DeviceProfile rows copy.
            /// </summary>
            private void InitClass() {
                this.columnDeviceProfiles_Id = new DataColumn("DeviceProfiles_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfiles_Id);
                this.columnProject_Id = new DataColumn("Project_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnProject_Id);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnDeviceProfiles_Id}, true));
                this.columnDeviceProfiles_Id.AutoIncrement = true;
                this.columnDeviceProfiles_Id.AllowDBNull = false;
                this.columnDeviceProfiles_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DeviceProfilesRow(builder); }

            protected override Type GetRowType() { return typeof(DeviceProfilesRow); }
        }

        public partial class DeviceProfileDataTable : TypedTableBase<DeviceProfileRow> {

            /// <summary>
            /// Eight columns. The hidden DeviceProfiles_Id at index 3 sits between visible ones,
            /// and DeviceProfile_Id at index 7 is this table's own key.
            /// </summary>
            private DataColumn columnDeviceProfileDescription;
            private DataColumn columnDeviceProfileDisplayName;
            private DataColumn columnProfileName;
            private DataColumn columnDeviceProfiles_Id;
            private DataColumn columnSubcategory;
            private DataColumn columnCategory;
            private DataColumn columnConfiguredName;
            private DataColumn columnDeviceProfile_Id;
            public DeviceProfileDataTable() {
                this.TableName = "DeviceProfile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn DeviceProfileDescriptionColumn { get { return this.columnDeviceProfileDescription; } }
            public DataColumn DeviceProfileDisplayNameColumn { get { return this.columnDeviceProfileDisplayName; } }
            public DataColumn ProfileNameColumn { get { return this.columnProfileName; } }
            public DataColumn DeviceProfiles_IdColumn { get { return this.columnDeviceProfiles_Id; } }
            public DataColumn SubcategoryColumn { get { return this.columnSubcategory; } }
            public DataColumn CategoryColumn { get { return this.columnCategory; } }
            public DataColumn ConfiguredNameColumn { get { return this.columnConfiguredName; } }
            public DataColumn DeviceProfile_IdColumn { get { return this.columnDeviceProfile_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The container argument stands at position 4, but its DeviceProfiles_Id from index 0
            /// is written to slot 3. Slot 7 stays null so DeviceProfile_Id auto-increments. With
            /// container 0, the first profile gets DeviceProfile_Id 0, which ProfileVersion and
            /// DeviceType rows then copy.
            /// </summary>
            public DeviceProfileRow AddDeviceProfileRow(string DeviceProfileDescription, string DeviceProfileDisplayName, string ProfileName, DeviceProfilesRow parentDeviceProfilesRowByDeviceProfiles_DeviceProfile, string Subcategory, string Category, string ConfiguredName) {
                DeviceProfileRow rowDeviceProfileRow = ((DeviceProfileRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DeviceProfileDescription,
                        DeviceProfileDisplayName,
                        ProfileName,
                        null,
                        Subcategory,
                        Category,
                        ConfiguredName,
                        null};
                // A null container leaves DeviceProfiles_Id DBNull. The profile can still own
                // device types, but GetDeviceProfileRows on any container will not list it.
                if ((parentDeviceProfilesRowByDeviceProfiles_DeviceProfile != null)) {
                    columnValuesArray[3] = parentDeviceProfilesRowByDeviceProfiles_DeviceProfile[0];
                }
                rowDeviceProfileRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDeviceProfileRow);
                return rowDeviceProfileRow;
            }

            public override DataTable Clone() {
                DeviceProfileDataTable cln = ((DeviceProfileDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new DeviceProfileDataTable(); }

            internal void InitVars() {
                this.columnDeviceProfileDescription = base.Columns["DeviceProfileDescription"];
                this.columnDeviceProfileDisplayName = base.Columns["DeviceProfileDisplayName"];
                this.columnProfileName = base.Columns["ProfileName"];
                this.columnDeviceProfiles_Id = base.Columns["DeviceProfiles_Id"];
                this.columnSubcategory = base.Columns["Subcategory"];
                this.columnCategory = base.Columns["Category"];
                this.columnConfiguredName = base.Columns["ConfiguredName"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            /// <summary>
            /// Subcategory, Category and ConfiguredName are added after the hidden container key,
            /// so their positions are 4 to 6, not 3 to 5.
            /// </summary>
            private void InitClass() {
                this.columnDeviceProfileDescription = new DataColumn("DeviceProfileDescription", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDeviceProfileDescription);
                this.columnDeviceProfileDisplayName = new DataColumn("DeviceProfileDisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDeviceProfileDisplayName);
                this.columnProfileName = new DataColumn("ProfileName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnProfileName);
                this.columnDeviceProfiles_Id = new DataColumn("DeviceProfiles_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfiles_Id);
                this.columnSubcategory = new DataColumn("Subcategory", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSubcategory);
                this.columnCategory = new DataColumn("Category", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCategory);
                this.columnConfiguredName = new DataColumn("ConfiguredName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnConfiguredName);
                this.columnDeviceProfile_Id = new DataColumn("DeviceProfile_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
                // DeviceProfile_Id is the primary key, auto-increments and rejects DBNull.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnDeviceProfile_Id}, true));
                this.columnDeviceProfile_Id.AutoIncrement = true;
                this.columnDeviceProfile_Id.AllowDBNull = false;
                this.columnDeviceProfile_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DeviceProfileRow(builder); }

            protected override Type GetRowType() { return typeof(DeviceProfileRow); }
        }

        public partial class ProfileVersionDataTable : TypedTableBase<ProfileVersionRow> {

            /// <summary>
            /// ProfileVersion has the same two version strings as Version, but it belongs to a
            /// device profile instead of a project.
            /// </summary>
            private DataColumn columnProductVersion;
            private DataColumn columnFileVersion;
            private DataColumn columnDeviceProfile_Id;
            public ProfileVersionDataTable() {
                this.TableName = "ProfileVersion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ProductVersionColumn { get { return this.columnProductVersion; } }
            public DataColumn FileVersionColumn { get { return this.columnFileVersion; } }
            public DataColumn DeviceProfile_IdColumn { get { return this.columnDeviceProfile_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The profile's DeviceProfile_Id at index 7 is copied into slot 2. For the profile
            /// with key 0, the row is ProductVersion, FileVersion, 0.
            /// </summary>
            public ProfileVersionRow AddProfileVersionRow(DeviceProfileRow parentDeviceProfileRowByDeviceProfile_ProfileVersion, string ProductVersion, string FileVersion) {
                ProfileVersionRow rowProfileVersionRow = ((ProfileVersionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProductVersion,
                        FileVersion,
                        null};
                if ((parentDeviceProfileRowByDeviceProfile_ProfileVersion != null)) {
                    columnValuesArray[2] = parentDeviceProfileRowByDeviceProfile_ProfileVersion[7];
                }
                rowProfileVersionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProfileVersionRow);
                return rowProfileVersionRow;
            }

            public override DataTable Clone() {
                ProfileVersionDataTable cln = ((ProfileVersionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ProfileVersionDataTable(); }

            internal void InitVars() {
                this.columnProductVersion = base.Columns["ProductVersion"];
                this.columnFileVersion = base.Columns["FileVersion"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            /// <summary>
            /// No key is declared, so a profile may have several version rows.
            /// </summary>
            private void InitClass() {
                this.columnProductVersion = new DataColumn("ProductVersion", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnProductVersion);
                this.columnFileVersion = new DataColumn("FileVersion", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFileVersion);
                this.columnDeviceProfile_Id = new DataColumn("DeviceProfile_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProfileVersionRow(builder); }

            protected override Type GetRowType() { return typeof(ProfileVersionRow); }
        }

        public partial class DeviceTypeDataTable : TypedTableBase<DeviceTypeRow> {

            /// <summary>
            /// DeviceType has one visible column and two hidden ids: its own key at index 1 and its
            /// parent profile's key at index 2.
            /// </summary>
            private DataColumn columnDeviceTypeDisplayName;
            private DataColumn columnDeviceType_Id;
            private DataColumn columnDeviceProfile_Id;
            public DeviceTypeDataTable() {
                this.TableName = "DeviceType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn DeviceTypeDisplayNameColumn { get { return this.columnDeviceTypeDisplayName; } }
            public DataColumn DeviceType_IdColumn { get { return this.columnDeviceType_Id; } }
            public DataColumn DeviceProfile_IdColumn { get { return this.columnDeviceProfile_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Slot 1 stays null for the auto-increment DeviceType_Id. Slot 2 gets the parent's
            /// DeviceProfile_Id from index 7. For profile 0, the first type is
            /// DeviceTypeDisplayName, 0, 0, and a second type under any profile gets DeviceType_Id
            /// 1.
            /// </summary>
            public DeviceTypeRow AddDeviceTypeRow(DeviceProfileRow parentDeviceProfileRowByDeviceProfile_DeviceType, string DeviceTypeDisplayName) {
                DeviceTypeRow rowDeviceTypeRow = ((DeviceTypeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DeviceTypeDisplayName,
                        null,
                        null};
                if ((parentDeviceProfileRowByDeviceProfile_DeviceType != null)) {
                    columnValuesArray[2] = parentDeviceProfileRowByDeviceProfile_DeviceType[7];
                }
                rowDeviceTypeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDeviceTypeRow);
                return rowDeviceTypeRow;
            }

            public override DataTable Clone() {
                DeviceTypeDataTable cln = ((DeviceTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new DeviceTypeDataTable(); }

            internal void InitVars() {
                this.columnDeviceTypeDisplayName = base.Columns["DeviceTypeDisplayName"];
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            /// <summary>
            /// DeviceType_Id is the primary key referenced by both DeviceTypeTag and Driver.
            /// </summary>
            private void InitClass() {
                this.columnDeviceTypeDisplayName = new DataColumn("DeviceTypeDisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDeviceTypeDisplayName);
                this.columnDeviceType_Id = new DataColumn("DeviceType_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
                this.columnDeviceProfile_Id = new DataColumn("DeviceProfile_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnDeviceType_Id}, true));
                this.columnDeviceType_Id.AutoIncrement = true;
                this.columnDeviceType_Id.AllowDBNull = false;
                this.columnDeviceType_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DeviceTypeRow(builder); }

            protected override Type GetRowType() { return typeof(DeviceTypeRow); }
        }

        public partial class DeviceTypeTagDataTable : TypedTableBase<DeviceTypeTagRow> {

            /// <summary>
            /// Columns are TagID, Type, TagIDOverride, IsDeviceTypeTag, then the hidden
            /// DeviceType_Id at index 4. The primary key orders them DeviceType_Id, Type, TagID.
            /// </summary>
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnTagIDOverride;
            private DataColumn columnIsDeviceTypeTag;
            private DataColumn columnDeviceType_Id;
            public DeviceTypeTagDataTable() {
                this.TableName = "DeviceTypeTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn TagIDColumn { get { return this.columnTagID; } }
            public DataColumn TypeColumn { get { return this.columnType; } }
            public DataColumn TagIDOverrideColumn { get { return this.columnTagIDOverride; } }
            public DataColumn IsDeviceTypeTagColumn { get { return this.columnIsDeviceTypeTag; } }
            public DataColumn DeviceType_IdColumn { get { return this.columnDeviceType_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The parent's DeviceType_Id from index 1 fills slot 4. A null parent, a null TagID or
            /// a null Type makes Rows.Add throw, because all three are key columns that reject
            /// DBNull. A repeat of the same type, Type and TagID also throws.
            /// </summary>
            public DeviceTypeTagRow AddDeviceTypeTagRow(DeviceTypeRow parentDeviceTypeRowByDeviceType_DeviceTypeTag, string TagID, string Type, string TagIDOverride, bool IsDeviceTypeTag) {
                DeviceTypeTagRow rowDeviceTypeTagRow = ((DeviceTypeTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TagID,
                        Type,
                        TagIDOverride,
                        IsDeviceTypeTag,
                        null};
                if ((parentDeviceTypeRowByDeviceType_DeviceTypeTag != null)) {
                    columnValuesArray[4] = parentDeviceTypeRowByDeviceType_DeviceTypeTag[1];
                }
                rowDeviceTypeTagRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDeviceTypeTagRow);
                return rowDeviceTypeTagRow;
            }

            /// <summary>
            /// Arguments follow primary-key order, not column order. The lookup uses TagID, not
            /// TagIDOverride, so a row is found by its original id even when an override is set. No
            /// match returns null.
            /// </summary>
            public DeviceTypeTagRow FindByDeviceType_IdTypeTagID(int DeviceType_Id, string Type, string TagID) {
                return ((DeviceTypeTagRow)(this.Rows.Find(new object[] {
                            DeviceType_Id,
                            Type,
                            TagID})));
            }

            public override DataTable Clone() {
                DeviceTypeTagDataTable cln = ((DeviceTypeTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new DeviceTypeTagDataTable(); }

            internal void InitVars() {
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnTagIDOverride = base.Columns["TagIDOverride"];
                this.columnIsDeviceTypeTag = base.Columns["IsDeviceTypeTag"];
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
            }

            private void InitClass() {
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnTagIDOverride = new DataColumn("TagIDOverride", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagIDOverride);
                this.columnIsDeviceTypeTag = new DataColumn("IsDeviceTypeTag", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsDeviceTypeTag);
                this.columnDeviceType_Id = new DataColumn("DeviceType_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
                // The three-column primary key makes each tag unique per device type and Type, and
                // gives Rows.Find its key.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnDeviceType_Id,
                                this.columnType,
                                this.columnTagID}, true));
                this.columnDeviceType_Id.AllowDBNull = false;
                this.columnType.AllowDBNull = false;
                this.columnTagID.AllowDBNull = false;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DeviceTypeTagRow(builder); }

            protected override Type GetRowType() { return typeof(DeviceTypeTagRow); }
        }

        public partial class DriverDataTable : TypedTableBase<DriverRow> {

            /// <summary>
            /// Driver columns are Name, UseFuncAddress and IsConcentrated, then its own Driver_Id
            /// at index 3 and the parent DeviceType_Id at index 4.
            /// </summary>
            private DataColumn columnName;
            private DataColumn columnUseFuncAddress;
            private DataColumn columnIsConcentrated;
            private DataColumn columnDriver_Id;
            private DataColumn columnDeviceType_Id;
            public DriverDataTable() {
                this.TableName = "Driver";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn UseFuncAddressColumn { get { return this.columnUseFuncAddress; } }
            public DataColumn IsConcentratedColumn { get { return this.columnIsConcentrated; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            public DataColumn DeviceType_IdColumn { get { return this.columnDeviceType_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Slot 3 stays null for the auto-increment Driver_Id, and slot 4 gets the parent's
            /// DeviceType_Id from index 1. Eight child tables copy Driver_Id from index 3, so
            /// keeping it at that position matters to all of them.
            /// </summary>
            public DriverRow AddDriverRow(DeviceTypeRow parentDeviceTypeRowByDeviceType_Driver, string Name, bool UseFuncAddress, bool IsConcentrated) {
                DriverRow rowDriverRow = ((DriverRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Name,
                        UseFuncAddress,
                        IsConcentrated,
                        null,
                        null};
                // A null DeviceType leaves DeviceType_Id DBNull, so the driver is accepted but not
                // returned by any DeviceTypeRow.GetDriverRows.
                if ((parentDeviceTypeRowByDeviceType_Driver != null)) {
                    columnValuesArray[4] = parentDeviceTypeRowByDeviceType_Driver[1];
                }
                rowDriverRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDriverRow);
                return rowDriverRow;
            }

            /// <summary>
            /// The cloned driver table re-reads its five columns by name.
            /// </summary>
            public override DataTable Clone() {
                DriverDataTable cln = ((DriverDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new DriverDataTable(); }

            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnUseFuncAddress = base.Columns["UseFuncAddress"];
                this.columnIsConcentrated = base.Columns["IsConcentrated"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
            }

            /// <summary>
            /// Driver_Id is the primary key, auto-increments and rejects DBNull.
            /// </summary>
            private void InitClass() {
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnUseFuncAddress = new DataColumn("UseFuncAddress", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnUseFuncAddress);
                this.columnIsConcentrated = new DataColumn("IsConcentrated", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsConcentrated);
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
                this.columnDeviceType_Id = new DataColumn("DeviceType_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnDriver_Id}, true));
                this.columnDriver_Id.AutoIncrement = true;
                this.columnDriver_Id.AllowDBNull = false;
                this.columnDriver_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DriverRow(builder); }

            protected override Type GetRowType() { return typeof(DriverRow); }
        }

        public partial class ControlTagsDataTable : TypedTableBase<ControlTagsRow> {

            /// <summary>
            /// ControlTags is a per-driver container whose own key is copied by ControlTag rows.
            /// </summary>
            private DataColumn columnControlTags_Id;
            private DataColumn columnDriver_Id;
            public ControlTagsDataTable() {
                this.TableName = "ControlTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ControlTags_IdColumn { get { return this.columnControlTags_Id; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The parent's Driver_Id from index 3 goes to slot 1, and slot 0 auto-increments. For
            /// driver 2, the first ControlTags row is 0, 2.
            /// </summary>
            public ControlTagsRow AddControlTagsRow(DriverRow parentDriverRowByDriver_ControlTags) {
                ControlTagsRow rowControlTagsRow = ((ControlTagsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null};
                if ((parentDriverRowByDriver_ControlTags != null)) {
                    columnValuesArray[1] = parentDriverRowByDriver_ControlTags[3];
                }
                rowControlTagsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowControlTagsRow);
                return rowControlTagsRow;
            }

            public override DataTable Clone() {
                ControlTagsDataTable cln = ((ControlTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ControlTagsDataTable(); }

            internal void InitVars() {
                this.columnControlTags_Id = base.Columns["ControlTags_Id"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
            }

            /// <summary>
            /// ControlTags_Id is the primary key.
            /// </summary>
            private void InitClass() {
                this.columnControlTags_Id = new DataColumn("ControlTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnControlTags_Id);
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnControlTags_Id}, true));
                this.columnControlTags_Id.AutoIncrement = true;
                this.columnControlTags_Id.AllowDBNull = false;
                this.columnControlTags_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ControlTagsRow(builder); }

            protected override Type GetRowType() { return typeof(ControlTagsRow); }
        }

        public partial class ControlTagDataTable : TypedTableBase<ControlTagRow> {

            /// <summary>
            /// Seven columns. The hidden ControlTags_Id sits at index 5, between Type and
            /// Overridden_Data_Type.
            /// </summary>
            private DataColumn columnOnCommand;
            private DataColumn columnOffCommand;
            private DataColumn columnNormallyClosed;
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnControlTags_Id;
            private DataColumn columnOverridden_Data_Type;
            public ControlTagDataTable() {
                this.TableName = "ControlTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn OnCommandColumn { get { return this.columnOnCommand; } }
            public DataColumn OffCommandColumn { get { return this.columnOffCommand; } }
            public DataColumn NormallyClosedColumn { get { return this.columnNormallyClosed; } }
            public DataColumn TagIDColumn { get { return this.columnTagID; } }
            public DataColumn TypeColumn { get { return this.columnType; } }
            public DataColumn ControlTags_IdColumn { get { return this.columnControlTags_Id; } }
            public DataColumn Overridden_Data_TypeColumn { get { return this.columnOverridden_Data_Type; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The container argument is at position 6, and its ControlTags_Id from index 0 is
            /// written into slot 5. For container 0, a tag with NormallyClosed true is stored as
            /// OnCommand, OffCommand, true, TagID, Type, 0, Overridden_Data_Type.
            /// </summary>
            public ControlTagRow AddControlTagRow(string OnCommand, string OffCommand, bool NormallyClosed, string TagID, string Type, ControlTagsRow parentControlTagsRowByControlTags_ControlTag, string Overridden_Data_Type) {
                ControlTagRow rowControlTagRow = ((ControlTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        OnCommand,
                        OffCommand,
                        NormallyClosed,
                        TagID,
                        Type,
                        null,
                        Overridden_Data_Type};
                if ((parentControlTagsRowByControlTags_ControlTag != null)) {
                    columnValuesArray[5] = parentControlTagsRowByControlTags_ControlTag[0];
                }
                rowControlTagRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowControlTagRow);
                return rowControlTagRow;
            }

            public override DataTable Clone() {
                ControlTagDataTable cln = ((ControlTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ControlTagDataTable(); }

            internal void InitVars() {
                this.columnOnCommand = base.Columns["OnCommand"];
                this.columnOffCommand = base.Columns["OffCommand"];
                this.columnNormallyClosed = base.Columns["NormallyClosed"];
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnControlTags_Id = base.Columns["ControlTags_Id"];
                this.columnOverridden_Data_Type = base.Columns["Overridden_Data_Type"];
            }

            /// <summary>
            /// No key is declared, so duplicate TagIDs in one container are kept.
            /// </summary>
            private void InitClass() {
                this.columnOnCommand = new DataColumn("OnCommand", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOnCommand);
                this.columnOffCommand = new DataColumn("OffCommand", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOffCommand);
                this.columnNormallyClosed = new DataColumn("NormallyClosed", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnNormallyClosed);
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnControlTags_Id = new DataColumn("ControlTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnControlTags_Id);
                // Overridden_Data_Type is added last, at index 6, after the hidden key. Its getter
                // returns an empty string for DBNull.
                this.columnOverridden_Data_Type = new DataColumn("Overridden_Data_Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOverridden_Data_Type);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ControlTagRow(builder); }

            protected override Type GetRowType() { return typeof(ControlTagRow); }
        }

        public partial class OnBoardAlarmTagsDataTable : TypedTableBase<OnBoardAlarmTagsRow> {

            /// <summary>
            /// OnBoardAlarmTags is the per-driver container for on-board alarm tags.
            /// </summary>
            private DataColumn columnOnBoardAlarmTags_Id;
            private DataColumn columnDriver_Id;
            public OnBoardAlarmTagsDataTable() {
                this.TableName = "OnBoardAlarmTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn OnBoardAlarmTags_IdColumn { get { return this.columnOnBoardAlarmTags_Id; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The parent's Driver_Id from index 3 is copied into slot 1, while slot 0
            /// auto-increments.
            /// </summary>
            public OnBoardAlarmTagsRow AddOnBoardAlarmTagsRow(DriverRow parentDriverRowByDriver_OnBoardAlarmTags) {
                OnBoardAlarmTagsRow rowOnBoardAlarmTagsRow = ((OnBoardAlarmTagsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null};
                if ((parentDriverRowByDriver_OnBoardAlarmTags != null)) {
                    columnValuesArray[1] = parentDriverRowByDriver_OnBoardAlarmTags[3];
                }
                rowOnBoardAlarmTagsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowOnBoardAlarmTagsRow);
                return rowOnBoardAlarmTagsRow;
            }

            public override DataTable Clone() {
                OnBoardAlarmTagsDataTable cln = ((OnBoardAlarmTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new OnBoardAlarmTagsDataTable(); }

            internal void InitVars() {
                this.columnOnBoardAlarmTags_Id = base.Columns["OnBoardAlarmTags_Id"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
            }

            /// <summary>
            /// OnBoardAlarmTags_Id is the primary key that OnBoardAlarmTag rows copy.
            /// </summary>
            private void InitClass() {
                this.columnOnBoardAlarmTags_Id = new DataColumn("OnBoardAlarmTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnOnBoardAlarmTags_Id);
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnOnBoardAlarmTags_Id}, true));
                this.columnOnBoardAlarmTags_Id.AutoIncrement = true;
                this.columnOnBoardAlarmTags_Id.AllowDBNull = false;
                this.columnOnBoardAlarmTags_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OnBoardAlarmTagsRow(builder); }

            protected override Type GetRowType() { return typeof(OnBoardAlarmTagsRow); }
        }

        public partial class OnBoardAlarmTagDataTable : TypedTableBase<OnBoardAlarmTagRow> {

            /// <summary>
            /// Eight columns, with the hidden OnBoardAlarmTags_Id at index 6 and AlarmTypeOverride
            /// at index 7.
            /// </summary>
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnAddress;
            private DataColumn columnHasWaveform;
            private DataColumn columnOn_String;
            private DataColumn columnOff_String;
            private DataColumn columnOnBoardAlarmTags_Id;
            private DataColumn columnAlarmTypeOverride;
            public OnBoardAlarmTagDataTable() {
                this.TableName = "OnBoardAlarmTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn TagIDColumn { get { return this.columnTagID; } }
            public DataColumn TypeColumn { get { return this.columnType; } }
            public DataColumn AddressColumn { get { return this.columnAddress; } }
            public DataColumn HasWaveformColumn { get { return this.columnHasWaveform; } }
            public DataColumn On_StringColumn { get { return this.columnOn_String; } }
            public DataColumn Off_StringColumn { get { return this.columnOff_String; } }
            public DataColumn OnBoardAlarmTags_IdColumn { get { return this.columnOnBoardAlarmTags_Id; } }
            public DataColumn AlarmTypeOverrideColumn { get { return this.columnAlarmTypeOverride; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The container's key from index 0 goes into slot 6. For container 1, TagID T,
            /// HasWaveform false and AlarmTypeOverride 0, the row becomes T, Type, Address, false,
            /// On_String, Off_String, 1, 0.
            /// </summary>
            public OnBoardAlarmTagRow AddOnBoardAlarmTagRow(string TagID, string Type, string Address, bool HasWaveform, string On_String, string Off_String, OnBoardAlarmTagsRow parentOnBoardAlarmTagsRowByOnBoardAlarmTags_OnBoardAlarmTag, int AlarmTypeOverride) {
                OnBoardAlarmTagRow rowOnBoardAlarmTagRow = ((OnBoardAlarmTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TagID,
                        Type,
                        Address,
                        HasWaveform,
                        On_String,
                        Off_String,
                        null,
                        AlarmTypeOverride};
                if ((parentOnBoardAlarmTagsRowByOnBoardAlarmTags_OnBoardAlarmTag != null)) {
                    columnValuesArray[6] = parentOnBoardAlarmTagsRowByOnBoardAlarmTags_OnBoardAlarmTag[0];
                }
                rowOnBoardAlarmTagRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowOnBoardAlarmTagRow);
                return rowOnBoardAlarmTagRow;
            }

            public override DataTable Clone() {
                OnBoardAlarmTagDataTable cln = ((OnBoardAlarmTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new OnBoardAlarmTagDataTable(); }

            internal void InitVars() {
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnAddress = base.Columns["Address"];
                this.columnHasWaveform = base.Columns["HasWaveform"];
                this.columnOn_String = base.Columns["On_String"];
                this.columnOff_String = base.Columns["Off_String"];
                this.columnOnBoardAlarmTags_Id = base.Columns["OnBoardAlarmTags_Id"];
                this.columnAlarmTypeOverride = base.Columns["AlarmTypeOverride"];
            }

            /// <summary>
            /// No key is declared. The On_String and Off_String getters of this table throw on
            /// DBNull, unlike the CustomTag getters of the same name.
            /// </summary>
            private void InitClass() {
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnAddress = new DataColumn("Address", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnHasWaveform = new DataColumn("HasWaveform", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnHasWaveform);
                this.columnOn_String = new DataColumn("On_String", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOn_String);
                this.columnOff_String = new DataColumn("Off_String", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOff_String);
                this.columnOnBoardAlarmTags_Id = new DataColumn("OnBoardAlarmTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnOnBoardAlarmTags_Id);
                this.columnAlarmTypeOverride = new DataColumn("AlarmTypeOverride", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnAlarmTypeOverride);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OnBoardAlarmTagRow(builder); }

            protected override Type GetRowType() { return typeof(OnBoardAlarmTagRow); }
        }

        public partial class RealTimeTagsDataTable : TypedTableBase<RealTimeTagsRow> {

            /// <summary>
            /// RealTimeTags is the per-driver container for real-time tags.
            /// </summary>
            private DataColumn columnRealTimeTags_Id;
            private DataColumn columnDriver_Id;
            public RealTimeTagsDataTable() {
                this.TableName = "RealTimeTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn RealTimeTags_IdColumn { get { return this.columnRealTimeTags_Id; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Slot 1 takes the parent's Driver_Id from index 3. For driver 0, containers are
            /// numbered 0, 1 and so on by the table-wide counter.
            /// </summary>
            public RealTimeTagsRow AddRealTimeTagsRow(DriverRow parentDriverRowByDriver_RealTimeTags) {
                RealTimeTagsRow rowRealTimeTagsRow = ((RealTimeTagsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null};
                if ((parentDriverRowByDriver_RealTimeTags != null)) {
                    columnValuesArray[1] = parentDriverRowByDriver_RealTimeTags[3];
                }
                rowRealTimeTagsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRealTimeTagsRow);
                return rowRealTimeTagsRow;
            }

            public override DataTable Clone() {
                RealTimeTagsDataTable cln = ((RealTimeTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new RealTimeTagsDataTable(); }

            internal void InitVars() {
                this.columnRealTimeTags_Id = base.Columns["RealTimeTags_Id"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
            }

            /// <summary>
            /// RealTimeTags_Id is the primary key.
            /// </summary>
            private void InitClass() {
                this.columnRealTimeTags_Id = new DataColumn("RealTimeTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeTags_Id);
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnRealTimeTags_Id}, true));
                this.columnRealTimeTags_Id.AutoIncrement = true;
                this.columnRealTimeTags_Id.AllowDBNull = false;
                this.columnRealTimeTags_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RealTimeTagsRow(builder); }

            protected override Type GetRowType() { return typeof(RealTimeTagsRow); }
        }

        public partial class RealTimeTagDataTable : TypedTableBase<RealTimeTagRow> {

            /// <summary>
            /// Eleven columns. The parent key RealTimeTags_Id is at index 2, and this table's own
            /// RealTimeTag_Id is at index 10.
            /// </summary>
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnRealTimeTags_Id;
            private DataColumn columnAddress;
            private DataColumn columnEng_Full;
            private DataColumn columnDeadband;
            private DataColumn columnRaw_Zero;
            private DataColumn columnRaw_Full;
            private DataColumn columnEng_Zero;
            private DataColumn columnOverridden_Data_Type;
            private DataColumn columnRealTimeTag_Id;
            public RealTimeTagDataTable() {
                this.TableName = "RealTimeTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn TagIDColumn { get { return this.columnTagID; } }
            public DataColumn TypeColumn { get { return this.columnType; } }
            public DataColumn RealTimeTags_IdColumn { get { return this.columnRealTimeTags_Id; } }
            public DataColumn AddressColumn { get { return this.columnAddress; } }
            public DataColumn Eng_FullColumn { get { return this.columnEng_Full; } }
            public DataColumn DeadbandColumn { get { return this.columnDeadband; } }
            public DataColumn Raw_ZeroColumn { get { return this.columnRaw_Zero; } }
            public DataColumn Raw_FullColumn { get { return this.columnRaw_Full; } }
            public DataColumn Eng_ZeroColumn { get { return this.columnEng_Zero; } }
            public DataColumn Overridden_Data_TypeColumn { get { return this.columnOverridden_Data_Type; } }
            public DataColumn RealTimeTag_IdColumn { get { return this.columnRealTimeTag_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The container's key from index 0 goes into slot 2, and slot 10 stays null so
            /// RealTimeTag_Id auto-increments. With container 0, the first tag gets RealTimeTag_Id
            /// 0, which its PCBasedAlarmTag and TrendTag rows copy.
            /// </summary>
            public RealTimeTagRow AddRealTimeTagRow(string TagID, string Type, RealTimeTagsRow parentRealTimeTagsRowByRealTimeTags_RealTimeTag, string Address, string Eng_Full, string Deadband, string Raw_Zero, string Raw_Full, string Eng_Zero, string Overridden_Data_Type) {
                RealTimeTagRow rowRealTimeTagRow = ((RealTimeTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TagID,
                        Type,
                        null,
                        Address,
                        Eng_Full,
                        Deadband,
                        Raw_Zero,
                        Raw_Full,
                        Eng_Zero,
                        Overridden_Data_Type,
                        null};
                // A null container leaves slot 2 DBNull. The tag can still own alarm and trend
                // rows through its own key.
                if ((parentRealTimeTagsRowByRealTimeTags_RealTimeTag != null)) {
                    columnValuesArray[2] = parentRealTimeTagsRowByRealTimeTags_RealTimeTag[0];
                }
                rowRealTimeTagRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRealTimeTagRow);
                return rowRealTimeTagRow;
            }

            public override DataTable Clone() {
                RealTimeTagDataTable cln = ((RealTimeTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new RealTimeTagDataTable(); }

            internal void InitVars() {
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnRealTimeTags_Id = base.Columns["RealTimeTags_Id"];
                this.columnAddress = base.Columns["Address"];
                this.columnEng_Full = base.Columns["Eng_Full"];
                this.columnDeadband = base.Columns["Deadband"];
                this.columnRaw_Zero = base.Columns["Raw_Zero"];
                this.columnRaw_Full = base.Columns["Raw_Full"];
                this.columnEng_Zero = base.Columns["Eng_Zero"];
                this.columnOverridden_Data_Type = base.Columns["Overridden_Data_Type"];
                this.columnRealTimeTag_Id = base.Columns["RealTimeTag_Id"];
            }

            /// <summary>
            /// The range and deadband values (Eng_Full, Deadband, Raw_Zero, Raw_Full, Eng_Zero) are
            /// all strings. This table does no numeric parsing, and their getters return empty for
            /// DBNull.
            /// </summary>
            private void InitClass() {
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnRealTimeTags_Id = new DataColumn("RealTimeTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeTags_Id);
                this.columnAddress = new DataColumn("Address", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnEng_Full = new DataColumn("Eng_Full", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEng_Full);
                this.columnDeadband = new DataColumn("Deadband", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDeadband);
                this.columnRaw_Zero = new DataColumn("Raw_Zero", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnRaw_Zero);
                this.columnRaw_Full = new DataColumn("Raw_Full", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnRaw_Full);
                this.columnEng_Zero = new DataColumn("Eng_Zero", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEng_Zero);
                this.columnOverridden_Data_Type = new DataColumn("Overridden_Data_Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOverridden_Data_Type);
                this.columnRealTimeTag_Id = new DataColumn("RealTimeTag_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeTag_Id);
                // RealTimeTag_Id is the primary key; it auto-increments and rejects DBNull.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnRealTimeTag_Id}, true));
                this.columnRealTimeTag_Id.AutoIncrement = true;
                this.columnRealTimeTag_Id.AllowDBNull = false;
                this.columnRealTimeTag_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RealTimeTagRow(builder); }

            protected override Type GetRowType() { return typeof(RealTimeTagRow); }
        }

        public partial class PCBasedAlarmTagDataTable : TypedTableBase<PCBasedAlarmTagRow> {

            /// <summary>
            /// PCBasedAlarmTag stores alarm strings and an int override for one real-time tag.
            /// </summary>
            private DataColumn columnOn_String;
            private DataColumn columnOff_String;
            private DataColumn columnAlarmTypeOverride;
            private DataColumn columnRealTimeTag_Id;
            public PCBasedAlarmTagDataTable() {
                this.TableName = "PCBasedAlarmTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn On_StringColumn { get { return this.columnOn_String; } }
            public DataColumn Off_StringColumn { get { return this.columnOff_String; } }
            public DataColumn AlarmTypeOverrideColumn { get { return this.columnAlarmTypeOverride; } }
            public DataColumn RealTimeTag_IdColumn { get { return this.columnRealTimeTag_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The tag's RealTimeTag_Id from index 10 is copied into slot 3. For tag 4 and
            /// AlarmTypeOverride 2, the row is On_String, Off_String, 2, 4.
            /// </summary>
            public PCBasedAlarmTagRow AddPCBasedAlarmTagRow(RealTimeTagRow parentRealTimeTagRowByRealTimeTag_PCBasedAlarmTag, string On_String, string Off_String, int AlarmTypeOverride) {
                PCBasedAlarmTagRow rowPCBasedAlarmTagRow = ((PCBasedAlarmTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        On_String,
                        Off_String,
                        AlarmTypeOverride,
                        null};
                if ((parentRealTimeTagRowByRealTimeTag_PCBasedAlarmTag != null)) {
                    columnValuesArray[3] = parentRealTimeTagRowByRealTimeTag_PCBasedAlarmTag[10];
                }
                rowPCBasedAlarmTagRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPCBasedAlarmTagRow);
                return rowPCBasedAlarmTagRow;
            }

            public override DataTable Clone() {
                PCBasedAlarmTagDataTable cln = ((PCBasedAlarmTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new PCBasedAlarmTagDataTable(); }

            internal void InitVars() {
                this.columnOn_String = base.Columns["On_String"];
                this.columnOff_String = base.Columns["Off_String"];
                this.columnAlarmTypeOverride = base.Columns["AlarmTypeOverride"];
                this.columnRealTimeTag_Id = base.Columns["RealTimeTag_Id"];
            }

            /// <summary>
            /// No key is declared, so a real-time tag may have several PC-based alarm rows.
            /// </summary>
            private void InitClass() {
                this.columnOn_String = new DataColumn("On_String", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOn_String);
                this.columnOff_String = new DataColumn("Off_String", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOff_String);
                this.columnAlarmTypeOverride = new DataColumn("AlarmTypeOverride", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnAlarmTypeOverride);
                this.columnRealTimeTag_Id = new DataColumn("RealTimeTag_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeTag_Id);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PCBasedAlarmTagRow(builder); }

            protected override Type GetRowType() { return typeof(PCBasedAlarmTagRow); }
        }

        public partial class TrendTagDataTable : TypedTableBase<TrendTagRow> {

            /// <summary>
            /// TrendTag stores one TrendTypes string per row under a real-time tag.
            /// </summary>
            private DataColumn columnTrendTypes;
            private DataColumn columnRealTimeTag_Id;
            public TrendTagDataTable() {
                this.TableName = "TrendTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn TrendTypesColumn { get { return this.columnTrendTypes; } }
            public DataColumn RealTimeTag_IdColumn { get { return this.columnRealTimeTag_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Slot 1 gets the tag's RealTimeTag_Id from index 10, and slot 0 holds TrendTypes.
            /// </summary>
            public TrendTagRow AddTrendTagRow(RealTimeTagRow parentRealTimeTagRowByRealTimeTag_TrendTag, string TrendTypes) {
                TrendTagRow rowTrendTagRow = ((TrendTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TrendTypes,
                        null};
                if ((parentRealTimeTagRowByRealTimeTag_TrendTag != null)) {
                    columnValuesArray[1] = parentRealTimeTagRowByRealTimeTag_TrendTag[10];
                }
                rowTrendTagRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTrendTagRow);
                return rowTrendTagRow;
            }

            public override DataTable Clone() {
                TrendTagDataTable cln = ((TrendTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new TrendTagDataTable(); }

            internal void InitVars() {
                this.columnTrendTypes = base.Columns["TrendTypes"];
                this.columnRealTimeTag_Id = base.Columns["RealTimeTag_Id"];
            }

            /// <summary>
            /// TrendTypes is a single string. Any list format inside it is not parsed here.
            /// </summary>
            private void InitClass() {
                this.columnTrendTypes = new DataColumn("TrendTypes", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTrendTypes);
                this.columnRealTimeTag_Id = new DataColumn("RealTimeTag_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeTag_Id);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TrendTagRow(builder); }

            protected override Type GetRowType() { return typeof(TrendTagRow); }
        }

        public partial class ResetTagsDataTable : TypedTableBase<ResetTagsRow> {

            /// <summary>
            /// ResetTags is the per-driver container for reset tags.
            /// </summary>
            private DataColumn columnResetTags_Id;
            private DataColumn columnDriver_Id;
            public ResetTagsDataTable() {
                this.TableName = "ResetTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ResetTags_IdColumn { get { return this.columnResetTags_Id; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The parent's Driver_Id from index 3 fills slot 1, and slot 0 auto-increments.
            /// </summary>
            public ResetTagsRow AddResetTagsRow(DriverRow parentDriverRowByDriver_ResetTags) {
                ResetTagsRow rowResetTagsRow = ((ResetTagsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null};
                if ((parentDriverRowByDriver_ResetTags != null)) {
                    columnValuesArray[1] = parentDriverRowByDriver_ResetTags[3];
                }
                rowResetTagsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowResetTagsRow);
                return rowResetTagsRow;
            }

            public override DataTable Clone() {
                ResetTagsDataTable cln = ((ResetTagsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ResetTagsDataTable(); }

            internal void InitVars() {
                this.columnResetTags_Id = base.Columns["ResetTags_Id"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
            }

            /// <summary>
            /// ResetTags_Id is the primary key that ResetTag rows copy.
            /// </summary>
            private void InitClass() {
                this.columnResetTags_Id = new DataColumn("ResetTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnResetTags_Id);
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnResetTags_Id}, true));
                this.columnResetTags_Id.AutoIncrement = true;
                this.columnResetTags_Id.AllowDBNull = false;
                this.columnResetTags_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ResetTagsRow(builder); }

            protected override Type GetRowType() { return typeof(ResetTagsRow); }
        }

        public partial class ResetTagDataTable : TypedTableBase<ResetTagRow> {

            /// <summary>
            /// Five columns, with the hidden ResetTags_Id at index 3 and Overridden_Data_Type last.
            /// </summary>
            private DataColumn columnCommand;
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnResetTags_Id;
            private DataColumn columnOverridden_Data_Type;
            public ResetTagDataTable() {
                this.TableName = "ResetTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn CommandColumn { get { return this.columnCommand; } }
            public DataColumn TagIDColumn { get { return this.columnTagID; } }
            public DataColumn TypeColumn { get { return this.columnType; } }
            public DataColumn ResetTags_IdColumn { get { return this.columnResetTags_Id; } }
            public DataColumn Overridden_Data_TypeColumn { get { return this.columnOverridden_Data_Type; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The container argument is at position 4, and its ResetTags_Id from index 0 is
            /// written into slot 3. For container 0 the row becomes Command, TagID, Type, 0,
            /// Overridden_Data_Type.
            /// </summary>
            public ResetTagRow AddResetTagRow(string Command, string TagID, string Type, ResetTagsRow parentResetTagsRowByResetTags_ResetTag, string Overridden_Data_Type) {
                ResetTagRow rowResetTagRow = ((ResetTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Command,
                        TagID,
                        Type,
                        null,
                        Overridden_Data_Type};
                if ((parentResetTagsRowByResetTags_ResetTag != null)) {
                    columnValuesArray[3] = parentResetTagsRowByResetTags_ResetTag[0];
                }
                rowResetTagRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowResetTagRow);
                return rowResetTagRow;
            }

            public override DataTable Clone() {
                ResetTagDataTable cln = ((ResetTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ResetTagDataTable(); }

            internal void InitVars() {
                this.columnCommand = base.Columns["Command"];
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnResetTags_Id = base.Columns["ResetTags_Id"];
                this.columnOverridden_Data_Type = base.Columns["Overridden_Data_Type"];
            }

            /// <summary>
            /// No key is declared. Only Overridden_Data_Type has an empty-string getter for DBNull.
            /// </summary>
            private void InitClass() {
                this.columnCommand = new DataColumn("Command", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCommand);
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnResetTags_Id = new DataColumn("ResetTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnResetTags_Id);
                this.columnOverridden_Data_Type = new DataColumn("Overridden_Data_Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOverridden_Data_Type);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ResetTagRow(builder); }

            protected override Type GetRowType() { return typeof(ResetTagRow); }
        }

        public partial class DeviceParameterDataTable : TypedTableBase<DeviceParameterRow> {

            /// <summary>
            /// DeviceParameter stores a driver's named values, with a flag and a source string.
            /// </summary>
            private DataColumn columnName;
            private DataColumn columnValue;
            private DataColumn columnUserDefined;
            private DataColumn columnSource;
            private DataColumn columnDriver_Id;
            public DeviceParameterDataTable() {
                this.TableName = "DeviceParameter";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn ValueColumn { get { return this.columnValue; } }
            public DataColumn UserDefinedColumn { get { return this.columnUserDefined; } }
            public DataColumn SourceColumn { get { return this.columnSource; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The parent's Driver_Id from index 3 lands in slot 4, after Name, Value, UserDefined
            /// and Source. For driver 1, UserDefined true gives Name, Value, true, Source, 1.
            /// </summary>
            public DeviceParameterRow AddDeviceParameterRow(DriverRow parentDriverRowByDriver_DeviceParameter, string Name, string Value, bool UserDefined, string Source) {
                DeviceParameterRow rowDeviceParameterRow = ((DeviceParameterRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Name,
                        Value,
                        UserDefined,
                        Source,
                        null};
                if ((parentDriverRowByDriver_DeviceParameter != null)) {
                    columnValuesArray[4] = parentDriverRowByDriver_DeviceParameter[3];
                }
                rowDeviceParameterRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDeviceParameterRow);
                return rowDeviceParameterRow;
            }

            public override DataTable Clone() {
                DeviceParameterDataTable cln = ((DeviceParameterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new DeviceParameterDataTable(); }

            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
                this.columnUserDefined = base.Columns["UserDefined"];
                this.columnSource = base.Columns["Source"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
            }

            /// <summary>
            /// No key is declared, so duplicate parameter names per driver are kept.
            /// </summary>
            private void InitClass() {
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnUserDefined = new DataColumn("UserDefined", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnUserDefined);
                this.columnSource = new DataColumn("Source", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSource);
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DeviceParameterRow(builder); }

            protected override Type GetRowType() { return typeof(DeviceParameterRow); }
        }

        public partial class DeviceParameterDefaultsDataTable : TypedTableBase<DeviceParameterDefaultsRow> {

            /// <summary>
            /// DeviceParameterDefaults groups name-value strings into sections per driver.
            /// </summary>
            private DataColumn columnSection;
            private DataColumn columnName;
            private DataColumn columnValue;
            private DataColumn columnDriver_Id;
            public DeviceParameterDefaultsDataTable() {
                this.TableName = "DeviceParameterDefaults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn SectionColumn { get { return this.columnSection; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn ValueColumn { get { return this.columnValue; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The parent's Driver_Id from index 3 goes into slot 3, after Section, Name and Value.
            /// </summary>
            public DeviceParameterDefaultsRow AddDeviceParameterDefaultsRow(DriverRow parentDriverRowByDriver_DeviceParameterDefaults, string Section, string Name, string Value) {
                DeviceParameterDefaultsRow rowDeviceParameterDefaultsRow = ((DeviceParameterDefaultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Section,
                        Name,
                        Value,
                        null};
                if ((parentDriverRowByDriver_DeviceParameterDefaults != null)) {
                    columnValuesArray[3] = parentDriverRowByDriver_DeviceParameterDefaults[3];
                }
                rowDeviceParameterDefaultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDeviceParameterDefaultsRow);
                return rowDeviceParameterDefaultsRow;
            }

            public override DataTable Clone() {
                DeviceParameterDefaultsDataTable cln = ((DeviceParameterDefaultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new DeviceParameterDefaultsDataTable(); }

            internal void InitVars() {
                this.columnSection = base.Columns["Section"];
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
            }

            /// <summary>
            /// No key is declared. Section plus Name is not forced to be unique.
            /// </summary>
            private void InitClass() {
                this.columnSection = new DataColumn("Section", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSection);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DeviceParameterDefaultsRow(builder); }

            protected override Type GetRowType() { return typeof(DeviceParameterDefaultsRow); }
        }

        public partial class FunctionalAddressingDataTable : TypedTableBase<FunctionalAddressingRow> {

            /// <summary>
            /// FunctionalAddressing holds per-tag code strings for a driver.
            /// </summary>
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnOption;
            private DataColumn columnCodeBody;
            private DataColumn columnReturnStatement;
            private DataColumn columnVariablesUsed;
            private DataColumn columnDriver_Id;
            public FunctionalAddressingDataTable() {
                this.TableName = "FunctionalAddressing";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn TagIDColumn { get { return this.columnTagID; } }
            public DataColumn TypeColumn { get { return this.columnType; } }
            public DataColumn OptionColumn { get { return this.columnOption; } }
            public DataColumn CodeBodyColumn { get { return this.columnCodeBody; } }
            public DataColumn ReturnStatementColumn { get { return this.columnReturnStatement; } }
            public DataColumn VariablesUsedColumn { get { return this.columnVariablesUsed; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The parent's Driver_Id from index 3 is copied into slot 6, after the six string
            /// arguments in column order.
            /// </summary>
            public FunctionalAddressingRow AddFunctionalAddressingRow(DriverRow parentDriverRowByDriver_FunctionalAddressing, string TagID, string Type, string Option, string CodeBody, string ReturnStatement, string VariablesUsed) {
                FunctionalAddressingRow rowFunctionalAddressingRow = ((FunctionalAddressingRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TagID,
                        Type,
                        Option,
                        CodeBody,
                        ReturnStatement,
                        VariablesUsed,
                        null};
                if ((parentDriverRowByDriver_FunctionalAddressing != null)) {
                    columnValuesArray[6] = parentDriverRowByDriver_FunctionalAddressing[3];
                }
                rowFunctionalAddressingRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFunctionalAddressingRow);
                return rowFunctionalAddressingRow;
            }

            public override DataTable Clone() {
                FunctionalAddressingDataTable cln = ((FunctionalAddressingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new FunctionalAddressingDataTable(); }

            internal void InitVars() {
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnOption = base.Columns["Option"];
                this.columnCodeBody = base.Columns["CodeBody"];
                this.columnReturnStatement = base.Columns["ReturnStatement"];
                this.columnVariablesUsed = base.Columns["VariablesUsed"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
            }

            /// <summary>
            /// CodeBody, ReturnStatement and VariablesUsed are stored as plain strings. Nothing in
            /// this table parses or runs them.
            /// </summary>
            private void InitClass() {
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnOption = new DataColumn("Option", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOption);
                this.columnCodeBody = new DataColumn("CodeBody", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCodeBody);
                this.columnReturnStatement = new DataColumn("ReturnStatement", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnReturnStatement);
                this.columnVariablesUsed = new DataColumn("VariablesUsed", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnVariablesUsed);
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FunctionalAddressingRow(builder); }

            protected override Type GetRowType() { return typeof(FunctionalAddressingRow); }
        }

        public partial class VariableDataTable : TypedTableBase<VariableRow> {

            /// <summary>
            /// Variable stores per-driver variables with a validation pattern string and help text.
            /// </summary>
            private DataColumn columnName;
            private DataColumn columnDescription;
            private DataColumn columnValRegEx;
            private DataColumn columnValue;
            private DataColumn columnHelpText;
            private DataColumn columnDriver_Id;
            public VariableDataTable() {
                this.TableName = "Variable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public DataColumn ValRegExColumn { get { return this.columnValRegEx; } }
            public DataColumn ValueColumn { get { return this.columnValue; } }
            public DataColumn HelpTextColumn { get { return this.columnHelpText; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The parent's Driver_Id from index 3 fills slot 5, after Name, Description, ValRegEx,
            /// Value and HelpText.
            /// </summary>
            public VariableRow AddVariableRow(DriverRow parentDriverRowByDriver_Variable, string Name, string Description, string ValRegEx, string Value, string HelpText) {
                VariableRow rowVariableRow = ((VariableRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Name,
                        Description,
                        ValRegEx,
                        Value,
                        HelpText,
                        null};
                if ((parentDriverRowByDriver_Variable != null)) {
                    columnValuesArray[5] = parentDriverRowByDriver_Variable[3];
                }
                rowVariableRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVariableRow);
                return rowVariableRow;
            }

            public override DataTable Clone() {
                VariableDataTable cln = ((VariableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new VariableDataTable(); }

            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnValRegEx = base.Columns["ValRegEx"];
                this.columnValue = base.Columns["Value"];
                this.columnHelpText = base.Columns["HelpText"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
            }

            /// <summary>
            /// ValRegEx is only stored; nothing in this class applies it to Value.
            /// </summary>
            private void InitClass() {
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnValRegEx = new DataColumn("ValRegEx", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValRegEx);
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnHelpText = new DataColumn("HelpText", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnHelpText);
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new VariableRow(builder); }

            protected override Type GetRowType() { return typeof(VariableRow); }
        }

        public partial class ProjectRow : DataRow {

            /// <summary>
            /// Cached once in the constructor so each accessor reaches its columns without a name
            /// lookup. A row keeps the table that built it for its whole life.
            /// </summary>
            private ProjectDataTable tableProject;

            /// <summary>
            /// The cast succeeds because only ProjectDataTable.NewRowFromBuilder constructs
            /// ProjectRow.
            /// </summary>
            internal ProjectRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableProject = ((ProjectDataTable)(this.Table));
            }

            /// <summary>
            /// When the cell holds DBNull, the cast throws InvalidCastException, which is rethrown
            /// as StrongTypingException naming the column. AddProjectRow always sets Locked, so
            /// this mainly affects rows loaded without that element.
            /// </summary>
            public bool Locked {
                get {
                    try { return ((bool)(this[this.tableProject.LockedColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Locked\' in table \'Project\' is DBNull.", e); }
                }
                // Assigning goes through the DataRow indexer, so the column type and the table's
                // constraints are checked on each set.
                set { this[this.tableProject.LockedColumn] = value; }
            }

            /// <summary>
            /// Same DBNull rule as Locked: an unset description throws instead of returning null or
            /// empty.
            /// </summary>
            public string ProjectDescription {
                get {
                    try { return ((string)(this[this.tableProject.ProjectDescriptionColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ProjectDescription\' in table \'Project\' is DBNull.", e); }
                }
                set { this[this.tableProject.ProjectDescriptionColumn] = value; }
            }

            public string ProjectDisplayName {
                get {
                    try { return ((string)(this[this.tableProject.ProjectDisplayNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ProjectDisplayName\' in table \'Project\' is DBNull.", e); }
                }
                set { this[this.tableProject.ProjectDisplayNameColumn] = value; }
            }

            public string ProjectName {
                get {
                    try { return ((string)(this[this.tableProject.ProjectNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ProjectName\' in table \'Project\' is DBNull.", e); }
                }
                set { this[this.tableProject.ProjectNameColumn] = value; }
            }

            public string UnitTemplateName {
                get {
                    try { return ((string)(this[this.tableProject.UnitTemplateNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'UnitTemplateName\' in table \'Project\' is DBNull.", e); }
                }
                set { this[this.tableProject.UnitTemplateNameColumn] = value; }
            }

            /// <summary>
            /// There is no try block here. A stored project cannot hold DBNull in Project_Id
            /// because AllowDBNull is false and NewRow assigns the auto-increment value.
            /// </summary>
            public int Project_Id {
                get {
                    return ((int)(this[this.tableProject.Project_IdColumn]));
                }
                // Changing the key cascades to the Project_Id of every child row in the Project
                // relations through the foreign keys' default update rule. It throws if the new
                // value is already used by another project.
                set { this[this.tableProject.Project_IdColumn] = value; }
            }

            /// <summary>
            /// ChildRelations returns null for an unknown name, and the check turns that into an
            /// empty array instead of passing null to GetChildRows. Otherwise the returned array is
            /// created with the child table's row type, so the cast to CustomTagsRow[] holds.
            /// </summary>
            public CustomTagsRow[] GetCustomTagsRows() {
                if ((this.Table.ChildRelations["FK_Project_CustomTags"] == null)) { return new CustomTagsRow[0]; }
                else { return ((CustomTagsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Project_CustomTags"]))); }
            }

            /// <summary>
            /// Returns the CustomUnits containers whose Project_Id equals this project's key. For
            /// project 0 that is every container added with this row as parent.
            /// </summary>
            public CustomUnitsRow[] GetCustomUnitsRows() {
                if ((this.Table.ChildRelations["FK_Project_CustomUnits"] == null)) { return new CustomUnitsRow[0]; }
                else { return ((CustomUnitsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Project_CustomUnits"]))); }
            }

            /// <summary>
            /// Uses the relation name exactly as declared in Projects.InitClass; a different
            /// spelling would find no relation and return an empty array.
            /// </summary>
            public UnitTemplateRow[] GetUnitTemplateRows() {
                if ((this.Table.ChildRelations["FK_Project_UnitTempate"] == null)) { return new UnitTemplateRow[0]; }
                else { return ((UnitTemplateRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Project_UnitTempate"]))); }
            }

            /// <summary>
            /// Because Project_Id is part of TagDisplayName's primary key, the result holds at most
            /// one row for each Type and TagID pair.
            /// </summary>
            public TagDisplayNameRow[] GetTagDisplayNameRows() {
                if ((this.Table.ChildRelations["Project_TagDisplayName"] == null)) { return new TagDisplayNameRow[0]; }
                else { return ((TagDisplayNameRow[])(base.GetChildRows(this.Table.ChildRelations["Project_TagDisplayName"]))); }
            }

            /// <summary>
            /// Returns parameters in the order the relation finds them; duplicates by name are all
            /// included.
            /// </summary>
            public ProjectParameterRow[] GetProjectParameterRows() {
                if ((this.Table.ChildRelations["Project_ProjectParameter"] == null)) { return new ProjectParameterRow[0]; }
                else { return ((ProjectParameterRow[])(base.GetChildRows(this.Table.ChildRelations["Project_ProjectParameter"]))); }
            }

            /// <summary>
            /// This is the entry point to the device branch of the tree.
            /// </summary>
            public DeviceProfilesRow[] GetDeviceProfilesRows() {
                if ((this.Table.ChildRelations["Project_DeviceProfiles"] == null)) { return new DeviceProfilesRow[0]; }
                else { return ((DeviceProfilesRow[])(base.GetChildRows(this.Table.ChildRelations["Project_DeviceProfiles"]))); }
            }

        }

        public partial class VersionRow : DataRow {

            private VersionDataTable tableVersion;

            internal VersionRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableVersion = ((VersionDataTable)(this.Table));
            }

            /// <summary>
            /// Throws StrongTypingException if ProductVersion was never set, for example when
            /// AddVersionRow was given null.
            /// </summary>
            public string ProductVersion {
                get {
                    try { return ((string)(this[this.tableVersion.ProductVersionColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ProductVersion\' in table \'Version\' is DBNull.", e); }
                }
                set { this[this.tableVersion.ProductVersionColumn] = value; }
            }

            public string FileVersion {
                get {
                    try { return ((string)(this[this.tableVersion.FileVersionColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'FileVersion\' in table \'Version\' is DBNull.", e); }
                }
                set { this[this.tableVersion.FileVersionColumn] = value; }
            }

        }

        public partial class CustomTagsRow : DataRow {

            /// <summary>
            /// No table field is cached because the row exposes no column accessors, only its child
            /// lookup.
            /// </summary>
            internal CustomTagsRow(DataRowBuilder rb) : 
                    base(rb) {
            }

            /// <summary>
            /// Returns member tags whose CustomTags_Id equals this container's key, typed as
            /// CustomTagRow[] because the child table overrides GetRowType.
            /// </summary>
            public CustomTagRow[] GetCustomTagRows() {
                if ((this.Table.ChildRelations["FK_CustomTags_CustomTag"] == null)) { return new CustomTagRow[0]; }
                else { return ((CustomTagRow[])(base.GetChildRows(this.Table.ChildRelations["FK_CustomTags_CustomTag"]))); }
            }

        }

        public partial class CustomTagRow : DataRow {

            /// <summary>
            /// Cached so the thirty accessors below read their columns directly.
            /// </summary>
            private CustomTagDataTable tableCustomTag;

            internal CustomTagRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustomTag = ((CustomTagDataTable)(this.Table));
            }

            /// <summary>
            /// Like most accessors here, this throws StrongTypingException for DBNull rather than
            /// returning null.
            /// </summary>
            public string TagDisplayName {
                get {
                    try { return ((string)(this[this.tableCustomTag.TagDisplayNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagDisplayName\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.TagDisplayNameColumn] = value; }
            }

            public string CitectFormat {
                get {
                    try { return ((string)(this[this.tableCustomTag.CitectFormatColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'CitectFormat\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.CitectFormatColumn] = value; }
            }

            public string DataType {
                get {
                    try { return ((string)(this[this.tableCustomTag.DataTypeColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'DataType\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.DataTypeColumn] = value; }
            }

            public string TagDescription {
                get {
                    try { return ((string)(this[this.tableCustomTag.TagDescriptionColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagDescription\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.TagDescriptionColumn] = value; }
            }

            /// <summary>
            /// The cell holds a boxed short, so the cast to short succeeds; only DBNull makes it
            /// fail.
            /// </summary>
            public short EngUnits {
                get {
                    try { return ((short)(this[this.tableCustomTag.EngUnitsColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'EngUnits\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.EngUnitsColumn] = value; }
            }

            public string IECTagName {
                get {
                    try { return ((string)(this[this.tableCustomTag.IECTagNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'IECTagName\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.IECTagNameColumn] = value; }
            }

            /// <summary>
            /// Priority is an int cell. A row whose Priority was never set throws on read.
            /// </summary>
            public int Priority {
                get {
                    try { return ((int)(this[this.tableCustomTag.PriorityColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Priority\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.PriorityColumn] = value; }
            }

            public string ShortName {
                get {
                    try { return ((string)(this[this.tableCustomTag.ShortNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ShortName\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.ShortNameColumn] = value; }
            }

            public string TagName {
                get {
                    try { return ((string)(this[this.tableCustomTag.TagNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagName\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.TagNameColumn] = value; }
            }

            /// <summary>
            /// TagID is neither required nor unique in this table, so several custom tags may share
            /// one id.
            /// </summary>
            public string TagID {
                get {
                    try { return ((string)(this[this.tableCustomTag.TagIDColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagID\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.TagIDColumn] = value; }
            }

            public string Eng_TagDisplayName {
                get {
                    try { return ((string)(this[this.tableCustomTag.Eng_TagDisplayNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Eng_TagDisplayName\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.Eng_TagDisplayNameColumn] = value; }
            }

            public string Eng_TagDescription {
                get {
                    try { return ((string)(this[this.tableCustomTag.Eng_TagDescriptionColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Eng_TagDescription\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.Eng_TagDescriptionColumn] = value; }
            }

            /// <summary>
            /// DBNull makes this throw; there is no IsNull helper for this column.
            /// </summary>
            public bool IgnoreConv {
                get {
                    try { return ((bool)(this[this.tableCustomTag.IgnoreConvColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'IgnoreConv\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.IgnoreConvColumn] = value; }
            }

            /// <summary>
            /// Each metadata getter casts its int cell and fails only on DBNull. The seven RT
            /// fields and six OB fields behave the same way.
            /// </summary>
            public int RTMetadataField1 {
                get {
                    try { return ((int)(this[this.tableCustomTag.RTMetadataField1Column])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'RTMetadataField1\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.RTMetadataField1Column] = value; }
            }

            public int RTMetadataField2 {
                get {
                    try { return ((int)(this[this.tableCustomTag.RTMetadataField2Column])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'RTMetadataField2\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.RTMetadataField2Column] = value; }
            }

            public int RTMetadataField3 {
                get {
                    try { return ((int)(this[this.tableCustomTag.RTMetadataField3Column])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'RTMetadataField3\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.RTMetadataField3Column] = value; }
            }

            public int RTMetadataField4 {
                get {
                    try { return ((int)(this[this.tableCustomTag.RTMetadataField4Column])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'RTMetadataField4\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.RTMetadataField4Column] = value; }
            }

            public int RTMetadataField5 {
                get {
                    try { return ((int)(this[this.tableCustomTag.RTMetadataField5Column])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'RTMetadataField5\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.RTMetadataField5Column] = value; }
            }

            public int RTMetadataField6 {
                get {
                    try { return ((int)(this[this.tableCustomTag.RTMetadataField6Column])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'RTMetadataField6\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.RTMetadataField6Column] = value; }
            }

            public int RTMetadataField7 {
                get {
                    try { return ((int)(this[this.tableCustomTag.RTMetadataField7Column])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'RTMetadataField7\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.RTMetadataField7Column] = value; }
            }

            public int OBMetadataField1 {
                get {
                    try { return ((int)(this[this.tableCustomTag.OBMetadataField1Column])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'OBMetadataField1\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.OBMetadataField1Column] = value; }
            }

            public int OBMetadataField2 {
                get {
                    try { return ((int)(this[this.tableCustomTag.OBMetadataField2Column])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'OBMetadataField2\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.OBMetadataField2Column] = value; }
            }

            public int OBMetadataField3 {
                get {
                    try { return ((int)(this[this.tableCustomTag.OBMetadataField3Column])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'OBMetadataField3\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.OBMetadataField3Column] = value; }
            }

            public int OBMetadataField4 {
                get {
                    try { return ((int)(this[this.tableCustomTag.OBMetadataField4Column])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'OBMetadataField4\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.OBMetadataField4Column] = value; }
            }

            public int OBMetadataField5 {
                get {
                    try { return ((int)(this[this.tableCustomTag.OBMetadataField5Column])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'OBMetadataField5\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.OBMetadataField5Column] = value; }
            }

            public int OBMetadataField6 {
                get {
                    try { return ((int)(this[this.tableCustomTag.OBMetadataField6Column])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'OBMetadataField6\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.OBMetadataField6Column] = value; }
            }

            /// <summary>
            /// Returns string.Empty for DBNull instead of throwing, so a caller cannot tell an
            /// unset value from an empty one. The setter writes whatever it is given.
            /// </summary>
            public string On_String {
                get {
                    if (this.IsNull(this.tableCustomTag.On_StringColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableCustomTag.On_StringColumn])); }
                }
                set { this[this.tableCustomTag.On_StringColumn] = value; }
            }

            /// <summary>
            /// Same empty-string rule as On_String.
            /// </summary>
            public string Off_String {
                get {
                    if (this.IsNull(this.tableCustomTag.Off_StringColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableCustomTag.Off_StringColumn])); }
                }
                set { this[this.tableCustomTag.Off_StringColumn] = value; }
            }

            /// <summary>
            /// Type is read strictly and throws on DBNull, even though the two strings just above
            /// are lenient.
            /// </summary>
            public string Type {
                get {
                    try { return ((string)(this[this.tableCustomTag.TypeColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Type\' in table \'CustomTag\' is DBNull.", e); }
                }
                set { this[this.tableCustomTag.TypeColumn] = value; }
            }

        }

        public partial class CustomUnitsRow : DataRow {

            /// <summary>
            /// The container row needs no cached table because it has no accessors of its own.
            /// </summary>
            internal CustomUnitsRow(DataRowBuilder rb) : 
                    base(rb) {
            }

            /// <summary>
            /// Returns the units whose CustomUnits_Id equals this container's key; it is empty if
            /// none were added with this parent.
            /// </summary>
            public CustomUnitRow[] GetCustomUnitRows() {
                if ((this.Table.ChildRelations["FK_CustomUnits_CustomUnit"] == null)) { return new CustomUnitRow[0]; }
                else { return ((CustomUnitRow[])(base.GetChildRows(this.Table.ChildRelations["FK_CustomUnits_CustomUnit"]))); }
            }

        }

        public partial class CustomUnitRow : DataRow {

            /// <summary>
            /// Cached so the six accessors avoid name lookups.
            /// </summary>
            private CustomUnitDataTable tableCustomUnit;

            internal CustomUnitRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustomUnit = ((CustomUnitDataTable)(this.Table));
            }

            /// <summary>
            /// Id is just a short data value here, not the row's key; two units in one container
            /// may share it.
            /// </summary>
            public short Id {
                get {
                    try { return ((short)(this[this.tableCustomUnit.IdColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Id\' in table \'CustomUnit\' is DBNull.", e); }
                }
                set { this[this.tableCustomUnit.IdColumn] = value; }
            }

            public short BaseUnitId {
                get {
                    try { return ((short)(this[this.tableCustomUnit.BaseUnitIdColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'BaseUnitId\' in table \'CustomUnit\' is DBNull.", e); }
                }
                set { this[this.tableCustomUnit.BaseUnitIdColumn] = value; }
            }

            public string Name {
                get {
                    try { return ((string)(this[this.tableCustomUnit.NameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Name\' in table \'CustomUnit\' is DBNull.", e); }
                }
                set { this[this.tableCustomUnit.NameColumn] = value; }
            }

            public string DisplayName {
                get {
                    try { return ((string)(this[this.tableCustomUnit.DisplayNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'DisplayName\' in table \'CustomUnit\' is DBNull.", e); }
                }
                set { this[this.tableCustomUnit.DisplayNameColumn] = value; }
            }

            /// <summary>
            /// The cell holds a double. A row whose Multiplier was never set throws
            /// StrongTypingException.
            /// </summary>
            public double Multiplier {
                get {
                    try { return ((double)(this[this.tableCustomUnit.MultiplierColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Multiplier\' in table \'CustomUnit\' is DBNull.", e); }
                }
                set { this[this.tableCustomUnit.MultiplierColumn] = value; }
            }

            public double Offset {
                get {
                    try { return ((double)(this[this.tableCustomUnit.OffsetColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Offset\' in table \'CustomUnit\' is DBNull.", e); }
                }
                set { this[this.tableCustomUnit.OffsetColumn] = value; }
            }

        }

        public partial class UnitTemplateRow : DataRow {

            /// <summary>
            /// UnitTemplate rows only expose their two child lookups.
            /// </summary>
            internal UnitTemplateRow(DataRowBuilder rb) : 
                    base(rb) {
            }

            /// <summary>
            /// Returns the base-to-selected unit pairs of this template.
            /// </summary>
            public UnitTemplateUnitRow[] GetUnitTemplateUnitRows() {
                if ((this.Table.ChildRelations["FK_UnitTemplate_UnitTemplateUnit"] == null)) { return new UnitTemplateUnitRow[0]; }
                else { return ((UnitTemplateUnitRow[])(base.GetChildRows(this.Table.ChildRelations["FK_UnitTemplate_UnitTemplateUnit"]))); }
            }

            /// <summary>
            /// Returns the per-tag exceptions that share this template's UnitTemplate_Id.
            /// </summary>
            public UnitExceptionRow[] GetUnitExceptionRows() {
                if ((this.Table.ChildRelations["UnitTemplate_UnitException"] == null)) { return new UnitExceptionRow[0]; }
                else { return ((UnitExceptionRow[])(base.GetChildRows(this.Table.ChildRelations["UnitTemplate_UnitException"]))); }
            }

        }

        public partial class UnitTemplateUnitRow : DataRow {

            private UnitTemplateUnitDataTable tableUnitTemplateUnit;

            internal UnitTemplateUnitRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableUnitTemplateUnit = ((UnitTemplateUnitDataTable)(this.Table));
            }

            /// <summary>
            /// Reads the short BaseUnitId and throws on DBNull.
            /// </summary>
            public short BaseUnitId {
                get {
                    try { return ((short)(this[this.tableUnitTemplateUnit.BaseUnitIdColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'BaseUnitId\' in table \'UnitTemplateUnit\' is DBNull.", e); }
                }
                set { this[this.tableUnitTemplateUnit.BaseUnitIdColumn] = value; }
            }

            public short SelectedUnitId {
                get {
                    try { return ((short)(this[this.tableUnitTemplateUnit.SelectedUnitIdColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'SelectedUnitId\' in table \'UnitTemplateUnit\' is DBNull.", e); }
                }
                set { this[this.tableUnitTemplateUnit.SelectedUnitIdColumn] = value; }
            }

        }

        public partial class UnitExceptionRow : DataRow {

            private UnitExceptionDataTable tableUnitException;

            internal UnitExceptionRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableUnitException = ((UnitExceptionDataTable)(this.Table));
            }

            /// <summary>
            /// TagId is not a key here, so one template may carry several exceptions for the same
            /// tag.
            /// </summary>
            public string TagId {
                get {
                    try { return ((string)(this[this.tableUnitException.TagIdColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagId\' in table \'UnitException\' is DBNull.", e); }
                }
                set { this[this.tableUnitException.TagIdColumn] = value; }
            }

            public short SelectedUnitId {
                get {
                    try { return ((short)(this[this.tableUnitException.SelectedUnitIdColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'SelectedUnitId\' in table \'UnitException\' is DBNull.", e); }
                }
                set { this[this.tableUnitException.SelectedUnitIdColumn] = value; }
            }

            /// <summary>
            /// Throws on DBNull; AddUnitExceptionRow always supplies a bool, so this happens only
            /// for rows built some other way.
            /// </summary>
            public bool ApplyConversion {
                get {
                    try { return ((bool)(this[this.tableUnitException.ApplyConversionColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ApplyConversion\' in table \'UnitException\' is DBNull.", e); }
                }
                set { this[this.tableUnitException.ApplyConversionColumn] = value; }
            }

        }

        public partial class TagDisplayNameRow : DataRow {

            private TagDisplayNameDataTable tableTagDisplayName;

            internal TagDisplayNameRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableTagDisplayName = ((TagDisplayNameDataTable)(this.Table));
            }

            /// <summary>
            /// TagID is part of the primary key. Assigning a value that already exists with the
            /// same Project_Id and Type throws, and it can never hold DBNull in a stored row.
            /// </summary>
            public string TagID {
                get {
                    try { return ((string)(this[this.tableTagDisplayName.TagIDColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagID\' in table \'TagDisplayName\' is DBNull.", e); }
                }
                set { this[this.tableTagDisplayName.TagIDColumn] = value; }
            }

            public string Type {
                get {
                    try { return ((string)(this[this.tableTagDisplayName.TypeColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Type\' in table \'TagDisplayName\' is DBNull.", e); }
                }
                set { this[this.tableTagDisplayName.TypeColumn] = value; }
            }

            /// <summary>
            /// DisplayName is not part of the key and may be DBNull, in which case this getter
            /// throws.
            /// </summary>
            public string DisplayName {
                get {
                    try { return ((string)(this[this.tableTagDisplayName.DisplayNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'DisplayName\' in table \'TagDisplayName\' is DBNull.", e); }
                }
                set { this[this.tableTagDisplayName.DisplayNameColumn] = value; }
            }

        }

        public partial class ProjectParameterRow : DataRow {

            private ProjectParameterDataTable tableProjectParameter;

            internal ProjectParameterRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableProjectParameter = ((ProjectParameterDataTable)(this.Table));
            }

            /// <summary>
            /// Name carries no uniqueness rule, so several parameters may share it.
            /// </summary>
            public string Name {
                get {
                    try { return ((string)(this[this.tableProjectParameter.NameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Name\' in table \'ProjectParameter\' is DBNull.", e); }
                }
                set { this[this.tableProjectParameter.NameColumn] = value; }
            }

            public string Value {
                get {
                    try { return ((string)(this[this.tableProjectParameter.ValueColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Value\' in table \'ProjectParameter\' is DBNull.", e); }
                }
                set { this[this.tableProjectParameter.ValueColumn] = value; }
            }

        }

        public partial class DeviceProfilesRow : DataRow {

            internal DeviceProfilesRow(DataRowBuilder rb) : 
                    base(rb) {
            }

            /// <summary>
            /// Returns the profiles whose DeviceProfiles_Id equals this container's key.
            /// </summary>
            public DeviceProfileRow[] GetDeviceProfileRows() {
                if ((this.Table.ChildRelations["DeviceProfiles_DeviceProfile"] == null)) { return new DeviceProfileRow[0]; }
                else { return ((DeviceProfileRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceProfiles_DeviceProfile"]))); }
            }

        }

        public partial class DeviceProfileRow : DataRow {

            private DeviceProfileDataTable tableDeviceProfile;

            internal DeviceProfileRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableDeviceProfile = ((DeviceProfileDataTable)(this.Table));
            }

            /// <summary>
            /// Throws StrongTypingException if the description was never set.
            /// </summary>
            public string DeviceProfileDescription {
                get {
                    try { return ((string)(this[this.tableDeviceProfile.DeviceProfileDescriptionColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'DeviceProfileDescription\' in table \'DeviceProfile\' is DBNull.", e); }
                }
                set { this[this.tableDeviceProfile.DeviceProfileDescriptionColumn] = value; }
            }

            public string DeviceProfileDisplayName {
                get {
                    try { return ((string)(this[this.tableDeviceProfile.DeviceProfileDisplayNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'DeviceProfileDisplayName\' in table \'DeviceProfile\' is DBNull.", e); }
                }
                set { this[this.tableDeviceProfile.DeviceProfileDisplayNameColumn] = value; }
            }

            public string ProfileName {
                get {
                    try { return ((string)(this[this.tableDeviceProfile.ProfileNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ProfileName\' in table \'DeviceProfile\' is DBNull.", e); }
                }
                set { this[this.tableDeviceProfile.ProfileNameColumn] = value; }
            }

            public string Subcategory {
                get {
                    try { return ((string)(this[this.tableDeviceProfile.SubcategoryColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Subcategory\' in table \'DeviceProfile\' is DBNull.", e); }
                }
                set { this[this.tableDeviceProfile.SubcategoryColumn] = value; }
            }

            public string Category {
                get {
                    try { return ((string)(this[this.tableDeviceProfile.CategoryColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Category\' in table \'DeviceProfile\' is DBNull.", e); }
                }
                set { this[this.tableDeviceProfile.CategoryColumn] = value; }
            }

            /// <summary>
            /// ConfiguredName is a separate column from ProfileName; both throw when unset.
            /// </summary>
            public string ConfiguredName {
                get {
                    try { return ((string)(this[this.tableDeviceProfile.ConfiguredNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ConfiguredName\' in table \'DeviceProfile\' is DBNull.", e); }
                }
                set { this[this.tableDeviceProfile.ConfiguredNameColumn] = value; }
            }

            /// <summary>
            /// Returns version rows whose DeviceProfile_Id matches this profile's key from index 7.
            /// </summary>
            public ProfileVersionRow[] GetProfileVersionRows() {
                if ((this.Table.ChildRelations["DeviceProfile_ProfileVersion"] == null)) { return new ProfileVersionRow[0]; }
                else { return ((ProfileVersionRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceProfile_ProfileVersion"]))); }
            }

            /// <summary>
            /// Returns device types under this profile. Deleting the profile cascades to these and
            /// on down to their drivers.
            /// </summary>
            public DeviceTypeRow[] GetDeviceTypeRows() {
                if ((this.Table.ChildRelations["DeviceProfile_DeviceType"] == null)) { return new DeviceTypeRow[0]; }
                else { return ((DeviceTypeRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceProfile_DeviceType"]))); }
            }

        }

        public partial class ProfileVersionRow : DataRow {

            private ProfileVersionDataTable tableProfileVersion;

            internal ProfileVersionRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableProfileVersion = ((ProfileVersionDataTable)(this.Table));
            }

            public string ProductVersion {
                get {
                    try { return ((string)(this[this.tableProfileVersion.ProductVersionColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ProductVersion\' in table \'ProfileVersion\' is DBNull.", e); }
                }
                set { this[this.tableProfileVersion.ProductVersionColumn] = value; }
            }

            public string FileVersion {
                get {
                    try { return ((string)(this[this.tableProfileVersion.FileVersionColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'FileVersion\' in table \'ProfileVersion\' is DBNull.", e); }
                }
                set { this[this.tableProfileVersion.FileVersionColumn] = value; }
            }

        }

        public partial class DeviceTypeRow : DataRow {

            private DeviceTypeDataTable tableDeviceType;

            internal DeviceTypeRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableDeviceType = ((DeviceTypeDataTable)(this.Table));
            }

            /// <summary>
            /// Throws on DBNull, like the other strict accessors.
            /// </summary>
            public string DeviceTypeDisplayName {
                get {
                    try { return ((string)(this[this.tableDeviceType.DeviceTypeDisplayNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'DeviceTypeDisplayName\' in table \'DeviceType\' is DBNull.", e); }
                }
                set { this[this.tableDeviceType.DeviceTypeDisplayNameColumn] = value; }
            }

            /// <summary>
            /// No try block is needed: DeviceType_Id is an auto-increment primary key that rejects
            /// DBNull. Setting it cascades to the DeviceType_Id of child tags and drivers, which
            /// for tags is part of their primary key.
            /// </summary>
            public int DeviceType_Id {
                get {
                    return ((int)(this[this.tableDeviceType.DeviceType_IdColumn]));
                }
                set { this[this.tableDeviceType.DeviceType_IdColumn] = value; }
            }

            /// <summary>
            /// Returns tags keyed to this device type; each Type and TagID pair appears at most
            /// once.
            /// </summary>
            public DeviceTypeTagRow[] GetDeviceTypeTagRows() {
                if ((this.Table.ChildRelations["DeviceType_DeviceTypeTag"] == null)) { return new DeviceTypeTagRow[0]; }
                else { return ((DeviceTypeTagRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceType_DeviceTypeTag"]))); }
            }

            /// <summary>
            /// Returns the drivers whose DeviceType_Id matches this type's key.
            /// </summary>
            public DriverRow[] GetDriverRows() {
                if ((this.Table.ChildRelations["DeviceType_Driver"] == null)) { return new DriverRow[0]; }
                else { return ((DriverRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceType_Driver"]))); }
            }

        }

        public partial class DeviceTypeTagRow : DataRow {

            private DeviceTypeTagDataTable tableDeviceTypeTag;

            internal DeviceTypeTagRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableDeviceTypeTag = ((DeviceTypeTagDataTable)(this.Table));
            }

            /// <summary>
            /// TagID cannot be DBNull in a stored row because it is a primary-key column, so this
            /// getter does not throw there.
            /// </summary>
            public string TagID {
                get {
                    try { return ((string)(this[this.tableDeviceTypeTag.TagIDColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagID\' in table \'DeviceTypeTag\' is DBNull.", e); }
                }
                set { this[this.tableDeviceTypeTag.TagIDColumn] = value; }
            }

            public string Type {
                get {
                    try { return ((string)(this[this.tableDeviceTypeTag.TypeColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Type\' in table \'DeviceTypeTag\' is DBNull.", e); }
                }
                set { this[this.tableDeviceTypeTag.TypeColumn] = value; }
            }

            /// <summary>
            /// TagIDOverride is not part of the key and may be DBNull, which makes this getter
            /// throw.
            /// </summary>
            public string TagIDOverride {
                get {
                    try { return ((string)(this[this.tableDeviceTypeTag.TagIDOverrideColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagIDOverride\' in table \'DeviceTypeTag\' is DBNull.", e); }
                }
                set { this[this.tableDeviceTypeTag.TagIDOverrideColumn] = value; }
            }

            /// <summary>
            /// A bool cell that throws on DBNull; AddDeviceTypeTagRow always sets it.
            /// </summary>
            public bool IsDeviceTypeTag {
                get {
                    try { return ((bool)(this[this.tableDeviceTypeTag.IsDeviceTypeTagColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'IsDeviceTypeTag\' in table \'DeviceTypeTag\' is DBNull.", e); }
                }
                set { this[this.tableDeviceTypeTag.IsDeviceTypeTagColumn] = value; }
            }

        }

        public partial class DriverRow : DataRow {

            private DriverDataTable tableDriver;

            internal DriverRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableDriver = ((DriverDataTable)(this.Table));
            }

            /// <summary>
            /// Reads the driver name; an unset name throws StrongTypingException.
            /// </summary>
            public string Name {
                get {
                    try { return ((string)(this[this.tableDriver.NameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Name\' in table \'Driver\' is DBNull.", e); }
                }
                set { this[this.tableDriver.NameColumn] = value; }
            }

            /// <summary>
            /// UseFuncAddress is a stored flag only; this row does not consult it when returning
            /// GetFunctionalAddressingRows.
            /// </summary>
            public bool UseFuncAddress {
                get {
                    try { return ((bool)(this[this.tableDriver.UseFuncAddressColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'UseFuncAddress\' in table \'Driver\' is DBNull.", e); }
                }
                set { this[this.tableDriver.UseFuncAddressColumn] = value; }
            }

            public bool IsConcentrated {
                get {
                    try { return ((bool)(this[this.tableDriver.IsConcentratedColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'IsConcentrated\' in table \'Driver\' is DBNull.", e); }
                }
                set { this[this.tableDriver.IsConcentratedColumn] = value; }
            }

            /// <summary>
            /// Each of the eight driver lookups below follows the same pattern: a null relation
            /// gives an empty array, and otherwise the child rows come back typed.
            /// </summary>
            public ControlTagsRow[] GetControlTagsRows() {
                if ((this.Table.ChildRelations["Driver_ControlTags"] == null)) { return new ControlTagsRow[0]; }
                else { return ((ControlTagsRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_ControlTags"]))); }
            }

            public OnBoardAlarmTagsRow[] GetOnBoardAlarmTagsRows() {
                if ((this.Table.ChildRelations["Driver_OnBoardAlarmTags"] == null)) { return new OnBoardAlarmTagsRow[0]; }
                else { return ((OnBoardAlarmTagsRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_OnBoardAlarmTags"]))); }
            }

            /// <summary>
            /// Returns the RealTimeTags containers, each of which leads to its RealTimeTag rows.
            /// </summary>
            public RealTimeTagsRow[] GetRealTimeTagsRows() {
                if ((this.Table.ChildRelations["Driver_RealTimeTags"] == null)) { return new RealTimeTagsRow[0]; }
                else { return ((RealTimeTagsRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_RealTimeTags"]))); }
            }

            public ResetTagsRow[] GetResetTagsRows() {
                if ((this.Table.ChildRelations["Driver_ResetTags"] == null)) { return new ResetTagsRow[0]; }
                else { return ((ResetTagsRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_ResetTags"]))); }
            }

            public DeviceParameterRow[] GetDeviceParameterRows() {
                if ((this.Table.ChildRelations["Driver_DeviceParameter"] == null)) { return new DeviceParameterRow[0]; }
                else { return ((DeviceParameterRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_DeviceParameter"]))); }
            }

            public DeviceParameterDefaultsRow[] GetDeviceParameterDefaultsRows() {
                if ((this.Table.ChildRelations["Driver_DeviceParameterDefaults"] == null)) { return new DeviceParameterDefaultsRow[0]; }
                else { return ((DeviceParameterDefaultsRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_DeviceParameterDefaults"]))); }
            }

            public FunctionalAddressingRow[] GetFunctionalAddressingRows() {
                if ((this.Table.ChildRelations["Driver_FunctionalAddressing"] == null)) { return new FunctionalAddressingRow[0]; }
                else { return ((FunctionalAddressingRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_FunctionalAddressing"]))); }
            }

            /// <summary>
            /// Returns the variables under this driver in the order the relation finds them.
            /// </summary>
            public VariableRow[] GetVariableRows() {
                if ((this.Table.ChildRelations["Driver_Variable"] == null)) { return new VariableRow[0]; }
                else { return ((VariableRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_Variable"]))); }
            }

        }

        public partial class ControlTagsRow : DataRow {

            /// <summary>
            /// Container row with no accessors of its own.
            /// </summary>
            internal ControlTagsRow(DataRowBuilder rb) : 
                    base(rb) {
            }

            /// <summary>
            /// Returns member control tags whose ControlTags_Id matches this container's key.
            /// </summary>
            public ControlTagRow[] GetControlTagRows() {
                if ((this.Table.ChildRelations["ControlTags_ControlTag"] == null)) { return new ControlTagRow[0]; }
                else { return ((ControlTagRow[])(base.GetChildRows(this.Table.ChildRelations["ControlTags_ControlTag"]))); }
            }

        }

        public partial class ControlTagRow : DataRow {

            private ControlTagDataTable tableControlTag;

            internal ControlTagRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableControlTag = ((ControlTagDataTable)(this.Table));
            }

            /// <summary>
            /// OnCommand is strict and throws on DBNull, while OffCommand below is lenient.
            /// </summary>
            public string OnCommand {
                get {
                    try { return ((string)(this[this.tableControlTag.OnCommandColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'OnCommand\' in table \'ControlTag\' is DBNull.", e); }
                }
                set { this[this.tableControlTag.OnCommandColumn] = value; }
            }

            /// <summary>
            /// Returns string.Empty when OffCommand is DBNull.
            /// </summary>
            public string OffCommand {
                get {
                    if (this.IsNull(this.tableControlTag.OffCommandColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableControlTag.OffCommandColumn])); }
                }
                set { this[this.tableControlTag.OffCommandColumn] = value; }
            }

            /// <summary>
            /// NormallyClosed throws on DBNull; callers can test IsNormallyClosedNull first.
            /// </summary>
            public bool NormallyClosed {
                get {
                    try { return ((bool)(this[this.tableControlTag.NormallyClosedColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'NormallyClosed\' in table \'ControlTag\' is DBNull.", e); }
                }
                set { this[this.tableControlTag.NormallyClosedColumn] = value; }
            }

            public string TagID {
                get {
                    try { return ((string)(this[this.tableControlTag.TagIDColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagID\' in table \'ControlTag\' is DBNull.", e); }
                }
                set { this[this.tableControlTag.TagIDColumn] = value; }
            }

            public string Type {
                get {
                    try { return ((string)(this[this.tableControlTag.TypeColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Type\' in table \'ControlTag\' is DBNull.", e); }
                }
                set { this[this.tableControlTag.TypeColumn] = value; }
            }

            /// <summary>
            /// Returns string.Empty for DBNull, so an absent override reads as empty.
            /// </summary>
            public string Overridden_Data_Type {
                get {
                    if (this.IsNull(this.tableControlTag.Overridden_Data_TypeColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableControlTag.Overridden_Data_TypeColumn])); }
                }
                set { this[this.tableControlTag.Overridden_Data_TypeColumn] = value; }
            }

            /// <summary>
            /// Lets callers check the bool cell before reading NormallyClosed, which would
            /// otherwise throw on DBNull.
            /// </summary>
            public bool IsNormallyClosedNull() {
                return this.IsNull(this.tableControlTag.NormallyClosedColumn);
            }

            /// <summary>
            /// Writes DBNull into NormallyClosed; afterwards IsNormallyClosedNull returns true and
            /// the NormallyClosed getter throws.
            /// </summary>
            public void SetNormallyClosedNull() {
                this[this.tableControlTag.NormallyClosedColumn] = Convert.DBNull;
            }

        }

        public partial class OnBoardAlarmTagsRow : DataRow {

            internal OnBoardAlarmTagsRow(DataRowBuilder rb) : 
                    base(rb) {
            }

            /// <summary>
            /// Returns on-board alarm tags under this container.
            /// </summary>
            public OnBoardAlarmTagRow[] GetOnBoardAlarmTagRows() {
                if ((this.Table.ChildRelations["OnBoardAlarmTags_OnBoardAlarmTag"] == null)) { return new OnBoardAlarmTagRow[0]; }
                else { return ((OnBoardAlarmTagRow[])(base.GetChildRows(this.Table.ChildRelations["OnBoardAlarmTags_OnBoardAlarmTag"]))); }
            }

        }

        public partial class OnBoardAlarmTagRow : DataRow {

            private OnBoardAlarmTagDataTable tableOnBoardAlarmTag;

            internal OnBoardAlarmTagRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableOnBoardAlarmTag = ((OnBoardAlarmTagDataTable)(this.Table));
            }

            /// <summary>
            /// Throws on DBNull; nothing in this table requires TagID to be set.
            /// </summary>
            public string TagID {
                get {
                    try { return ((string)(this[this.tableOnBoardAlarmTag.TagIDColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagID\' in table \'OnBoardAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tableOnBoardAlarmTag.TagIDColumn] = value; }
            }

            public string Type {
                get {
                    try { return ((string)(this[this.tableOnBoardAlarmTag.TypeColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Type\' in table \'OnBoardAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tableOnBoardAlarmTag.TypeColumn] = value; }
            }

            public string Address {
                get {
                    try { return ((string)(this[this.tableOnBoardAlarmTag.AddressColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Address\' in table \'OnBoardAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tableOnBoardAlarmTag.AddressColumn] = value; }
            }

            public bool HasWaveform {
                get {
                    try { return ((bool)(this[this.tableOnBoardAlarmTag.HasWaveformColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'HasWaveform\' in table \'OnBoardAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tableOnBoardAlarmTag.HasWaveformColumn] = value; }
            }

            /// <summary>
            /// Unlike CustomTagRow.On_String, this getter throws StrongTypingException on DBNull
            /// instead of returning empty.
            /// </summary>
            public string On_String {
                get {
                    try { return ((string)(this[this.tableOnBoardAlarmTag.On_StringColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'On_String\' in table \'OnBoardAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tableOnBoardAlarmTag.On_StringColumn] = value; }
            }

            public string Off_String {
                get {
                    try { return ((string)(this[this.tableOnBoardAlarmTag.Off_StringColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Off_String\' in table \'OnBoardAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tableOnBoardAlarmTag.Off_StringColumn] = value; }
            }

            /// <summary>
            /// Reads an int that AddOnBoardAlarmTagRow always sets; it throws only for rows missing
            /// the value.
            /// </summary>
            public int AlarmTypeOverride {
                get {
                    try { return ((int)(this[this.tableOnBoardAlarmTag.AlarmTypeOverrideColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'AlarmTypeOverride\' in table \'OnBoardAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tableOnBoardAlarmTag.AlarmTypeOverrideColumn] = value; }
            }

        }

        public partial class RealTimeTagsRow : DataRow {

            private RealTimeTagsDataTable tableRealTimeTags;

            internal RealTimeTagsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableRealTimeTags = ((RealTimeTagsDataTable)(this.Table));
            }

            /// <summary>
            /// No try block is needed, because RealTimeTags_Id is a non-null auto-increment key.
            /// </summary>
            public int RealTimeTags_Id {
                get {
                    return ((int)(this[this.tableRealTimeTags.RealTimeTags_IdColumn]));
                }
                set { this[this.tableRealTimeTags.RealTimeTags_IdColumn] = value; }
            }

            /// <summary>
            /// Returns the real-time tags of this container, typed as RealTimeTagRow[].
            /// </summary>
            public RealTimeTagRow[] GetRealTimeTagRows() {
                if ((this.Table.ChildRelations["RealTimeTags_RealTimeTag"] == null)) { return new RealTimeTagRow[0]; }
                else { return ((RealTimeTagRow[])(base.GetChildRows(this.Table.ChildRelations["RealTimeTags_RealTimeTag"]))); }
            }

        }

        public partial class RealTimeTagRow : DataRow {

            private RealTimeTagDataTable tableRealTimeTag;

            internal RealTimeTagRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableRealTimeTag = ((RealTimeTagDataTable)(this.Table));
            }

            /// <summary>
            /// Strict getter; a missing TagID throws.
            /// </summary>
            public string TagID {
                get {
                    try { return ((string)(this[this.tableRealTimeTag.TagIDColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagID\' in table \'RealTimeTag\' is DBNull.", e); }
                }
                set { this[this.tableRealTimeTag.TagIDColumn] = value; }
            }

            public string Type {
                get {
                    try { return ((string)(this[this.tableRealTimeTag.TypeColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Type\' in table \'RealTimeTag\' is DBNull.", e); }
                }
                set { this[this.tableRealTimeTag.TypeColumn] = value; }
            }

            public string Address {
                get {
                    try { return ((string)(this[this.tableRealTimeTag.AddressColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Address\' in table \'RealTimeTag\' is DBNull.", e); }
                }
                set { this[this.tableRealTimeTag.AddressColumn] = value; }
            }

            /// <summary>
            /// Returns an empty string for DBNull. The same lenient rule applies to Deadband,
            /// Raw_Zero, Raw_Full, Eng_Zero and Overridden_Data_Type.
            /// </summary>
            public string Eng_Full {
                get {
                    if (this.IsNull(this.tableRealTimeTag.Eng_FullColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableRealTimeTag.Eng_FullColumn])); }
                }
                set { this[this.tableRealTimeTag.Eng_FullColumn] = value; }
            }

            /// <summary>
            /// Deadband is read as text; any conversion to a number happens outside this class.
            /// </summary>
            public string Deadband {
                get {
                    if (this.IsNull(this.tableRealTimeTag.DeadbandColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableRealTimeTag.DeadbandColumn])); }
                }
                set { this[this.tableRealTimeTag.DeadbandColumn] = value; }
            }

            public string Raw_Zero {
                get {
                    if (this.IsNull(this.tableRealTimeTag.Raw_ZeroColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableRealTimeTag.Raw_ZeroColumn])); }
                }
                set { this[this.tableRealTimeTag.Raw_ZeroColumn] = value; }
            }

            public string Raw_Full {
                get {
                    if (this.IsNull(this.tableRealTimeTag.Raw_FullColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableRealTimeTag.Raw_FullColumn])); }
                }
                set { this[this.tableRealTimeTag.Raw_FullColumn] = value; }
            }

            public string Eng_Zero {
                get {
                    if (this.IsNull(this.tableRealTimeTag.Eng_ZeroColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableRealTimeTag.Eng_ZeroColumn])); }
                }
                set { this[this.tableRealTimeTag.Eng_ZeroColumn] = value; }
            }

            /// <summary>
            /// An empty result means the override cell is DBNull or holds an empty string.
            /// </summary>
            public string Overridden_Data_Type {
                get {
                    if (this.IsNull(this.tableRealTimeTag.Overridden_Data_TypeColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableRealTimeTag.Overridden_Data_TypeColumn])); }
                }
                set { this[this.tableRealTimeTag.Overridden_Data_TypeColumn] = value; }
            }

            /// <summary>
            /// Returns the PC-based alarms whose RealTimeTag_Id matches this tag's key at index 10.
            /// </summary>
            public PCBasedAlarmTagRow[] GetPCBasedAlarmTagRows() {
                if ((this.Table.ChildRelations["RealTimeTag_PCBasedAlarmTag"] == null)) { return new PCBasedAlarmTagRow[0]; }
                else { return ((PCBasedAlarmTagRow[])(base.GetChildRows(this.Table.ChildRelations["RealTimeTag_PCBasedAlarmTag"]))); }
            }

            /// <summary>
            /// Returns trend rows for this tag; deleting the tag cascades to them.
            /// </summary>
            public TrendTagRow[] GetTrendTagRows() {
                if ((this.Table.ChildRelations["RealTimeTag_TrendTag"] == null)) { return new TrendTagRow[0]; }
                else { return ((TrendTagRow[])(base.GetChildRows(this.Table.ChildRelations["RealTimeTag_TrendTag"]))); }
            }

        }

        public partial class PCBasedAlarmTagRow : DataRow {

            private PCBasedAlarmTagDataTable tablePCBasedAlarmTag;

            internal PCBasedAlarmTagRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePCBasedAlarmTag = ((PCBasedAlarmTagDataTable)(this.Table));
            }

            /// <summary>
            /// Strict getter that throws on DBNull, as in OnBoardAlarmTagRow.
            /// </summary>
            public string On_String {
                get {
                    try { return ((string)(this[this.tablePCBasedAlarmTag.On_StringColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'On_String\' in table \'PCBasedAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tablePCBasedAlarmTag.On_StringColumn] = value; }
            }

            public string Off_String {
                get {
                    try { return ((string)(this[this.tablePCBasedAlarmTag.Off_StringColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Off_String\' in table \'PCBasedAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tablePCBasedAlarmTag.Off_StringColumn] = value; }
            }

            /// <summary>
            /// Reads the int override and throws when the cell is DBNull.
            /// </summary>
            public int AlarmTypeOverride {
                get {
                    try { return ((int)(this[this.tablePCBasedAlarmTag.AlarmTypeOverrideColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'AlarmTypeOverride\' in table \'PCBasedAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tablePCBasedAlarmTag.AlarmTypeOverrideColumn] = value; }
            }

        }

        public partial class TrendTagRow : DataRow {

            private TrendTagDataTable tableTrendTag;

            internal TrendTagRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableTrendTag = ((TrendTagDataTable)(this.Table));
            }

            /// <summary>
            /// Returns the stored TrendTypes string as-is.
            /// </summary>
            public string TrendTypes {
                get {
                    try { return ((string)(this[this.tableTrendTag.TrendTypesColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TrendTypes\' in table \'TrendTag\' is DBNull.", e); }
                }
                set { this[this.tableTrendTag.TrendTypesColumn] = value; }
            }

        }

        public partial class ResetTagsRow : DataRow {

            internal ResetTagsRow(DataRowBuilder rb) : 
                    base(rb) {
            }

            /// <summary>
            /// Returns reset tags whose ResetTags_Id matches this container's key.
            /// </summary>
            public ResetTagRow[] GetResetTagRows() {
                if ((this.Table.ChildRelations["ResetTags_ResetTag"] == null)) { return new ResetTagRow[0]; }
                else { return ((ResetTagRow[])(base.GetChildRows(this.Table.ChildRelations["ResetTags_ResetTag"]))); }
            }

        }

        public partial class ResetTagRow : DataRow {

            private ResetTagDataTable tableResetTag;

            internal ResetTagRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableResetTag = ((ResetTagDataTable)(this.Table));
            }

            /// <summary>
            /// Strict getter; an unset Command throws StrongTypingException.
            /// </summary>
            public string Command {
                get {
                    try { return ((string)(this[this.tableResetTag.CommandColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Command\' in table \'ResetTag\' is DBNull.", e); }
                }
                set { this[this.tableResetTag.CommandColumn] = value; }
            }

            public string TagID {
                get {
                    try { return ((string)(this[this.tableResetTag.TagIDColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagID\' in table \'ResetTag\' is DBNull.", e); }
                }
                set { this[this.tableResetTag.TagIDColumn] = value; }
            }

            public string Type {
                get {
                    try { return ((string)(this[this.tableResetTag.TypeColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Type\' in table \'ResetTag\' is DBNull.", e); }
                }
                set { this[this.tableResetTag.TypeColumn] = value; }
            }

            /// <summary>
            /// Returns an empty string for DBNull, matching the ControlTag and RealTimeTag
            /// versions.
            /// </summary>
            public string Overridden_Data_Type {
                get {
                    if (this.IsNull(this.tableResetTag.Overridden_Data_TypeColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableResetTag.Overridden_Data_TypeColumn])); }
                }
                set { this[this.tableResetTag.Overridden_Data_TypeColumn] = value; }
            }

        }

        public partial class DeviceParameterRow : DataRow {

            private DeviceParameterDataTable tableDeviceParameter;

            internal DeviceParameterRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableDeviceParameter = ((DeviceParameterDataTable)(this.Table));
            }

            /// <summary>
            /// Throws on DBNull, like the other parameter getters.
            /// </summary>
            public string Name {
                get {
                    try { return ((string)(this[this.tableDeviceParameter.NameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Name\' in table \'DeviceParameter\' is DBNull.", e); }
                }
                set { this[this.tableDeviceParameter.NameColumn] = value; }
            }

            public string Value {
                get {
                    try { return ((string)(this[this.tableDeviceParameter.ValueColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Value\' in table \'DeviceParameter\' is DBNull.", e); }
                }
                set { this[this.tableDeviceParameter.ValueColumn] = value; }
            }

            /// <summary>
            /// UserDefined is a bool cell that AddDeviceParameterRow always sets.
            /// </summary>
            public bool UserDefined {
                get {
                    try { return ((bool)(this[this.tableDeviceParameter.UserDefinedColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'UserDefined\' in table \'DeviceParameter\' is DBNull.", e); }
                }
                set { this[this.tableDeviceParameter.UserDefinedColumn] = value; }
            }

            public string Source {
                get {
                    try { return ((string)(this[this.tableDeviceParameter.SourceColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Source\' in table \'DeviceParameter\' is DBNull.", e); }
                }
                set { this[this.tableDeviceParameter.SourceColumn] = value; }
            }

        }

        public partial class DeviceParameterDefaultsRow : DataRow {

            private DeviceParameterDefaultsDataTable tableDeviceParameterDefaults;

            internal DeviceParameterDefaultsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableDeviceParameterDefaults = ((DeviceParameterDefaultsDataTable)(this.Table));
            }

            /// <summary>
            /// Section is a free string; this row does not group or validate by it.
            /// </summary>
            public string Section {
                get {
                    try { return ((string)(this[this.tableDeviceParameterDefaults.SectionColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Section\' in table \'DeviceParameterDefaults\' is DBNull.", e); }
                }
                set { this[this.tableDeviceParameterDefaults.SectionColumn] = value; }
            }

            public string Name {
                get {
                    try { return ((string)(this[this.tableDeviceParameterDefaults.NameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Name\' in table \'DeviceParameterDefaults\' is DBNull.", e); }
                }
                set { this[this.tableDeviceParameterDefaults.NameColumn] = value; }
            }

            public string Value {
                get {
                    try { return ((string)(this[this.tableDeviceParameterDefaults.ValueColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Value\' in table \'DeviceParameterDefaults\' is DBNull.", e); }
                }
                set { this[this.tableDeviceParameterDefaults.ValueColumn] = value; }
            }

        }

        public partial class FunctionalAddressingRow : DataRow {

            private FunctionalAddressingDataTable tableFunctionalAddressing;

            internal FunctionalAddressingRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableFunctionalAddressing = ((FunctionalAddressingDataTable)(this.Table));
            }

            /// <summary>
            /// TagID is neither required nor unique in this table.
            /// </summary>
            public string TagID {
                get {
                    try { return ((string)(this[this.tableFunctionalAddressing.TagIDColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagID\' in table \'FunctionalAddressing\' is DBNull.", e); }
                }
                set { this[this.tableFunctionalAddressing.TagIDColumn] = value; }
            }

            public string Type {
                get {
                    try { return ((string)(this[this.tableFunctionalAddressing.TypeColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Type\' in table \'FunctionalAddressing\' is DBNull.", e); }
                }
                set { this[this.tableFunctionalAddressing.TypeColumn] = value; }
            }

            public string Option {
                get {
                    try { return ((string)(this[this.tableFunctionalAddressing.OptionColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Option\' in table \'FunctionalAddressing\' is DBNull.", e); }
                }
                set { this[this.tableFunctionalAddressing.OptionColumn] = value; }
            }

            /// <summary>
            /// Returns the stored code text unchanged; this class never parses it.
            /// </summary>
            public string CodeBody {
                get {
                    try { return ((string)(this[this.tableFunctionalAddressing.CodeBodyColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'CodeBody\' in table \'FunctionalAddressing\' is DBNull.", e); }
                }
                set { this[this.tableFunctionalAddressing.CodeBodyColumn] = value; }
            }

            public string ReturnStatement {
                get {
                    try { return ((string)(this[this.tableFunctionalAddressing.ReturnStatementColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ReturnStatement\' in table \'FunctionalAddressing\' is DBNull.", e); }
                }
                set { this[this.tableFunctionalAddressing.ReturnStatementColumn] = value; }
            }

            public string VariablesUsed {
                get {
                    try { return ((string)(this[this.tableFunctionalAddressing.VariablesUsedColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'VariablesUsed\' in table \'FunctionalAddressing\' is DBNull.", e); }
                }
                set { this[this.tableFunctionalAddressing.VariablesUsedColumn] = value; }
            }

        }

        public partial class VariableRow : DataRow {

            private VariableDataTable tableVariable;

            internal VariableRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableVariable = ((VariableDataTable)(this.Table));
            }

            /// <summary>
            /// Throws StrongTypingException if Name is DBNull.
            /// </summary>
            public string Name {
                get {
                    try { return ((string)(this[this.tableVariable.NameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Name\' in table \'Variable\' is DBNull.", e); }
                }
                set { this[this.tableVariable.NameColumn] = value; }
            }

            public string Description {
                get {
                    try { return ((string)(this[this.tableVariable.DescriptionColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Description\' in table \'Variable\' is DBNull.", e); }
                }
                set { this[this.tableVariable.DescriptionColumn] = value; }
            }

            /// <summary>
            /// Returns the stored pattern text; no matching against Value happens here.
            /// </summary>
            public string ValRegEx {
                get {
                    try { return ((string)(this[this.tableVariable.ValRegExColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ValRegEx\' in table \'Variable\' is DBNull.", e); }
                }
                set { this[this.tableVariable.ValRegExColumn] = value; }
            }

            public string Value {
                get {
                    try { return ((string)(this[this.tableVariable.ValueColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Value\' in table \'Variable\' is DBNull.", e); }
                }
                set { this[this.tableVariable.ValueColumn] = value; }
            }

            /// <summary>
            /// HelpText is strict too, so an unset help text throws rather than reading as empty.
            /// </summary>
            public string HelpText {
                get {
                    try { return ((string)(this[this.tableVariable.HelpTextColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'HelpText\' in table \'Variable\' is DBNull.", e); }
                }
                set { this[this.tableVariable.HelpTextColumn] = value; }
            }

        }

    }
}
