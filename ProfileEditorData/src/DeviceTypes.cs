/*
 * Holds device type definitions in memory as a strongly typed ADO.NET DataSet of thirteen typed
 * tables, each paired with a typed row class. The tables are linked by twelve nested relations
 * into a two-level tree. DeviceType rows own Version, Tag and Driver rows through DeviceType_Id,
 * and Driver rows own nine tag, addressing, parameter and variable tables through Driver_Id.
 * Callers add rows with the AddXxxRow methods and pass the parent row, so the parent's
 * auto-numbered id is copied by ordinal into the child's hidden key column. The InitVars methods,
 * run after Clone, point the cached table and column fields at the objects held in the Tables and
 * Columns collections. Row properties return typed values: most throw StrongTypingException on
 * DBNull, while a few optional string columns return an empty string instead.
 */
using System;
using System.Data;

namespace ProfileEditor.Data {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DeviceTypes")]
    public partial class DeviceTypes : DataSet {

        /// <summary>
        /// Cached references to the thirteen tables in base.Tables. The typed properties return
        /// these fields directly without any lookup, so InitClass must set them on construction and
        /// InitVars must reset them whenever the collection is rebuilt, as after Clone.
        /// </summary>
        private DeviceTypeDataTable tableDeviceType;
        private VersionDataTable tableVersion;
        private TagDataTable tableTag;
        private DriverDataTable tableDriver;
        private ControlTagDataTable tableControlTag;
        private OnBoardAlarmTagDataTable tableOnBoardAlarmTag;
        private RealTimeTagDataTable tableRealTimeTag;
        private ResetTagDataTable tableResetTag;
        private InvalidTagDataTable tableInvalidTag;
        private FunctionalAddressingDataTable tableFunctionalAddressing;
        private ParametersDataTable tableParameters;
        private DriverParamDataTable tableDriverParam;
        private VariablesDataTable tableVariables;
        /// <summary>
        /// Runs the full schema build, so a new DeviceTypes starts with all thirteen tables empty
        /// and all twelve relations and their constraints in place, ready for AddXxxRow calls or
        /// for loading XML.
        /// </summary>
        public DeviceTypes() {
            // BeginInit and EndInit, the ISupportInitialize pair that DataSet implements, bracket
            // InitClass so the schema is assembled as one initialization step before the object is
            // used.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Each table property returns its cached field as it stands. If InitVars found no table
        /// with the expected name, the property returns null rather than throwing.
        /// </summary>
        public DeviceTypeDataTable DeviceType { get { return this.tableDeviceType; } }

        public VersionDataTable Version { get { return this.tableVersion; } }

        /// <summary>
        /// Tag is a direct child of DeviceType and has no key of its own, unlike the driver-level
        /// tag tables, which have three-column primary keys.
        /// </summary>
        public TagDataTable Tag { get { return this.tableTag; } }

        /// <summary>
        /// Driver is the middle level of the tree. Its Driver_Id column is the parent key for the
        /// nine driver-level tables exposed below.
        /// </summary>
        public DriverDataTable Driver { get { return this.tableDriver; } }

        public ControlTagDataTable ControlTag { get { return this.tableControlTag; } }

        public OnBoardAlarmTagDataTable OnBoardAlarmTag { get { return this.tableOnBoardAlarmTag; } }

        public RealTimeTagDataTable RealTimeTag { get { return this.tableRealTimeTag; } }

        public ResetTagDataTable ResetTag { get { return this.tableResetTag; } }

        public InvalidTagDataTable InvalidTag { get { return this.tableInvalidTag; } }

        /// <summary>
        /// FunctionalAddressing, Parameters, DriverParam and Variables have no primary key, so rows
        /// in them cannot be looked up with Rows.Find and duplicates are accepted.
        /// </summary>
        public FunctionalAddressingDataTable FunctionalAddressing { get { return this.tableFunctionalAddressing; } }

        public ParametersDataTable Parameters { get { return this.tableParameters; } }

        public DriverParamDataTable DriverParam { get { return this.tableDriverParam; } }

        public VariablesDataTable Variables { get { return this.tableVariables; } }

        /// <summary>
        /// Returns an empty copy of the schema (tables, columns, constraints and relations) without
        /// any rows. The copy is a DeviceTypes, and its cached fields are rebound before it is
        /// returned.
        /// </summary>
        public override DataSet Clone() {
            // DataSet.Clone creates the copy with the runtime type of this object, so the cast to
            // DeviceTypes holds for this class.
            DeviceTypes cln = ((DeviceTypes)(base.Clone()));
            // Rebinds the clone's table fields, and through each table its column fields, to the
            // objects in the clone's own collections. Without this step the typed properties of
            // the clone could not be relied on to return the clone's tables.
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Calls the flag overload with true, so both table fields and the column fields inside
        /// each table are refreshed.
        /// </summary>
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Looks up each table by name and stores it in its cached field. When initTable is true,
        /// it also calls the table's own InitVars so the column fields are refreshed. If a name is
        /// absent, the field becomes null and that table's InitVars is skipped. If a table with
        /// that name exists but is not the typed class, the cast throws InvalidCastException.
        /// </summary>
        internal void InitVars(bool initTable) {
            // The lookup uses the TableName each table's constructor sets. If the constructor name
            // and this string drift apart, the field ends up null.
            this.tableDeviceType = ((DeviceTypeDataTable)(base.Tables["DeviceType"]));
            // The null check keeps a missing table from causing a NullReferenceException. Passing
            // initTable false refreshes only the table references and leaves the column fields as
            // they were.
            if (((initTable == true) && (this.tableDeviceType != null))) {
                this.tableDeviceType.InitVars();
            }
            this.tableVersion = ((VersionDataTable)(base.Tables["Version"]));
            if (((initTable == true) && (this.tableVersion != null))) {
                this.tableVersion.InitVars();
            }
            // Same pattern for Tag. Each table's lookup is independent of the others, so the order
            // of these blocks does not matter.
            this.tableTag = ((TagDataTable)(base.Tables["Tag"]));
            if (((initTable == true) && (this.tableTag != null))) {
                this.tableTag.InitVars();
            }
            // Driver must be found before its nine child tables can be reached through DriverRow's
            // relation-based methods, but those methods look relations up by name at call time,
            // not through these fields.
            this.tableDriver = ((DriverDataTable)(base.Tables["Driver"]));
            if (((initTable == true) && (this.tableDriver != null))) {
                this.tableDriver.InitVars();
            }
            this.tableControlTag = ((ControlTagDataTable)(base.Tables["ControlTag"]));
            if (((initTable == true) && (this.tableControlTag != null))) {
                this.tableControlTag.InitVars();
            }
            this.tableOnBoardAlarmTag = ((OnBoardAlarmTagDataTable)(base.Tables["OnBoardAlarmTag"]));
            if (((initTable == true) && (this.tableOnBoardAlarmTag != null))) {
                this.tableOnBoardAlarmTag.InitVars();
            }
            this.tableRealTimeTag = ((RealTimeTagDataTable)(base.Tables["RealTimeTag"]));
            if (((initTable == true) && (this.tableRealTimeTag != null))) {
                this.tableRealTimeTag.InitVars();
            }
            this.tableResetTag = ((ResetTagDataTable)(base.Tables["ResetTag"]));
            if (((initTable == true) && (this.tableResetTag != null))) {
                this.tableResetTag.InitVars();
            }
            this.tableInvalidTag = ((InvalidTagDataTable)(base.Tables["InvalidTag"]));
            if (((initTable == true) && (this.tableInvalidTag != null))) {
                this.tableInvalidTag.InitVars();
            }
            this.tableFunctionalAddressing = ((FunctionalAddressingDataTable)(base.Tables["FunctionalAddressing"]));
            if (((initTable == true) && (this.tableFunctionalAddressing != null))) {
                this.tableFunctionalAddressing.InitVars();
            }
            this.tableParameters = ((ParametersDataTable)(base.Tables["Parameters"]));
            if (((initTable == true) && (this.tableParameters != null))) {
                this.tableParameters.InitVars();
            }
            this.tableDriverParam = ((DriverParamDataTable)(base.Tables["DriverParam"]));
            if (((initTable == true) && (this.tableDriverParam != null))) {
                this.tableDriverParam.InitVars();
            }
            // Last of the thirteen lookups. Each block reads only its own table and its own
            // InitVars, so adding a table means adding one more block of this shape.
            this.tableVariables = ((VariablesDataTable)(base.Tables["Variables"]));
            if (((initTable == true) && (this.tableVariables != null))) {
                this.tableVariables.InitVars();
            }
        }

        /// <summary>
        /// Builds the schema in a fixed order: set-level names and flags first, then the thirteen
        /// tables, then the relations. Relations must come last because each one takes key columns
        /// from two tables, and Relations.Add requires both tables to already belong to this set.
        /// </summary>
        private void InitClass() {
            // DataSetName becomes the root element name when the set is written as XML, which
            // matches the XmlRoot attribute on the class.
            this.DataSetName = "DeviceTypes";
            // An empty prefix writes the set's namespace as the default XML namespace rather than
            // under a named prefix.
            this.Prefix = "";
            // The set's XML namespace. It is written with the data and is part of how element
            // names are matched to tables when XML is read back.
            this.Namespace = "http://tempuri.org/DeviceTypes.xsd";
            // With EnforceConstraints on, the primary keys and the foreign keys created by the
            // relations are checked on each change. For example, adding a child whose parent id
            // has no matching parent row throws instead of leaving an orphan.
            this.EnforceConstraints = true;
            // Each table constructor builds its own columns and keys. The table is added to
            // base.Tables straight away so that the relations below can use its columns.
            this.tableDeviceType = new DeviceTypeDataTable();
            base.Tables.Add(this.tableDeviceType);
            this.tableVersion = new VersionDataTable();
            base.Tables.Add(this.tableVersion);
            // Tag is built before Driver, but the order of table creation only needs to place
            // every table before the relation block.
            this.tableTag = new TagDataTable();
            base.Tables.Add(this.tableTag);
            // Driver_Id is created inside this constructor, so the Driver table must exist before
            // any of the nine Driver_ relations are built.
            this.tableDriver = new DriverDataTable();
            base.Tables.Add(this.tableDriver);
            this.tableControlTag = new ControlTagDataTable();
            base.Tables.Add(this.tableControlTag);
            this.tableOnBoardAlarmTag = new OnBoardAlarmTagDataTable();
            base.Tables.Add(this.tableOnBoardAlarmTag);
            this.tableRealTimeTag = new RealTimeTagDataTable();
            base.Tables.Add(this.tableRealTimeTag);
            this.tableResetTag = new ResetTagDataTable();
            base.Tables.Add(this.tableResetTag);
            this.tableInvalidTag = new InvalidTagDataTable();
            base.Tables.Add(this.tableInvalidTag);
            this.tableFunctionalAddressing = new FunctionalAddressingDataTable();
            base.Tables.Add(this.tableFunctionalAddressing);
            this.tableParameters = new ParametersDataTable();
            base.Tables.Add(this.tableParameters);
            this.tableDriverParam = new DriverParamDataTable();
            base.Tables.Add(this.tableDriverParam);
            this.tableVariables = new VariablesDataTable();
            base.Tables.Add(this.tableVariables);
            // A single local is reused for all twelve relations. Each relation is fully
            // configured, including Nested, before it is added to Relations.
            DataRelation relation;
            // Links DeviceType to Version, with DeviceType.DeviceType_Id as the parent key and
            // Version.DeviceType_Id as the child key. The final true asks for constraints, so the
            // existing primary key on the parent is used and a ForeignKeyConstraint with the
            // default cascade rules is placed on the child column.
            relation = new DataRelation("DeviceType_Version", new DataColumn[] {
                        this.tableDeviceType.DeviceType_IdColumn}, new DataColumn[] {
                        this.tableVersion.DeviceType_IdColumn}, true);
            // Nested makes WriteXml write Version elements inside their DeviceType element, and
            // makes ReadXml restore the id link from that nesting. This is why the id columns can
            // be mapped as Hidden.
            relation.Nested = true;
            this.Relations.Add(relation);
            // Links DeviceType to Tag. TagRow.DeviceTypeRow finds this relation by the name string
            // given here, so the two must stay identical.
            relation = new DataRelation("DeviceType_Tag", new DataColumn[] {
                        this.tableDeviceType.DeviceType_IdColumn}, new DataColumn[] {
                        this.tableTag.DeviceType_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // Links DeviceType to Driver. Because the foreign keys keep the default cascade delete
            // rule, deleting a DeviceType row removes its Driver rows, and those deletions cascade
            // on through the nine Driver relations to every child row.
            relation = new DataRelation("DeviceType_Driver", new DataColumn[] {
                        this.tableDeviceType.DeviceType_IdColumn}, new DataColumn[] {
                        this.tableDriver.DeviceType_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // Links Driver to ControlTag. ControlTag.Driver_Id is also part of ControlTag's
            // three-column primary key, so a control tag is identified by its TagID and Type
            // within one driver.
            relation = new DataRelation("Driver_ControlTag", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableControlTag.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // Links Driver to OnBoardAlarmTag. The child key column is the first column of that
            // table's primary key, which matters for the argument order of its Find method.
            relation = new DataRelation("Driver_OnBoardAlarmTag", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableOnBoardAlarmTag.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // Links Driver to RealTimeTag, whose primary key has the same column order as
            // OnBoardAlarmTag's: Driver_Id, Type, TagID.
            relation = new DataRelation("Driver_RealTimeTag", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableRealTimeTag.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // Links Driver to ResetTag, whose primary key uses the TagID, Driver_Id, Type order
            // shared with ControlTag and InvalidTag.
            relation = new DataRelation("Driver_ResetTag", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableResetTag.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // Links Driver to InvalidTag. That table holds only key columns, so each child row is
            // just a TagID and Type pair under one driver.
            relation = new DataRelation("Driver_InvalidTag", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableInvalidTag.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // Links Driver to FunctionalAddressing. The child table has no primary key and its
            // Driver_Id allows DBNull, so one driver may hold several rows with equal TagID and
            // Type, and rows may exist without a driver.
            relation = new DataRelation("Driver_FunctionalAddressing", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableFunctionalAddressing.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // Links Driver to Parameters. The child has no key, so repeated parameter names under
            // one driver are accepted.
            relation = new DataRelation("Driver_Parameters", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableParameters.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // Links Driver to DriverParam, whose rows are Section, Name and Value triples with no
            // uniqueness rule.
            relation = new DataRelation("Driver_DriverParam", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableDriverParam.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // Links Driver to Variables, the last of the twelve relations.
            // DriverRow.GetVariablesRows looks it up by this name.
            relation = new DataRelation("Driver_Variables", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableVariables.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
        }

        public partial class DeviceTypeDataTable : TypedTableBase<DeviceTypeRow> {

            /// <summary>
            /// Column fields are declared in the same order as the columns added in InitClass.
            /// AddDeviceTypeRow's value array and the [6] ordinal used by the Version, Tag and
            /// Driver Add methods both depend on DeviceType_Id being the seventh column.
            /// </summary>
            private DataColumn columnDeviceTypeDisplayName;
            private DataColumn columnDeviceTypeName;
            private DataColumn columnCategory;
            private DataColumn columnSubcategory;
            private DataColumn columnCustom;
            private DataColumn columnLocked;
            private DataColumn columnDeviceType_Id;
            /// <summary>
            /// TableName is set before InitClass. The set's InitVars, the relations and XML reading
            /// and writing all use this name, so it must stay "DeviceType".
            /// </summary>
            public DeviceTypeDataTable() {
                this.TableName = "DeviceType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The column accessors return the cached DataColumn objects used as indexer keys by
            /// DeviceTypeRow. A row cannot be indexed by a column from another table, which is why
            /// Clone refreshes these fields.
            /// </summary>
            public DataColumn DeviceTypeDisplayNameColumn { get { return this.columnDeviceTypeDisplayName; } }
            public DataColumn DeviceTypeNameColumn { get { return this.columnDeviceTypeName; } }
            public DataColumn CategoryColumn { get { return this.columnCategory; } }
            public DataColumn SubcategoryColumn { get { return this.columnSubcategory; } }
            public DataColumn CustomColumn { get { return this.columnCustom; } }
            public DataColumn LockedColumn { get { return this.columnLocked; } }
            public DataColumn DeviceType_IdColumn { get { return this.columnDeviceType_Id; } }
            /// <summary>
            /// Count is Rows.Count, so it includes rows marked Deleted until their changes are
            /// accepted.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Valid indices run from 0 to Count - 1; any other index throws from the Rows
            /// collection. The cast succeeds because NewRowFromBuilder makes each row a
            /// DeviceTypeRow.
            /// </summary>
            public DeviceTypeRow this[int index] { get { return ((DeviceTypeRow)(this.Rows[index])); } }

            /// <summary>
            /// Creates and appends a device type and returns the attached row. The id is not a
            /// parameter: the trailing null leaves DeviceType_Id to AutoIncrement, which with the
            /// default seed 0 and step 1 gives the first row added 0 and the next 1.
            /// </summary>
            public DeviceTypeRow AddDeviceTypeRow(string DeviceTypeDisplayName, string DeviceTypeName, string Category, string Subcategory, bool Custom, bool Locked) {
                DeviceTypeRow rowDeviceTypeRow = ((DeviceTypeRow)(this.NewRow()));
                // Values are listed in column order: display name, name, category, subcategory,
                // Custom, Locked, and null for the id.
                object[] columnValuesArray = new object[] {
                        DeviceTypeDisplayName,
                        DeviceTypeName,
                        Category,
                        Subcategory,
                        Custom,
                        Locked,
                        null};
                // ItemArray copies the values into the still-detached row. A null entry leaves
                // that column at the value NewRow already gave it, which here is the generated id.
                rowDeviceTypeRow.ItemArray = columnValuesArray;
                // Rows.Add attaches the row and checks the table's constraints. Only after this
                // call does the row count toward Count and become available as a parent for child
                // Add methods.
                this.Rows.Add(rowDeviceTypeRow);
                return rowDeviceTypeRow;
            }

            /// <summary>
            /// Copies the table's schema without rows and refreshes the copy's column fields,
            /// mirroring the set-level Clone.
            /// </summary>
            public override DataTable Clone() {
                DeviceTypeDataTable cln = ((DeviceTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable.Clone creates its copy through CreateInstance. This override makes the
            /// copy a DeviceTypeDataTable, so the cast in Clone is valid.
            /// </summary>
            protected override DataTable CreateInstance() { return new DeviceTypeDataTable(); }

            /// <summary>
            /// Re-reads each column field by name from base.Columns. A missing column leaves its
            /// field null, and the matching row property then fails when it is used.
            /// </summary>
            internal void InitVars() {
                this.columnDeviceTypeDisplayName = base.Columns["DeviceTypeDisplayName"];
                this.columnDeviceTypeName = base.Columns["DeviceTypeName"];
                this.columnCategory = base.Columns["Category"];
                this.columnSubcategory = base.Columns["Subcategory"];
                this.columnCustom = base.Columns["Custom"];
                this.columnLocked = base.Columns["Locked"];
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
            }

            /// <summary>
            /// Adds the seven columns in ItemArray order, then sets up the id key. Reordering these
            /// Columns.Add calls changes the ordinals that the Add methods depend on.
            /// </summary>
            private void InitClass() {
                // Element mapping writes the value as a child element of the row's XML element.
                this.columnDeviceTypeDisplayName = new DataColumn("DeviceTypeDisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDeviceTypeDisplayName);
                this.columnDeviceTypeName = new DataColumn("DeviceTypeName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDeviceTypeName);
                this.columnCategory = new DataColumn("Category", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCategory);
                this.columnSubcategory = new DataColumn("Subcategory", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSubcategory);
                // Custom and Locked are typed bool, so reading them while they are unset goes
                // through the cast failure in DeviceTypeRow.
                this.columnCustom = new DataColumn("Custom", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCustom);
                this.columnLocked = new DataColumn("Locked", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnLocked);
                // Hidden mapping keeps the id out of the written XML. The nested relations carry
                // the parent-child link instead, through element nesting.
                this.columnDeviceType_Id = new DataColumn("DeviceType_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
                // The last argument true makes Constraint1 the table's primary key. DeviceType_Id
                // is therefore the parent key reused by the three DeviceType relations.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnDeviceType_Id}, true));
                // AutoIncrement fills the id when NewRow creates the row, which is why
                // AddDeviceTypeRow can pass null for it.
                this.columnDeviceType_Id.AutoIncrement = true;
                // Rejects a row whose id is DBNull. AutoIncrement normally supplies a value before
                // this check applies.
                this.columnDeviceType_Id.AllowDBNull = false;
                // Unique matches the single-column primary key set above, so duplicate ids are
                // rejected either way.
                this.columnDeviceType_Id.Unique = true;
            }

            /// <summary>
            /// NewRow calls this factory, so every row this table creates is a DeviceTypeRow. The
            /// casts in AddDeviceTypeRow and the indexer rely on that.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DeviceTypeRow(builder); }

            /// <summary>
            /// Reports the row class so that DataTable can build typed arrays of DeviceTypeRow when
            /// it returns several rows at once.
            /// </summary>
            protected override Type GetRowType() { return typeof(DeviceTypeRow); }
        }

        public partial class VersionDataTable : TypedTableBase<VersionRow> {

            /// <summary>
            /// Version has two data columns plus the hidden foreign key. It has no key of its own,
            /// so a device type can have any number of version rows.
            /// </summary>
            private DataColumn columnProductVersion;
            private DataColumn columnFileVersion;
            private DataColumn columnDeviceType_Id;
            /// <summary>
            /// The name "Version" is what the set's InitVars and the DeviceType_Version relation
            /// expect.
            /// </summary>
            public VersionDataTable() {
                this.TableName = "Version";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ProductVersionColumn { get { return this.columnProductVersion; } }
            public DataColumn FileVersionColumn { get { return this.columnFileVersion; } }
            public DataColumn DeviceType_IdColumn { get { return this.columnDeviceType_Id; } }
            /// <summary>
            /// Counts every Version row across all device types, not the versions of one device
            /// type. Use DeviceTypeRow.GetVersionRows for that.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Appends a version under a device type. With a parent, element [6] of that row (its
            /// DeviceType_Id) goes into slot 2, so a parent with id 3 yields a version with
            /// DeviceType_Id 3. With a null parent the key stays DBNull; this column allows DBNull
            /// and the foreign key ignores null keys, so the row is added without a parent.
            /// </summary>
            public VersionRow AddVersionRow(DeviceTypeRow parentDeviceTypeRowByDeviceType_Version, string ProductVersion, string FileVersion) {
                VersionRow rowVersionRow = ((VersionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProductVersion,
                        FileVersion,
                        null};
                // parent[6] reads by ordinal, so it depends on DeviceType_Id remaining the seventh
                // column of DeviceType.
                if ((parentDeviceTypeRowByDeviceType_Version != null)) {
                    columnValuesArray[2] = parentDeviceTypeRowByDeviceType_Version[6];
                }
                // Slot 2 is null unless a parent was given, in which case the column keeps its
                // DBNull default.
                rowVersionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVersionRow);
                return rowVersionRow;
            }

            /// <summary>
            /// Produces a row-less copy whose column fields point at the copy's own columns.
            /// </summary>
            public override DataTable Clone() {
                VersionDataTable cln = ((VersionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new VersionDataTable(); }

            /// <summary>
            /// Column lookups use the same names as InitClass, so the two methods must change
            /// together.
            /// </summary>
            internal void InitVars() {
                this.columnProductVersion = base.Columns["ProductVersion"];
                this.columnFileVersion = base.Columns["FileVersion"];
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
            }

            /// <summary>
            /// Creates the two string columns followed by the hidden link column. No constraint is
            /// declared here; the relation adds the foreign key.
            /// </summary>
            private void InitClass() {
                this.columnProductVersion = new DataColumn("ProductVersion", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnProductVersion);
                this.columnFileVersion = new DataColumn("FileVersion", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFileVersion);
                // This hidden column receives its value only from the parent row, through
                // AddVersionRow or nested XML.
                this.columnDeviceType_Id = new DataColumn("DeviceType_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
            }

            /// <summary>
            /// Makes NewRow produce VersionRow objects, which the cast in AddVersionRow depends on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new VersionRow(builder); }

            /// <summary>
            /// Lets DeviceTypeRow.GetVersionRows cast the array returned by GetChildRows to
            /// VersionRow[].
            /// </summary>
            protected override Type GetRowType() { return typeof(VersionRow); }
        }

        public partial class TagDataTable : TypedTableBase<TagRow> {

            /// <summary>
            /// TagID and Type are plain strings. DeviceType_Id links each tag to its device type.
            /// </summary>
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnDeviceType_Id;
            /// <summary>
            /// The name "Tag" must match the lookup in the set's InitVars and the DeviceType_Tag
            /// relation.
            /// </summary>
            public TagDataTable() {
                this.TableName = "Tag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn TagIDColumn { get { return this.columnTagID; } }
            public DataColumn TypeColumn { get { return this.columnType; } }
            public DataColumn DeviceType_IdColumn { get { return this.columnDeviceType_Id; } }
            /// <summary>
            /// Counts tags of every device type together.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Appends a tag under a device type. The table has no primary key, so the same TagID
            /// and Type may be added twice, even under one device type. With a null parent the row
            /// is stored without a device type.
            /// </summary>
            public TagRow AddTagRow(DeviceTypeRow parentDeviceTypeRowByDeviceType_Tag, string TagID, string Type) {
                TagRow rowTagRow = ((TagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TagID,
                        Type,
                        null};
                // Copies the parent's DeviceType_Id from ordinal 6 into slot 2. For example, a
                // parent with id 0 produces a tag with DeviceType_Id 0.
                if ((parentDeviceTypeRowByDeviceType_Tag != null)) {
                    columnValuesArray[2] = parentDeviceTypeRowByDeviceType_Tag[6];
                }
                rowTagRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTagRow);
                return rowTagRow;
            }

            /// <summary>
            /// Copies the schema only. InitVars then points the column fields at the copy's
            /// columns.
            /// </summary>
            public override DataTable Clone() {
                TagDataTable cln = ((TagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new TagDataTable(); }

            /// <summary>
            /// Name-based lookups must stay in step with the names passed to DataColumn in
            /// InitClass.
            /// </summary>
            internal void InitVars() {
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
            }

            /// <summary>
            /// Builds the three columns in ItemArray order. No key or AllowDBNull rule applies to
            /// any of them.
            /// </summary>
            private void InitClass() {
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                // Hidden foreign key written only through nesting. The relation constraint checks
                // it against DeviceType ids.
                this.columnDeviceType_Id = new DataColumn("DeviceType_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
            }

            /// <summary>
            /// Every row created by NewRow is a TagRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TagRow(builder); }

            /// <summary>
            /// Allows GetTagRows on DeviceTypeRow to return TagRow[] through a cast.
            /// </summary>
            protected override Type GetRowType() { return typeof(TagRow); }
        }

        public partial class DriverDataTable : TypedTableBase<DriverRow> {

            /// <summary>
            /// Driver_Id at ordinal 3 is read by all nine child Add methods. DeviceType_Id at
            /// ordinal 4 is the driver's own link to its device type.
            /// </summary>
            private DataColumn columnDriverName;
            private DataColumn columnCustom;
            private DataColumn columnLocked;
            private DataColumn columnDriver_Id;
            private DataColumn columnDeviceType_Id;
            /// <summary>
            /// The name "Driver" is used by the set's lookup and by all twelve relation setups that
            /// involve drivers.
            /// </summary>
            public DriverDataTable() {
                this.TableName = "Driver";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// DriverNameColumn carries no uniqueness rule, so two drivers under one device type
            /// may share a name.
            /// </summary>
            public DataColumn DriverNameColumn { get { return this.columnDriverName; } }
            public DataColumn CustomColumn { get { return this.columnCustom; } }
            public DataColumn LockedColumn { get { return this.columnLocked; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            public DataColumn DeviceType_IdColumn { get { return this.columnDeviceType_Id; } }
            /// <summary>
            /// Counts drivers across all device types.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Appends a driver. Slot 3 stays null so AutoIncrement fills Driver_Id, and slot 4
            /// receives parent[6]. For example, the first driver added to the table, under a device
            /// type with id 1, gets Driver_Id 0 and DeviceType_Id 1.
            /// </summary>
            public DriverRow AddDriverRow(DeviceTypeRow parentDeviceTypeRowByDeviceType_Driver, string DriverName, bool Custom, bool Locked) {
                DriverRow rowDriverRow = ((DriverRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DriverName,
                        Custom,
                        Locked,
                        null,
                        null};
                // With a null parent, DeviceType_Id stays DBNull. The column allows that, so the
                // driver is added without a device type.
                if ((parentDeviceTypeRowByDeviceType_Driver != null)) {
                    columnValuesArray[4] = parentDeviceTypeRowByDeviceType_Driver[6];
                }
                // Custom and Locked are stored as passed. Driver_Id keeps the value generated by
                // NewRow.
                rowDriverRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDriverRow);
                return rowDriverRow;
            }

            /// <summary>
            /// Row-less copy of the Driver schema with its column fields refreshed.
            /// </summary>
            public override DataTable Clone() {
                DriverDataTable cln = ((DriverDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new DriverDataTable(); }

            /// <summary>
            /// Refreshes the five column fields. Child Add methods still index parent rows by
            /// ordinal, so ordinals matter as well as names.
            /// </summary>
            internal void InitVars() {
                this.columnDriverName = base.Columns["DriverName"];
                this.columnCustom = base.Columns["Custom"];
                this.columnLocked = base.Columns["Locked"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
            }

            /// <summary>
            /// Builds the five columns in ItemArray order, then the Driver_Id key. Moving Driver_Id
            /// from ordinal 3 would break every child Add method.
            /// </summary>
            private void InitClass() {
                this.columnDriverName = new DataColumn("DriverName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDriverName);
                this.columnCustom = new DataColumn("Custom", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCustom);
                this.columnLocked = new DataColumn("Locked", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnLocked);
                // Driver_Id is hidden. Nested XML carries the link to the nine child tables
                // instead of this value.
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
                // No AllowDBNull rule is set here, so a driver may exist without a device type.
                this.columnDeviceType_Id = new DataColumn("DeviceType_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
                // Makes Driver_Id the primary key, which also serves as the parent key for all
                // nine Driver relations.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnDriver_Id}, true));
                // Ids come from AutoIncrement, so callers never have to choose them, and the first
                // driver in the table gets 0.
                this.columnDriver_Id.AutoIncrement = true;
                // Driver_Id may never be DBNull. AutoIncrement supplies it before this check
                // applies.
                this.columnDriver_Id.AllowDBNull = false;
                // Matches the primary key above; duplicate driver ids are rejected either way.
                this.columnDriver_Id.Unique = true;
            }

            /// <summary>
            /// NewRow yields DriverRow objects, including the IsLocked and IsCustom members defined
            /// in the partial class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DriverRow(builder); }

            /// <summary>
            /// Lets DeviceTypeRow.GetDriverRows cast child arrays to DriverRow[].
            /// </summary>
            protected override Type GetRowType() { return typeof(DriverRow); }
        }

        public partial class ControlTagDataTable : TypedTableBase<ControlTagRow> {

            /// <summary>
            /// Driver_Id sits at ordinal 4, between Type and NormallyClosed, which matches the
            /// position of the parent parameter in AddControlTagRow.
            /// </summary>
            private DataColumn columnOnCommand;
            private DataColumn columnOffCommand;
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnDriver_Id;
            private DataColumn columnNormallyClosed;
            private DataColumn columnOverridden_Data_Type;
            /// <summary>
            /// The name "ControlTag" must match the set's lookup and the Driver_ControlTag
            /// relation.
            /// </summary>
            public ControlTagDataTable() {
                this.TableName = "ControlTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// OnCommand, OffCommand and Overridden_Data_Type are free strings. Only TagID, Type
            /// and Driver_Id are constrained.
            /// </summary>
            public DataColumn OnCommandColumn { get { return this.columnOnCommand; } }
            public DataColumn OffCommandColumn { get { return this.columnOffCommand; } }
            public DataColumn TagIDColumn { get { return this.columnTagID; } }
            public DataColumn TypeColumn { get { return this.columnType; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            public DataColumn NormallyClosedColumn { get { return this.columnNormallyClosed; } }
            public DataColumn Overridden_Data_TypeColumn { get { return this.columnOverridden_Data_Type; } }
            /// <summary>
            /// Counts control tags across all drivers.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Appends a control tag under a driver. Driver_Id is part of the primary key and
            /// rejects DBNull, so passing a null parent leaves it DBNull and Rows.Add refuses the
            /// row. A second row with the same TagID, driver and Type is also refused.
            /// </summary>
            public ControlTagRow AddControlTagRow(string OnCommand, string OffCommand, string TagID, string Type, DriverRow parentDriverRowByDriver_ControlTag, bool NormallyClosed, string Overridden_Data_Type) {
                ControlTagRow rowControlTagRow = ((ControlTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        OnCommand,
                        OffCommand,
                        TagID,
                        Type,
                        null,
                        NormallyClosed,
                        Overridden_Data_Type};
                // parent[3] is the parent's Driver_Id. For example, a driver with id 2 puts 2 into
                // slot 4.
                if ((parentDriverRowByDriver_ControlTag != null)) {
                    columnValuesArray[4] = parentDriverRowByDriver_ControlTag[3];
                }
                // NormallyClosed and Overridden_Data_Type are stored as passed. A null string
                // leaves that column at its default.
                rowControlTagRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowControlTagRow);
                return rowControlTagRow;
            }

            /// <summary>
            /// Rows.Find matches the values by position against the primary key columns, so the
            /// array order TagID, Driver_Id, Type must follow Constraint1's column order. Returns
            /// null when no row has that key. Driver_Id here is the numeric id, not the driver
            /// name.
            /// </summary>
            public ControlTagRow FindByTagIDDriver_IdType(string TagID, int Driver_Id, string Type) {
                return ((ControlTagRow)(this.Rows.Find(new object[] {
                            TagID,
                            Driver_Id,
                            Type})));
            }

            /// <summary>
            /// Copies the schema, including the three-column key, and refreshes the column fields.
            /// </summary>
            public override DataTable Clone() {
                ControlTagDataTable cln = ((ControlTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ControlTagDataTable(); }

            /// <summary>
            /// Name lookups for all seven columns. The key columns must keep their names for Find
            /// to keep its meaning.
            /// </summary>
            internal void InitVars() {
                this.columnOnCommand = base.Columns["OnCommand"];
                this.columnOffCommand = base.Columns["OffCommand"];
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
                this.columnNormallyClosed = base.Columns["NormallyClosed"];
                this.columnOverridden_Data_Type = base.Columns["Overridden_Data_Type"];
            }

            /// <summary>
            /// Adds the seven columns in ItemArray order, then the three-column primary key and its
            /// non-null rules.
            /// </summary>
            private void InitClass() {
                this.columnOnCommand = new DataColumn("OnCommand", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOnCommand);
                this.columnOffCommand = new DataColumn("OffCommand", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOffCommand);
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                // Hidden link column. Its value comes from parent[3] in AddControlTagRow or from
                // element nesting when XML is read.
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
                // NormallyClosed is a nullable bool. ControlTagRow offers IsNormallyClosedNull so
                // callers can check before reading it.
                this.columnNormallyClosed = new DataColumn("NormallyClosed", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnNormallyClosed);
                this.columnOverridden_Data_Type = new DataColumn("Overridden_Data_Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOverridden_Data_Type);
                // Primary key over TagID, Driver_Id and Type: a tag id may appear once per type
                // per driver. For example, TagID "A" may exist with two different types under the
                // same driver, but not twice with the same type.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnTagID,
                                this.columnDriver_Id,
                                this.columnType}, true));
                // All three key columns reject DBNull, so every control tag needs a TagID, a Type
                // and a parent driver.
                this.columnTagID.AllowDBNull = false;
                this.columnDriver_Id.AllowDBNull = false;
                this.columnType.AllowDBNull = false;
            }

            /// <summary>
            /// Ensures NewRow returns ControlTagRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ControlTagRow(builder); }

            /// <summary>
            /// Allows DriverRow.GetControlTagRows to cast its result to ControlTagRow[].
            /// </summary>
            protected override Type GetRowType() { return typeof(ControlTagRow); }
        }

        public partial class OnBoardAlarmTagDataTable : TypedTableBase<OnBoardAlarmTagRow> {

            /// <summary>
            /// Driver_Id is the fourth column here (ordinal 3), after Address, TagID and Type.
            /// </summary>
            private DataColumn columnAddress;
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnDriver_Id;
            /// <summary>
            /// The name "OnBoardAlarmTag" is used by the set's lookup and the
            /// Driver_OnBoardAlarmTag relation.
            /// </summary>
            public OnBoardAlarmTagDataTable() {
                this.TableName = "OnBoardAlarmTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn AddressColumn { get { return this.columnAddress; } }
            public DataColumn TagIDColumn { get { return this.columnTagID; } }
            public DataColumn TypeColumn { get { return this.columnType; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            /// <summary>
            /// Counts alarm tags across all drivers.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Appends an alarm tag under a driver. With a null parent, Driver_Id stays DBNull and
            /// the row is refused because the column is part of the non-null key. An existing
            /// Driver_Id, Type and TagID combination is refused as a duplicate.
            /// </summary>
            public OnBoardAlarmTagRow AddOnBoardAlarmTagRow(string Address, string TagID, string Type, DriverRow parentDriverRowByDriver_OnBoardAlarmTag) {
                OnBoardAlarmTagRow rowOnBoardAlarmTagRow = ((OnBoardAlarmTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Address,
                        TagID,
                        Type,
                        null};
                // Copies parent ordinal 3, the Driver_Id, into slot 3.
                if ((parentDriverRowByDriver_OnBoardAlarmTag != null)) {
                    columnValuesArray[3] = parentDriverRowByDriver_OnBoardAlarmTag[3];
                }
                rowOnBoardAlarmTagRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowOnBoardAlarmTagRow);
                return rowOnBoardAlarmTagRow;
            }

            /// <summary>
            /// The key values are passed as Driver_Id, Type, TagID, which differs from ControlTag's
            /// Find because this table's key lists its columns in that order. Returns null when no
            /// row matches.
            /// </summary>
            public OnBoardAlarmTagRow FindByDriver_IdTypeTagID(int Driver_Id, string Type, string TagID) {
                return ((OnBoardAlarmTagRow)(this.Rows.Find(new object[] {
                            Driver_Id,
                            Type,
                            TagID})));
            }

            /// <summary>
            /// Row-less copy with its column fields refreshed.
            /// </summary>
            public override DataTable Clone() {
                OnBoardAlarmTagDataTable cln = ((OnBoardAlarmTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new OnBoardAlarmTagDataTable(); }

            /// <summary>
            /// The key columns must keep their names for the Find method to keep working.
            /// </summary>
            internal void InitVars() {
                this.columnAddress = base.Columns["Address"];
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
            }

            /// <summary>
            /// Four columns in ItemArray order, then the primary key and the non-null rules.
            /// </summary>
            private void InitClass() {
                this.columnAddress = new DataColumn("Address", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
                // Primary key in Driver_Id, Type, TagID order. That order, not the order of
                // columns in the table, is what Find's array must follow.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnDriver_Id,
                                this.columnType,
                                this.columnTagID}, true));
                // All key columns are required. Address alone may be DBNull.
                this.columnDriver_Id.AllowDBNull = false;
                this.columnType.AllowDBNull = false;
                this.columnTagID.AllowDBNull = false;
            }

            /// <summary>
            /// Makes NewRow produce OnBoardAlarmTagRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OnBoardAlarmTagRow(builder); }

            /// <summary>
            /// Lets DriverRow.GetOnBoardAlarmTagRows return a typed array.
            /// </summary>
            protected override Type GetRowType() { return typeof(OnBoardAlarmTagRow); }
        }

        public partial class RealTimeTagDataTable : TypedTableBase<RealTimeTagRow> {

            /// <summary>
            /// The scaling and deadband values are kept as strings. Nothing here checks that they
            /// parse as numbers.
            /// </summary>
            private DataColumn columnAddress;
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnDriver_Id;
            private DataColumn columnEng_Full;
            private DataColumn columnEng_Zero;
            private DataColumn columnRaw_Full;
            private DataColumn columnRaw_Zero;
            private DataColumn columnDeadband;
            private DataColumn columnOverridden_Data_Type;
            /// <summary>
            /// The name "RealTimeTag" ties this table to the set's lookup and to its relation.
            /// </summary>
            public RealTimeTagDataTable() {
                this.TableName = "RealTimeTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn AddressColumn { get { return this.columnAddress; } }
            public DataColumn TagIDColumn { get { return this.columnTagID; } }
            public DataColumn TypeColumn { get { return this.columnType; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            public DataColumn Eng_FullColumn { get { return this.columnEng_Full; } }
            public DataColumn Eng_ZeroColumn { get { return this.columnEng_Zero; } }
            public DataColumn Raw_FullColumn { get { return this.columnRaw_Full; } }
            public DataColumn Raw_ZeroColumn { get { return this.columnRaw_Zero; } }
            public DataColumn DeadbandColumn { get { return this.columnDeadband; } }
            public DataColumn Overridden_Data_TypeColumn { get { return this.columnOverridden_Data_Type; } }
            /// <summary>
            /// Counts real-time tags across all drivers.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Appends a real-time tag with ten values. The driver's id goes into slot 3, between
            /// Type and Eng_Full, even though the parent is the fourth parameter. A null parent
            /// leaves the required Driver_Id at DBNull, and the row is refused.
            /// </summary>
            public RealTimeTagRow AddRealTimeTagRow(string Address, string TagID, string Type, DriverRow parentDriverRowByDriver_RealTimeTag, string Eng_Full, string Eng_Zero, string Raw_Full, string Raw_Zero, string Deadband, string Overridden_Data_Type) {
                RealTimeTagRow rowRealTimeTagRow = ((RealTimeTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Address,
                        TagID,
                        Type,
                        null,
                        Eng_Full,
                        Eng_Zero,
                        Raw_Full,
                        Raw_Zero,
                        Deadband,
                        Overridden_Data_Type};
                // parent[3] is the driver's Driver_Id. For example, a driver with id 5 gives this
                // row Driver_Id 5.
                if ((parentDriverRowByDriver_RealTimeTag != null)) {
                    columnValuesArray[3] = parentDriverRowByDriver_RealTimeTag[3];
                }
                // Null strings among the six optional values leave those columns at DBNull. Their
                // getters then return an empty string.
                rowRealTimeTagRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRealTimeTagRow);
                return rowRealTimeTagRow;
            }

            /// <summary>
            /// The key is given as Driver_Id, Type, TagID to match this table's primary key order.
            /// Returns null when no row has that key.
            /// </summary>
            public RealTimeTagRow FindByDriver_IdTypeTagID(int Driver_Id, string Type, string TagID) {
                return ((RealTimeTagRow)(this.Rows.Find(new object[] {
                            Driver_Id,
                            Type,
                            TagID})));
            }

            /// <summary>
            /// Copies the schema and refreshes all ten column fields.
            /// </summary>
            public override DataTable Clone() {
                RealTimeTagDataTable cln = ((RealTimeTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new RealTimeTagDataTable(); }

            /// <summary>
            /// Ten name lookups. Each must match the name used in InitClass.
            /// </summary>
            internal void InitVars() {
                this.columnAddress = base.Columns["Address"];
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
                this.columnEng_Full = base.Columns["Eng_Full"];
                this.columnEng_Zero = base.Columns["Eng_Zero"];
                this.columnRaw_Full = base.Columns["Raw_Full"];
                this.columnRaw_Zero = base.Columns["Raw_Zero"];
                this.columnDeadband = base.Columns["Deadband"];
                this.columnOverridden_Data_Type = base.Columns["Overridden_Data_Type"];
            }

            /// <summary>
            /// Ten columns in ItemArray order, then the primary key over three of them.
            /// </summary>
            private void InitClass() {
                this.columnAddress = new DataColumn("Address", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                // Hidden foreign key, written only through element nesting.
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
                this.columnEng_Full = new DataColumn("Eng_Full", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEng_Full);
                this.columnEng_Zero = new DataColumn("Eng_Zero", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEng_Zero);
                this.columnRaw_Full = new DataColumn("Raw_Full", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnRaw_Full);
                this.columnRaw_Zero = new DataColumn("Raw_Zero", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnRaw_Zero);
                this.columnDeadband = new DataColumn("Deadband", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDeadband);
                this.columnOverridden_Data_Type = new DataColumn("Overridden_Data_Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOverridden_Data_Type);
                // Same key column order as OnBoardAlarmTag: at most one row per driver, type and
                // tag id.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnDriver_Id,
                                this.columnType,
                                this.columnTagID}, true));
                // The key columns reject DBNull. The other seven columns allow it.
                this.columnDriver_Id.AllowDBNull = false;
                this.columnType.AllowDBNull = false;
                this.columnTagID.AllowDBNull = false;
            }

            /// <summary>
            /// NewRow returns RealTimeTagRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RealTimeTagRow(builder); }

            /// <summary>
            /// Lets GetRealTimeTagRows cast to RealTimeTagRow[].
            /// </summary>
            protected override Type GetRowType() { return typeof(RealTimeTagRow); }
        }

        public partial class ResetTagDataTable : TypedTableBase<ResetTagRow> {

            /// <summary>
            /// Command is first, and Driver_Id is at ordinal 3.
            /// </summary>
            private DataColumn columnCommand;
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnDriver_Id;
            private DataColumn columnOverridden_Data_Type;
            /// <summary>
            /// The name "ResetTag" must match the lookup and the Driver_ResetTag relation.
            /// </summary>
            public ResetTagDataTable() {
                this.TableName = "ResetTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn CommandColumn { get { return this.columnCommand; } }
            public DataColumn TagIDColumn { get { return this.columnTagID; } }
            public DataColumn TypeColumn { get { return this.columnType; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            public DataColumn Overridden_Data_TypeColumn { get { return this.columnOverridden_Data_Type; } }
            /// <summary>
            /// Counts reset tags across all drivers.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Appends a reset tag. A null parent leaves the non-null Driver_Id at DBNull and the
            /// row is refused. A repeated TagID, driver and Type combination is refused as a
            /// duplicate.
            /// </summary>
            public ResetTagRow AddResetTagRow(string Command, string TagID, string Type, DriverRow parentDriverRowByDriver_ResetTag, string Overridden_Data_Type) {
                ResetTagRow rowResetTagRow = ((ResetTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Command,
                        TagID,
                        Type,
                        null,
                        Overridden_Data_Type};
                // Copies the driver's id from ordinal 3 into slot 3.
                if ((parentDriverRowByDriver_ResetTag != null)) {
                    columnValuesArray[3] = parentDriverRowByDriver_ResetTag[3];
                }
                rowResetTagRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowResetTagRow);
                return rowResetTagRow;
            }

            /// <summary>
            /// Same argument order as ControlTag's Find, because this table's key is also TagID,
            /// Driver_Id, Type. Returns null when nothing matches.
            /// </summary>
            public ResetTagRow FindByTagIDDriver_IdType(string TagID, int Driver_Id, string Type) {
                return ((ResetTagRow)(this.Rows.Find(new object[] {
                            TagID,
                            Driver_Id,
                            Type})));
            }

            /// <summary>
            /// Schema copy with the column fields refreshed.
            /// </summary>
            public override DataTable Clone() {
                ResetTagDataTable cln = ((ResetTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ResetTagDataTable(); }

            /// <summary>
            /// The names here must match InitClass.
            /// </summary>
            internal void InitVars() {
                this.columnCommand = base.Columns["Command"];
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
                this.columnOverridden_Data_Type = base.Columns["Overridden_Data_Type"];
            }

            /// <summary>
            /// Five columns in ItemArray order, then the key.
            /// </summary>
            private void InitClass() {
                this.columnCommand = new DataColumn("Command", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCommand);
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
                this.columnOverridden_Data_Type = new DataColumn("Overridden_Data_Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOverridden_Data_Type);
                // Primary key over TagID, Driver_Id and Type, in that order.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnTagID,
                                this.columnDriver_Id,
                                this.columnType}, true));
                // The key columns are required. Command and Overridden_Data_Type may be DBNull.
                this.columnTagID.AllowDBNull = false;
                this.columnDriver_Id.AllowDBNull = false;
                this.columnType.AllowDBNull = false;
            }

            /// <summary>
            /// NewRow yields ResetTagRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ResetTagRow(builder); }

            /// <summary>
            /// Enables typed arrays for GetResetTagRows.
            /// </summary>
            protected override Type GetRowType() { return typeof(ResetTagRow); }
        }

        public partial class InvalidTagDataTable : TypedTableBase<InvalidTagRow> {

            /// <summary>
            /// Every column here is part of the primary key, so a row carries no data beyond its
            /// identity under a driver.
            /// </summary>
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnDriver_Id;
            /// <summary>
            /// The name "InvalidTag" must match the lookup and the Driver_InvalidTag relation.
            /// </summary>
            public InvalidTagDataTable() {
                this.TableName = "InvalidTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn TagIDColumn { get { return this.columnTagID; } }
            public DataColumn TypeColumn { get { return this.columnType; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            /// <summary>
            /// Counts invalid-tag entries across all drivers.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Appends an entry. A null parent leaves the required Driver_Id at DBNull and the row
            /// is refused, and a duplicate key is refused as well.
            /// </summary>
            public InvalidTagRow AddInvalidTagRow(string TagID, string Type, DriverRow parentDriverRowByDriver_InvalidTag) {
                InvalidTagRow rowInvalidTagRow = ((InvalidTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TagID,
                        Type,
                        null};
                // The driver's id from ordinal 3 goes into slot 2.
                if ((parentDriverRowByDriver_InvalidTag != null)) {
                    columnValuesArray[2] = parentDriverRowByDriver_InvalidTag[3];
                }
                rowInvalidTagRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowInvalidTagRow);
                return rowInvalidTagRow;
            }

            /// <summary>
            /// Returns the entry for that tag id, driver and type, or null when there is none. The
            /// array follows the key column order.
            /// </summary>
            public InvalidTagRow FindByTagIDDriver_IdType(string TagID, int Driver_Id, string Type) {
                return ((InvalidTagRow)(this.Rows.Find(new object[] {
                            TagID,
                            Driver_Id,
                            Type})));
            }

            /// <summary>
            /// Schema copy with the column fields refreshed.
            /// </summary>
            public override DataTable Clone() {
                InvalidTagDataTable cln = ((InvalidTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new InvalidTagDataTable(); }

            internal void InitVars() {
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
            }

            /// <summary>
            /// Three columns, all of which become key columns.
            /// </summary>
            private void InitClass() {
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
                // Primary key over TagID, Driver_Id and Type. A pair can be recorded only once per
                // driver.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnTagID,
                                this.columnDriver_Id,
                                this.columnType}, true));
                // None of the three columns accepts DBNull.
                this.columnTagID.AllowDBNull = false;
                this.columnDriver_Id.AllowDBNull = false;
                this.columnType.AllowDBNull = false;
            }

            /// <summary>
            /// NewRow yields InvalidTagRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new InvalidTagRow(builder); }

            /// <summary>
            /// Enables typed arrays for GetInvalidTagRows.
            /// </summary>
            protected override Type GetRowType() { return typeof(InvalidTagRow); }
        }

        public partial class FunctionalAddressingDataTable : TypedTableBase<FunctionalAddressingRow> {

            /// <summary>
            /// Driver_Id is the last column (ordinal 6). The six text columns come first.
            /// </summary>
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnOption;
            private DataColumn columnCodeBody;
            private DataColumn columnReturnStatement;
            private DataColumn columnVariablesUsed;
            private DataColumn columnDriver_Id;
            /// <summary>
            /// The name "FunctionalAddressing" must match the lookup and its relation.
            /// </summary>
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
            /// <summary>
            /// Counts rows across all drivers.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The parent is the first parameter, but its id goes into the last slot, 6. There is
            /// no key or non-null rule, so a null parent adds the row without a driver and
            /// duplicate rows are accepted.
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
                // For example, a parent with Driver_Id 4 gives slot 6 the value 4.
                if ((parentDriverRowByDriver_FunctionalAddressing != null)) {
                    columnValuesArray[6] = parentDriverRowByDriver_FunctionalAddressing[3];
                }
                rowFunctionalAddressingRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFunctionalAddressingRow);
                return rowFunctionalAddressingRow;
            }

            /// <summary>
            /// Schema copy with the column fields refreshed.
            /// </summary>
            public override DataTable Clone() {
                FunctionalAddressingDataTable cln = ((FunctionalAddressingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new FunctionalAddressingDataTable(); }

            /// <summary>
            /// Seven name lookups matching InitClass.
            /// </summary>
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
            /// Seven columns in ItemArray order. No constraints are added here; the only one comes
            /// from the relation.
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
                // Hidden link to the driver. It is nullable because AllowDBNull is never set to
                // false.
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
            }

            /// <summary>
            /// NewRow produces FunctionalAddressingRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new FunctionalAddressingRow(builder); }

            /// <summary>
            /// Enables typed arrays for GetFunctionalAddressingRows.
            /// </summary>
            protected override Type GetRowType() { return typeof(FunctionalAddressingRow); }
        }

        public partial class ParametersDataTable : TypedTableBase<ParametersRow> {

            /// <summary>
            /// Name, Value, UserDefined and Source, followed by Driver_Id at ordinal 4.
            /// </summary>
            private DataColumn columnName;
            private DataColumn columnValue;
            private DataColumn columnUserDefined;
            private DataColumn columnSource;
            private DataColumn columnDriver_Id;
            /// <summary>
            /// The name "Parameters" must match the lookup and the Driver_Parameters relation.
            /// </summary>
            public ParametersDataTable() {
                this.TableName = "Parameters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn ValueColumn { get { return this.columnValue; } }
            public DataColumn UserDefinedColumn { get { return this.columnUserDefined; } }
            public DataColumn SourceColumn { get { return this.columnSource; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            /// <summary>
            /// Counts parameters across all drivers.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Appends a parameter. Nothing stops the same Name from being added twice under one
            /// driver, and a null parent leaves the row without a driver.
            /// </summary>
            public ParametersRow AddParametersRow(DriverRow parentDriverRowByDriver_Parameters, string Name, string Value, bool UserDefined, string Source) {
                ParametersRow rowParametersRow = ((ParametersRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Name,
                        Value,
                        UserDefined,
                        Source,
                        null};
                // Copies the parent's Driver_Id from ordinal 3 into slot 4.
                if ((parentDriverRowByDriver_Parameters != null)) {
                    columnValuesArray[4] = parentDriverRowByDriver_Parameters[3];
                }
                rowParametersRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowParametersRow);
                return rowParametersRow;
            }

            /// <summary>
            /// Schema copy with the column fields refreshed.
            /// </summary>
            public override DataTable Clone() {
                ParametersDataTable cln = ((ParametersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ParametersDataTable(); }

            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
                this.columnUserDefined = base.Columns["UserDefined"];
                this.columnSource = base.Columns["Source"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
            }

            /// <summary>
            /// Five columns in ItemArray order, with no key.
            /// </summary>
            private void InitClass() {
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                // UserDefined is a bool, so ParametersRow.UserDefined throws when the value is
                // unset.
                this.columnUserDefined = new DataColumn("UserDefined", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnUserDefined);
                this.columnSource = new DataColumn("Source", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSource);
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
            }

            /// <summary>
            /// NewRow produces ParametersRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ParametersRow(builder); }

            /// <summary>
            /// Enables typed arrays for GetParametersRows.
            /// </summary>
            protected override Type GetRowType() { return typeof(ParametersRow); }
        }

        public partial class DriverParamDataTable : TypedTableBase<DriverParamRow> {

            /// <summary>
            /// Section, Name and Value, followed by Driver_Id at ordinal 3.
            /// </summary>
            private DataColumn columnSection;
            private DataColumn columnName;
            private DataColumn columnValue;
            private DataColumn columnDriver_Id;
            /// <summary>
            /// The name "DriverParam" must match the lookup and the Driver_DriverParam relation.
            /// </summary>
            public DriverParamDataTable() {
                this.TableName = "DriverParam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn SectionColumn { get { return this.columnSection; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn ValueColumn { get { return this.columnValue; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            /// <summary>
            /// Counts entries across all drivers.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Appends a section, name and value entry under a driver. Duplicates are allowed, and
            /// a null parent leaves Driver_Id at DBNull.
            /// </summary>
            public DriverParamRow AddDriverParamRow(DriverRow parentDriverRowByDriver_DriverParam, string Section, string Name, string Value) {
                DriverParamRow rowDriverParamRow = ((DriverParamRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Section,
                        Name,
                        Value,
                        null};
                // Copies the parent's Driver_Id from ordinal 3 into slot 3.
                if ((parentDriverRowByDriver_DriverParam != null)) {
                    columnValuesArray[3] = parentDriverRowByDriver_DriverParam[3];
                }
                rowDriverParamRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDriverParamRow);
                return rowDriverParamRow;
            }

            /// <summary>
            /// Schema copy with the column fields refreshed.
            /// </summary>
            public override DataTable Clone() {
                DriverParamDataTable cln = ((DriverParamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new DriverParamDataTable(); }

            internal void InitVars() {
                this.columnSection = base.Columns["Section"];
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
            }

            /// <summary>
            /// Four columns in ItemArray order, with no key.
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

            /// <summary>
            /// NewRow produces DriverParamRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DriverParamRow(builder); }

            /// <summary>
            /// Enables typed arrays for GetDriverParamRows.
            /// </summary>
            protected override Type GetRowType() { return typeof(DriverParamRow); }
        }

        public partial class VariablesDataTable : TypedTableBase<VariablesRow> {

            /// <summary>
            /// Five text columns describing a variable, followed by Driver_Id at ordinal 5.
            /// </summary>
            private DataColumn columnName;
            private DataColumn columnDescription;
            private DataColumn columnValRegEx;
            private DataColumn columnTestValue;
            private DataColumn columnHelpText;
            private DataColumn columnDriver_Id;
            /// <summary>
            /// The name "Variables" must match the lookup and the Driver_Variables relation.
            /// </summary>
            public VariablesDataTable() {
                this.TableName = "Variables";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn DescriptionColumn { get { return this.columnDescription; } }
            public DataColumn ValRegExColumn { get { return this.columnValRegEx; } }
            public DataColumn TestValueColumn { get { return this.columnTestValue; } }
            public DataColumn HelpTextColumn { get { return this.columnHelpText; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            /// <summary>
            /// Counts variables across all drivers.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Appends a variable under a driver. ValRegEx is stored as given, with no check that
            /// it is a valid pattern. A null parent leaves the row without a driver.
            /// </summary>
            public VariablesRow AddVariablesRow(DriverRow parentDriverRowByDriver_Variables, string Name, string Description, string ValRegEx, string TestValue, string HelpText) {
                VariablesRow rowVariablesRow = ((VariablesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Name,
                        Description,
                        ValRegEx,
                        TestValue,
                        HelpText,
                        null};
                // Copies the parent's Driver_Id from ordinal 3 into slot 5.
                if ((parentDriverRowByDriver_Variables != null)) {
                    columnValuesArray[5] = parentDriverRowByDriver_Variables[3];
                }
                rowVariablesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVariablesRow);
                return rowVariablesRow;
            }

            /// <summary>
            /// Schema copy with the column fields refreshed.
            /// </summary>
            public override DataTable Clone() {
                VariablesDataTable cln = ((VariablesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new VariablesDataTable(); }

            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnValRegEx = base.Columns["ValRegEx"];
                this.columnTestValue = base.Columns["TestValue"];
                this.columnHelpText = base.Columns["HelpText"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
            }

            /// <summary>
            /// Six columns in ItemArray order, with no key or non-null rule.
            /// </summary>
            private void InitClass() {
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnValRegEx = new DataColumn("ValRegEx", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValRegEx);
                this.columnTestValue = new DataColumn("TestValue", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTestValue);
                this.columnHelpText = new DataColumn("HelpText", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnHelpText);
                this.columnDriver_Id = new DataColumn("Driver_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDriver_Id);
            }

            /// <summary>
            /// NewRow produces VariablesRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new VariablesRow(builder); }

            /// <summary>
            /// Enables typed arrays for GetVariablesRows.
            /// </summary>
            protected override Type GetRowType() { return typeof(VariablesRow); }
        }

        public partial class DeviceTypeRow : DataRow {

            /// <summary>
            /// The typed table is cached when the row is built, so each property reaches its column
            /// without casting this.Table again.
            /// </summary>
            private DeviceTypeDataTable tableDeviceType;

            /// <summary>
            /// Internal, so rows are made only through the table's NewRowFromBuilder, which NewRow
            /// and the Add methods call.
            /// </summary>
            internal DeviceTypeRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableDeviceType = ((DeviceTypeDataTable)(this.Table));
            }

            /// <summary>
            /// The getter casts the stored object to string. DBNull fails that cast and is rethrown
            /// as StrongTypingException with the InvalidCastException inside. Callers that expect
            /// unset values can test IsNull on DeviceTypeDisplayNameColumn first.
            /// </summary>
            public string DeviceTypeDisplayName {
                get {
                    try { return ((string)(this[this.tableDeviceType.DeviceTypeDisplayNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'DeviceTypeDisplayName\' in table \'DeviceType\' is DBNull.", e); }
                }
                set { this[this.tableDeviceType.DeviceTypeDisplayNameColumn] = value; }
            }

            public string DeviceTypeName {
                get {
                    try { return ((string)(this[this.tableDeviceType.DeviceTypeNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'DeviceTypeName\' in table \'DeviceType\' is DBNull.", e); }
                }
                set { this[this.tableDeviceType.DeviceTypeNameColumn] = value; }
            }

            public string Category {
                get {
                    try { return ((string)(this[this.tableDeviceType.CategoryColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Category\' in table \'DeviceType\' is DBNull.", e); }
                }
                set { this[this.tableDeviceType.CategoryColumn] = value; }
            }

            public string Subcategory {
                get {
                    try { return ((string)(this[this.tableDeviceType.SubcategoryColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Subcategory\' in table \'DeviceType\' is DBNull.", e); }
                }
                set { this[this.tableDeviceType.SubcategoryColumn] = value; }
            }

            /// <summary>
            /// Casting DBNull to bool also throws, so an unset Custom flag raises
            /// StrongTypingException instead of reading as false.
            /// </summary>
            public bool Custom {
                get {
                    try { return ((bool)(this[this.tableDeviceType.CustomColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Custom\' in table \'DeviceType\' is DBNull.", e); }
                }
                set { this[this.tableDeviceType.CustomColumn] = value; }
            }

            /// <summary>
            /// Same rule as Custom: Locked must be set before it is read.
            /// </summary>
            public bool Locked {
                get {
                    try { return ((bool)(this[this.tableDeviceType.LockedColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Locked\' in table \'DeviceType\' is DBNull.", e); }
                }
                set { this[this.tableDeviceType.LockedColumn] = value; }
            }

            /// <summary>
            /// There is no try/catch here because the column is AutoIncrement and rejects DBNull,
            /// so an added row holds an int.
            /// </summary>
            public int DeviceType_Id {
                get {
                    return ((int)(this[this.tableDeviceType.DeviceType_IdColumn]));
                }
                // Changing the id changes the parent key. The default cascade update rule on the
                // three foreign keys carries the new value into the linked Version, Tag and Driver
                // rows, and a value already used by another device type is rejected by the primary
                // key.
                set { this[this.tableDeviceType.DeviceType_IdColumn] = value; }
            }

            /// <summary>
            /// Returns an empty array when the relation is missing from the table's child
            /// relations. Otherwise it returns the Version rows whose DeviceType_Id equals this
            /// row's id. The cast is valid because VersionDataTable's GetRowType makes the array a
            /// VersionRow[].
            /// </summary>
            public VersionRow[] GetVersionRows() {
                if ((this.Table.ChildRelations["DeviceType_Version"] == null)) { return new VersionRow[0]; }
                else { return ((VersionRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceType_Version"]))); }
            }

            /// <summary>
            /// Returns the Tag rows linked to this device type through DeviceType_Tag, or an empty
            /// array when the relation is absent.
            /// </summary>
            public TagRow[] GetTagRows() {
                if ((this.Table.ChildRelations["DeviceType_Tag"] == null)) { return new TagRow[0]; }
                else { return ((TagRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceType_Tag"]))); }
            }

            /// <summary>
            /// Returns this device type's drivers. From each DriverRow, the nine driver-level
            /// tables are reached through its own GetXxxRows methods.
            /// </summary>
            public DriverRow[] GetDriverRows() {
                if ((this.Table.ChildRelations["DeviceType_Driver"] == null)) { return new DriverRow[0]; }
                else { return ((DriverRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceType_Driver"]))); }
            }

        }

        public partial class VersionRow : DataRow {

            /// <summary>
            /// Cached typed table used for column access by the two version properties.
            /// </summary>
            private VersionDataTable tableVersion;

            internal VersionRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableVersion = ((VersionDataTable)(this.Table));
            }

            /// <summary>
            /// Throws StrongTypingException when ProductVersion is DBNull, for example after
            /// AddVersionRow was given null.
            /// </summary>
            public string ProductVersion {
                get {
                    try { return ((string)(this[this.tableVersion.ProductVersionColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ProductVersion\' in table \'Version\' is DBNull.", e); }
                }
                set { this[this.tableVersion.ProductVersionColumn] = value; }
            }

            /// <summary>
            /// Follows the same DBNull rule as ProductVersion. VersionRow has no accessor for its
            /// parent device type.
            /// </summary>
            public string FileVersion {
                get {
                    try { return ((string)(this[this.tableVersion.FileVersionColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'FileVersion\' in table \'Version\' is DBNull.", e); }
                }
                set { this[this.tableVersion.FileVersionColumn] = value; }
            }

        }

        public partial class TagRow : DataRow {

            /// <summary>
            /// Cached typed table used for column access by TagRow.
            /// </summary>
            private TagDataTable tableTag;

            internal TagRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableTag = ((TagDataTable)(this.Table));
            }

            /// <summary>
            /// Unset TagID throws StrongTypingException. The Tag table itself does not require a
            /// value.
            /// </summary>
            public string TagID {
                get {
                    try { return ((string)(this[this.tableTag.TagIDColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagID\' in table \'Tag\' is DBNull.", e); }
                }
                set { this[this.tableTag.TagIDColumn] = value; }
            }

            /// <summary>
            /// Unset Type throws in the same way as TagID.
            /// </summary>
            public string Type {
                get {
                    try { return ((string)(this[this.tableTag.TypeColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Type\' in table \'Tag\' is DBNull.", e); }
                }
                set { this[this.tableTag.TypeColumn] = value; }
            }

            /// <summary>
            /// The getter returns null when DeviceType_Id is DBNull or matches no device type. The
            /// setter copies the new parent's id into DeviceType_Id, and assigning null clears it.
            /// The relation is found by the name "DeviceType_Tag".
            /// </summary>
            public DeviceTypeRow DeviceTypeRow {
                get { return ((DeviceTypeRow)(this.GetParentRow(this.Table.ParentRelations["DeviceType_Tag"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["DeviceType_Tag"]); }
            }

        }

        public partial class DriverRow : DataRow {

            /// <summary>
            /// Cached typed table used for column access by DriverRow.
            /// </summary>
            private DriverDataTable tableDriver;

            internal DriverRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableDriver = ((DriverDataTable)(this.Table));
            }

            /// <summary>
            /// DriverName throws StrongTypingException when it is unset.
            /// </summary>
            public string DriverName {
                get {
                    try { return ((string)(this[this.tableDriver.DriverNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'DriverName\' in table \'Driver\' is DBNull.", e); }
                }
                set { this[this.tableDriver.DriverNameColumn] = value; }
            }

            /// <summary>
            /// IsCustom in the partial class reads this getter, so it too throws when Custom is
            /// DBNull.
            /// </summary>
            public bool Custom {
                get {
                    try { return ((bool)(this[this.tableDriver.CustomColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Custom\' in table \'Driver\' is DBNull.", e); }
                }
                set { this[this.tableDriver.CustomColumn] = value; }
            }

            /// <summary>
            /// IsLocked in the partial class reads this getter, so an unset Locked flag throws
            /// there as well.
            /// </summary>
            public bool Locked {
                get {
                    try { return ((bool)(this[this.tableDriver.LockedColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Locked\' in table \'Driver\' is DBNull.", e); }
                }
                set { this[this.tableDriver.LockedColumn] = value; }
            }

            /// <summary>
            /// No try/catch is needed, because Driver_Id is AutoIncrement and rejects DBNull.
            /// </summary>
            public int Driver_Id {
                get {
                    return ((int)(this[this.tableDriver.Driver_IdColumn]));
                }
                // A new id must not collide with another driver's id. The cascade update rule
                // passes the new value to the driver's rows in all nine child tables.
                set { this[this.tableDriver.Driver_IdColumn] = value; }
            }

            /// <summary>
            /// Gets or sets the owning device type through DeviceType_Driver. Setting null detaches
            /// the driver by clearing DeviceType_Id.
            /// </summary>
            public DeviceTypeRow DeviceTypeRow {
                get { return ((DeviceTypeRow)(this.GetParentRow(this.Table.ParentRelations["DeviceType_Driver"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["DeviceType_Driver"]); }
            }

            /// <summary>
            /// Returns this driver's control tags, or an empty array when Driver_ControlTag is
            /// absent. The rows come back typed because ControlTagDataTable reports ControlTagRow
            /// as its row type.
            /// </summary>
            public ControlTagRow[] GetControlTagRows() {
                if ((this.Table.ChildRelations["Driver_ControlTag"] == null)) { return new ControlTagRow[0]; }
                else { return ((ControlTagRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_ControlTag"]))); }
            }

            /// <summary>
            /// Returns the alarm tags whose Driver_Id equals this driver's id.
            /// </summary>
            public OnBoardAlarmTagRow[] GetOnBoardAlarmTagRows() {
                if ((this.Table.ChildRelations["Driver_OnBoardAlarmTag"] == null)) { return new OnBoardAlarmTagRow[0]; }
                else { return ((OnBoardAlarmTagRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_OnBoardAlarmTag"]))); }
            }

            /// <summary>
            /// Returns the real-time tags of this driver, or an empty array when the relation is
            /// absent.
            /// </summary>
            public RealTimeTagRow[] GetRealTimeTagRows() {
                if ((this.Table.ChildRelations["Driver_RealTimeTag"] == null)) { return new RealTimeTagRow[0]; }
                else { return ((RealTimeTagRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_RealTimeTag"]))); }
            }

            /// <summary>
            /// Returns the reset tags of this driver.
            /// </summary>
            public ResetTagRow[] GetResetTagRows() {
                if ((this.Table.ChildRelations["Driver_ResetTag"] == null)) { return new ResetTagRow[0]; }
                else { return ((ResetTagRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_ResetTag"]))); }
            }

            /// <summary>
            /// Returns the invalid-tag entries of this driver.
            /// </summary>
            public InvalidTagRow[] GetInvalidTagRows() {
                if ((this.Table.ChildRelations["Driver_InvalidTag"] == null)) { return new InvalidTagRow[0]; }
                else { return ((InvalidTagRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_InvalidTag"]))); }
            }

            /// <summary>
            /// Returns only the rows whose Driver_Id matches this driver. Rows added with a null
            /// parent never appear here.
            /// </summary>
            public FunctionalAddressingRow[] GetFunctionalAddressingRows() {
                if ((this.Table.ChildRelations["Driver_FunctionalAddressing"] == null)) { return new FunctionalAddressingRow[0]; }
                else { return ((FunctionalAddressingRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_FunctionalAddressing"]))); }
            }

            /// <summary>
            /// Returns this driver's parameters, which may include repeated names because the table
            /// has no key.
            /// </summary>
            public ParametersRow[] GetParametersRows() {
                if ((this.Table.ChildRelations["Driver_Parameters"] == null)) { return new ParametersRow[0]; }
                else { return ((ParametersRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_Parameters"]))); }
            }

            /// <summary>
            /// Returns this driver's section, name and value entries.
            /// </summary>
            public DriverParamRow[] GetDriverParamRows() {
                if ((this.Table.ChildRelations["Driver_DriverParam"] == null)) { return new DriverParamRow[0]; }
                else { return ((DriverParamRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_DriverParam"]))); }
            }

            /// <summary>
            /// Returns this driver's variables, or an empty array when Driver_Variables is absent.
            /// </summary>
            public VariablesRow[] GetVariablesRows() {
                if ((this.Table.ChildRelations["Driver_Variables"] == null)) { return new VariablesRow[0]; }
                else { return ((VariablesRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_Variables"]))); }
            }

        }

        public partial class ControlTagRow : DataRow {

            /// <summary>
            /// Cached typed table used for column access by ControlTagRow.
            /// </summary>
            private ControlTagDataTable tableControlTag;

            internal ControlTagRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableControlTag = ((ControlTagDataTable)(this.Table));
            }

            /// <summary>
            /// OnCommand is not optional in this class: DBNull raises StrongTypingException.
            /// </summary>
            public string OnCommand {
                get {
                    try { return ((string)(this[this.tableControlTag.OnCommandColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'OnCommand\' in table \'ControlTag\' is DBNull.", e); }
                }
                set { this[this.tableControlTag.OnCommandColumn] = value; }
            }

            /// <summary>
            /// Unlike OnCommand, an unset OffCommand reads as string.Empty, so a caller cannot tell
            /// DBNull from an empty string through this getter.
            /// </summary>
            public string OffCommand {
                get {
                    if (this.IsNull(this.tableControlTag.OffCommandColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableControlTag.OffCommandColumn])); }
                }
                set { this[this.tableControlTag.OffCommandColumn] = value; }
            }

            /// <summary>
            /// TagID is a key column that rejects DBNull, so on an added row this getter returns a
            /// value.
            /// </summary>
            public string TagID {
                get {
                    try { return ((string)(this[this.tableControlTag.TagIDColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagID\' in table \'ControlTag\' is DBNull.", e); }
                }
                set { this[this.tableControlTag.TagIDColumn] = value; }
            }

            /// <summary>
            /// Type is also a key column, so the same holds as for TagID.
            /// </summary>
            public string Type {
                get {
                    try { return ((string)(this[this.tableControlTag.TypeColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Type\' in table \'ControlTag\' is DBNull.", e); }
                }
                set { this[this.tableControlTag.TypeColumn] = value; }
            }

            /// <summary>
            /// Throws when NormallyClosed is DBNull. Call IsNormallyClosedNull first when the flag
            /// may be unset.
            /// </summary>
            public bool NormallyClosed {
                get {
                    try { return ((bool)(this[this.tableControlTag.NormallyClosedColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'NormallyClosed\' in table \'ControlTag\' is DBNull.", e); }
                }
                set { this[this.tableControlTag.NormallyClosedColumn] = value; }
            }

            /// <summary>
            /// An unset override reads as string.Empty, so an empty string and no override look the
            /// same to callers.
            /// </summary>
            public string Overridden_Data_Type {
                get {
                    if (this.IsNull(this.tableControlTag.Overridden_Data_TypeColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableControlTag.Overridden_Data_TypeColumn])); }
                }
                set { this[this.tableControlTag.Overridden_Data_TypeColumn] = value; }
            }

            /// <summary>
            /// Tests the NormallyClosed column for DBNull, so callers can avoid the exception in
            /// the getter.
            /// </summary>
            public bool IsNormallyClosedNull() {
                return this.IsNull(this.tableControlTag.NormallyClosedColumn);
            }

            /// <summary>
            /// Stores DBNull. After this, IsNormallyClosedNull returns true and the NormallyClosed
            /// getter throws.
            /// </summary>
            public void SetNormallyClosedNull() {
                this[this.tableControlTag.NormallyClosedColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Stores DBNull. The Overridden_Data_Type getter then returns string.Empty.
            /// </summary>
            public void SetOverridden_Data_TypeNull() {
                this[this.tableControlTag.Overridden_Data_TypeColumn] = Convert.DBNull;
            }

        }

        public partial class OnBoardAlarmTagRow : DataRow {

            /// <summary>
            /// Cached typed table used for column access by OnBoardAlarmTagRow.
            /// </summary>
            private OnBoardAlarmTagDataTable tableOnBoardAlarmTag;

            internal OnBoardAlarmTagRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableOnBoardAlarmTag = ((OnBoardAlarmTagDataTable)(this.Table));
            }

            /// <summary>
            /// Address is not part of the key and may be DBNull, in which case this getter throws
            /// StrongTypingException.
            /// </summary>
            public string Address {
                get {
                    try { return ((string)(this[this.tableOnBoardAlarmTag.AddressColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Address\' in table \'OnBoardAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tableOnBoardAlarmTag.AddressColumn] = value; }
            }

            /// <summary>
            /// A key column that rejects DBNull, so it holds a value once the row has been added.
            /// </summary>
            public string TagID {
                get {
                    try { return ((string)(this[this.tableOnBoardAlarmTag.TagIDColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagID\' in table \'OnBoardAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tableOnBoardAlarmTag.TagIDColumn] = value; }
            }

            /// <summary>
            /// Also a key column, so it is set on any added row.
            /// </summary>
            public string Type {
                get {
                    try { return ((string)(this[this.tableOnBoardAlarmTag.TypeColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Type\' in table \'OnBoardAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tableOnBoardAlarmTag.TypeColumn] = value; }
            }

        }

        public partial class RealTimeTagRow : DataRow {

            /// <summary>
            /// Cached typed table used for column access by RealTimeTagRow.
            /// </summary>
            private RealTimeTagDataTable tableRealTimeTag;

            internal RealTimeTagRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableRealTimeTag = ((RealTimeTagDataTable)(this.Table));
            }

            /// <summary>
            /// Address may be DBNull, and reading it then throws. Unlike the scaling columns below,
            /// it has no empty-string fallback.
            /// </summary>
            public string Address {
                get {
                    try { return ((string)(this[this.tableRealTimeTag.AddressColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Address\' in table \'RealTimeTag\' is DBNull.", e); }
                }
                set { this[this.tableRealTimeTag.AddressColumn] = value; }
            }

            /// <summary>
            /// A required key column.
            /// </summary>
            public string TagID {
                get {
                    try { return ((string)(this[this.tableRealTimeTag.TagIDColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagID\' in table \'RealTimeTag\' is DBNull.", e); }
                }
                set { this[this.tableRealTimeTag.TagIDColumn] = value; }
            }

            /// <summary>
            /// A required key column. Type, TagID and the driver together identify the row.
            /// </summary>
            public string Type {
                get {
                    try { return ((string)(this[this.tableRealTimeTag.TypeColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Type\' in table \'RealTimeTag\' is DBNull.", e); }
                }
                set { this[this.tableRealTimeTag.TypeColumn] = value; }
            }

            /// <summary>
            /// Returns string.Empty instead of throwing when Eng_Full is DBNull. SetEng_FullNull is
            /// the way to store the unset state.
            /// </summary>
            public string Eng_Full {
                get {
                    if (this.IsNull(this.tableRealTimeTag.Eng_FullColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableRealTimeTag.Eng_FullColumn])); }
                }
                set { this[this.tableRealTimeTag.Eng_FullColumn] = value; }
            }

            /// <summary>
            /// Same empty-string fallback as Eng_Full.
            /// </summary>
            public string Eng_Zero {
                get {
                    if (this.IsNull(this.tableRealTimeTag.Eng_ZeroColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableRealTimeTag.Eng_ZeroColumn])); }
                }
                set { this[this.tableRealTimeTag.Eng_ZeroColumn] = value; }
            }

            /// <summary>
            /// Returns string.Empty when Raw_Full is unset.
            /// </summary>
            public string Raw_Full {
                get {
                    if (this.IsNull(this.tableRealTimeTag.Raw_FullColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableRealTimeTag.Raw_FullColumn])); }
                }
                set { this[this.tableRealTimeTag.Raw_FullColumn] = value; }
            }

            /// <summary>
            /// Returns string.Empty when Raw_Zero is unset.
            /// </summary>
            public string Raw_Zero {
                get {
                    if (this.IsNull(this.tableRealTimeTag.Raw_ZeroColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableRealTimeTag.Raw_ZeroColumn])); }
                }
                set { this[this.tableRealTimeTag.Raw_ZeroColumn] = value; }
            }

            /// <summary>
            /// Returns string.Empty when Deadband is unset. The stored text is not parsed here.
            /// </summary>
            public string Deadband {
                get {
                    if (this.IsNull(this.tableRealTimeTag.DeadbandColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableRealTimeTag.DeadbandColumn])); }
                }
                set { this[this.tableRealTimeTag.DeadbandColumn] = value; }
            }

            /// <summary>
            /// Returns string.Empty when no override is stored.
            /// </summary>
            public string Overridden_Data_Type {
                get {
                    if (this.IsNull(this.tableRealTimeTag.Overridden_Data_TypeColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableRealTimeTag.Overridden_Data_TypeColumn])); }
                }
                set { this[this.tableRealTimeTag.Overridden_Data_TypeColumn] = value; }
            }

            /// <summary>
            /// Stores DBNull in Eng_Full, after which the getter reads string.Empty.
            /// </summary>
            public void SetEng_FullNull() {
                this[this.tableRealTimeTag.Eng_FullColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Clears Eng_Zero to DBNull.
            /// </summary>
            public void SetEng_ZeroNull() {
                this[this.tableRealTimeTag.Eng_ZeroColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Clears Raw_Full to DBNull.
            /// </summary>
            public void SetRaw_FullNull() {
                this[this.tableRealTimeTag.Raw_FullColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Clears Raw_Zero to DBNull.
            /// </summary>
            public void SetRaw_ZeroNull() {
                this[this.tableRealTimeTag.Raw_ZeroColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Clears Deadband to DBNull.
            /// </summary>
            public void SetDeadbandNull() {
                this[this.tableRealTimeTag.DeadbandColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Clears the data type override to DBNull.
            /// </summary>
            public void SetOverridden_Data_TypeNull() {
                this[this.tableRealTimeTag.Overridden_Data_TypeColumn] = Convert.DBNull;
            }

        }

        public partial class ResetTagRow : DataRow {

            /// <summary>
            /// Cached typed table used for column access by ResetTagRow.
            /// </summary>
            private ResetTagDataTable tableResetTag;

            internal ResetTagRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableResetTag = ((ResetTagDataTable)(this.Table));
            }

            /// <summary>
            /// Command is not optional in this class: DBNull raises StrongTypingException.
            /// </summary>
            public string Command {
                get {
                    try { return ((string)(this[this.tableResetTag.CommandColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Command\' in table \'ResetTag\' is DBNull.", e); }
                }
                set { this[this.tableResetTag.CommandColumn] = value; }
            }

            /// <summary>
            /// A required key column.
            /// </summary>
            public string TagID {
                get {
                    try { return ((string)(this[this.tableResetTag.TagIDColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagID\' in table \'ResetTag\' is DBNull.", e); }
                }
                set { this[this.tableResetTag.TagIDColumn] = value; }
            }

            /// <summary>
            /// A required key column.
            /// </summary>
            public string Type {
                get {
                    try { return ((string)(this[this.tableResetTag.TypeColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Type\' in table \'ResetTag\' is DBNull.", e); }
                }
                set { this[this.tableResetTag.TypeColumn] = value; }
            }

            /// <summary>
            /// Returns string.Empty when no override is stored.
            /// </summary>
            public string Overridden_Data_Type {
                get {
                    if (this.IsNull(this.tableResetTag.Overridden_Data_TypeColumn)) { return string.Empty; }
                    else { return ((string)(this[this.tableResetTag.Overridden_Data_TypeColumn])); }
                }
                set { this[this.tableResetTag.Overridden_Data_TypeColumn] = value; }
            }

            /// <summary>
            /// Stores DBNull, so the getter above then returns string.Empty.
            /// </summary>
            public void SetOverridden_Data_TypeNull() {
                this[this.tableResetTag.Overridden_Data_TypeColumn] = Convert.DBNull;
            }

        }

        public partial class InvalidTagRow : DataRow {

            /// <summary>
            /// Cached typed table used for column access by InvalidTagRow.
            /// </summary>
            private InvalidTagDataTable tableInvalidTag;

            internal InvalidTagRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableInvalidTag = ((InvalidTagDataTable)(this.Table));
            }

            /// <summary>
            /// Part of the non-null key, so it is set once the row has been added.
            /// </summary>
            public string TagID {
                get {
                    try { return ((string)(this[this.tableInvalidTag.TagIDColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagID\' in table \'InvalidTag\' is DBNull.", e); }
                }
                set { this[this.tableInvalidTag.TagIDColumn] = value; }
            }

            /// <summary>
            /// Part of the non-null key as well.
            /// </summary>
            public string Type {
                get {
                    try { return ((string)(this[this.tableInvalidTag.TypeColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Type\' in table \'InvalidTag\' is DBNull.", e); }
                }
                set { this[this.tableInvalidTag.TypeColumn] = value; }
            }

        }

        public partial class FunctionalAddressingRow : DataRow {

            /// <summary>
            /// Cached typed table used for column access by FunctionalAddressingRow.
            /// </summary>
            private FunctionalAddressingDataTable tableFunctionalAddressing;

            internal FunctionalAddressingRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableFunctionalAddressing = ((FunctionalAddressingDataTable)(this.Table));
            }

            /// <summary>
            /// This table has no non-null rules, so TagID may be DBNull, and reading it then
            /// throws.
            /// </summary>
            public string TagID {
                get {
                    try { return ((string)(this[this.tableFunctionalAddressing.TagIDColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagID\' in table \'FunctionalAddressing\' is DBNull.", e); }
                }
                set { this[this.tableFunctionalAddressing.TagIDColumn] = value; }
            }

            /// <summary>
            /// Throws StrongTypingException when Type is unset.
            /// </summary>
            public string Type {
                get {
                    try { return ((string)(this[this.tableFunctionalAddressing.TypeColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Type\' in table \'FunctionalAddressing\' is DBNull.", e); }
                }
                set { this[this.tableFunctionalAddressing.TypeColumn] = value; }
            }

            /// <summary>
            /// Throws when Option is unset.
            /// </summary>
            public string Option {
                get {
                    try { return ((string)(this[this.tableFunctionalAddressing.OptionColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Option\' in table \'FunctionalAddressing\' is DBNull.", e); }
                }
                set { this[this.tableFunctionalAddressing.OptionColumn] = value; }
            }

            /// <summary>
            /// CodeBody is stored as plain text. It throws only when DBNull.
            /// </summary>
            public string CodeBody {
                get {
                    try { return ((string)(this[this.tableFunctionalAddressing.CodeBodyColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'CodeBody\' in table \'FunctionalAddressing\' is DBNull.", e); }
                }
                set { this[this.tableFunctionalAddressing.CodeBodyColumn] = value; }
            }

            /// <summary>
            /// Throws when ReturnStatement is unset.
            /// </summary>
            public string ReturnStatement {
                get {
                    try { return ((string)(this[this.tableFunctionalAddressing.ReturnStatementColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ReturnStatement\' in table \'FunctionalAddressing\' is DBNull.", e); }
                }
                set { this[this.tableFunctionalAddressing.ReturnStatementColumn] = value; }
            }

            /// <summary>
            /// A single string column, read and written as given.
            /// </summary>
            public string VariablesUsed {
                get {
                    try { return ((string)(this[this.tableFunctionalAddressing.VariablesUsedColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'VariablesUsed\' in table \'FunctionalAddressing\' is DBNull.", e); }
                }
                set { this[this.tableFunctionalAddressing.VariablesUsedColumn] = value; }
            }

        }

        public partial class ParametersRow : DataRow {

            /// <summary>
            /// Cached typed table used for column access by ParametersRow.
            /// </summary>
            private ParametersDataTable tableParameters;

            internal ParametersRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableParameters = ((ParametersDataTable)(this.Table));
            }

            /// <summary>
            /// Name has no uniqueness or non-null rule. DBNull raises StrongTypingException.
            /// </summary>
            public string Name {
                get {
                    try { return ((string)(this[this.tableParameters.NameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Name\' in table \'Parameters\' is DBNull.", e); }
                }
                set { this[this.tableParameters.NameColumn] = value; }
            }

            /// <summary>
            /// Throws when Value is unset.
            /// </summary>
            public string Value {
                get {
                    try { return ((string)(this[this.tableParameters.ValueColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Value\' in table \'Parameters\' is DBNull.", e); }
                }
                set { this[this.tableParameters.ValueColumn] = value; }
            }

            /// <summary>
            /// The bool cast fails on DBNull, so an unset UserDefined throws rather than reading
            /// false.
            /// </summary>
            public bool UserDefined {
                get {
                    try { return ((bool)(this[this.tableParameters.UserDefinedColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'UserDefined\' in table \'Parameters\' is DBNull.", e); }
                }
                set { this[this.tableParameters.UserDefinedColumn] = value; }
            }

            /// <summary>
            /// Throws when Source is unset.
            /// </summary>
            public string Source {
                get {
                    try { return ((string)(this[this.tableParameters.SourceColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Source\' in table \'Parameters\' is DBNull.", e); }
                }
                set { this[this.tableParameters.SourceColumn] = value; }
            }

        }

        public partial class DriverParamRow : DataRow {

            /// <summary>
            /// Cached typed table used for column access by DriverParamRow.
            /// </summary>
            private DriverParamDataTable tableDriverParam;

            internal DriverParamRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableDriverParam = ((DriverParamDataTable)(this.Table));
            }

            /// <summary>
            /// Throws when Section is unset.
            /// </summary>
            public string Section {
                get {
                    try { return ((string)(this[this.tableDriverParam.SectionColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Section\' in table \'DriverParam\' is DBNull.", e); }
                }
                set { this[this.tableDriverParam.SectionColumn] = value; }
            }

            /// <summary>
            /// Throws when Name is unset.
            /// </summary>
            public string Name {
                get {
                    try { return ((string)(this[this.tableDriverParam.NameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Name\' in table \'DriverParam\' is DBNull.", e); }
                }
                set { this[this.tableDriverParam.NameColumn] = value; }
            }

            /// <summary>
            /// Throws when Value is unset.
            /// </summary>
            public string Value {
                get {
                    try { return ((string)(this[this.tableDriverParam.ValueColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Value\' in table \'DriverParam\' is DBNull.", e); }
                }
                set { this[this.tableDriverParam.ValueColumn] = value; }
            }

        }

        public partial class VariablesRow : DataRow {

            /// <summary>
            /// Cached typed table used for column access by VariablesRow.
            /// </summary>
            private VariablesDataTable tableVariables;

            internal VariablesRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableVariables = ((VariablesDataTable)(this.Table));
            }

            /// <summary>
            /// Throws when Name is unset. Repeated names under one driver are not prevented.
            /// </summary>
            public string Name {
                get {
                    try { return ((string)(this[this.tableVariables.NameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Name\' in table \'Variables\' is DBNull.", e); }
                }
                set { this[this.tableVariables.NameColumn] = value; }
            }

            /// <summary>
            /// Throws when Description is unset.
            /// </summary>
            public string Description {
                get {
                    try { return ((string)(this[this.tableVariables.DescriptionColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Description\' in table \'Variables\' is DBNull.", e); }
                }
                set { this[this.tableVariables.DescriptionColumn] = value; }
            }

            /// <summary>
            /// Returns the stored pattern text without compiling or checking it.
            /// </summary>
            public string ValRegEx {
                get {
                    try { return ((string)(this[this.tableVariables.ValRegExColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ValRegEx\' in table \'Variables\' is DBNull.", e); }
                }
                set { this[this.tableVariables.ValRegExColumn] = value; }
            }

            /// <summary>
            /// Throws when TestValue is unset.
            /// </summary>
            public string TestValue {
                get {
                    try { return ((string)(this[this.tableVariables.TestValueColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TestValue\' in table \'Variables\' is DBNull.", e); }
                }
                set { this[this.tableVariables.TestValueColumn] = value; }
            }

            /// <summary>
            /// Throws when HelpText is unset.
            /// </summary>
            public string HelpText {
                get {
                    try { return ((string)(this[this.tableVariables.HelpTextColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'HelpText\' in table \'Variables\' is DBNull.", e); }
                }
                set { this[this.tableVariables.HelpTextColumn] = value; }
            }

        }

    }
}
