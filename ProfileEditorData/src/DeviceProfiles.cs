/*
 * Models a device profile as fifteen typed tables joined by fourteen nested relations.
 * DeviceProfile owns Version and DeviceType; DeviceType owns ControlTags, OnBoardAlarmTags,
 * RealTimeTags, ResetTags and Driver; each group owns its tag rows; RealTimeTag owns
 * PCBasedAlarmTag and TrendTag; and Driver owns Parameter. Parent tables carry hidden
 * auto-increment keys. Each Add...Row method reads the parent's key by column position and copies
 * it into the child's hidden foreign key, so parents must be added first. Row classes wrap column
 * access in DBNull checks and navigate through parent properties and Get...Rows. Clone and
 * InitVars rebind cached fields by name.
 */
using System;
using System.Data;

namespace ProfileEditor.Data {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DeviceProfiles")]
    public partial class DeviceProfiles : DataSet {

        /// <summary>
        /// Cached references to every table in the Tables collection, returned by the public
        /// properties. InitClass sets them, and InitVars rebinds them after Clone. The relations
        /// built in InitClass read key columns through these fields, so each field must be assigned
        /// before the relations are created.
        /// </summary>
        private DeviceProfileDataTable tableDeviceProfile;
        private VersionDataTable tableVersion;
        private DeviceTypeDataTable tableDeviceType;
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
        private DriverDataTable tableDriver;
        private ParameterDataTable tableParameter;
        /// <summary>
        /// BeginInit and EndInit bracket schema construction. InitClass builds every table, key and
        /// relation in one pass, so a new instance is empty but already fully constrained.
        /// </summary>
        public DeviceProfiles() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// These properties return the cached fields rather than looking tables up by name, so they
        /// reflect whatever InitVars last bound; after Clone they point at the clone's tables.
        /// </summary>
        public DeviceProfileDataTable DeviceProfile { get { return this.tableDeviceProfile; } }

        public VersionDataTable Version { get { return this.tableVersion; } }

        public DeviceTypeDataTable DeviceType { get { return this.tableDeviceType; } }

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

        public DriverDataTable Driver { get { return this.tableDriver; } }

        public ParameterDataTable Parameter { get { return this.tableParameter; } }

        public override DataSet Clone() {
            // base.Clone creates another DeviceProfiles holding a copy of the schema and no rows.
            // InitVars then re-reads all fifteen tables by name, so the properties and each
            // table's column fields refer to the clone's own objects.
            DeviceProfiles cln = ((DeviceProfiles)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            // Rebinds both the table fields and each table's column fields. This is the form Clone
            // uses.
            this.InitVars(true);
        }

        internal void InitVars(bool initTable) {
            // Each table is looked up by the name its constructor assigned. A missing table leaves
            // its field null and skips its column rebinding, while a table of that name with
            // another type makes the cast throw InvalidCastException. With initTable false, only
            // the table fields change.
            this.tableDeviceProfile = ((DeviceProfileDataTable)(base.Tables["DeviceProfile"]));
            if (((initTable == true) && (this.tableDeviceProfile != null))) {
                this.tableDeviceProfile.InitVars();
            }
            this.tableVersion = ((VersionDataTable)(base.Tables["Version"]));
            if (((initTable == true) && (this.tableVersion != null))) {
                this.tableVersion.InitVars();
            }
            this.tableDeviceType = ((DeviceTypeDataTable)(base.Tables["DeviceType"]));
            if (((initTable == true) && (this.tableDeviceType != null))) {
                this.tableDeviceType.InitVars();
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
            this.tableDriver = ((DriverDataTable)(base.Tables["Driver"]));
            if (((initTable == true) && (this.tableDriver != null))) {
                this.tableDriver.InitVars();
            }
            this.tableParameter = ((ParameterDataTable)(base.Tables["Parameter"]));
            if (((initTable == true) && (this.tableParameter != null))) {
                this.tableParameter.InitVars();
            }
        }

        /// <summary>
        /// Order matters here. Every table, with its key columns, must exist and be in Tables
        /// before the relations below refer to those columns. Relations can only be added to
        /// Relations when both of their tables belong to this set.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "DeviceProfiles";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DeviceProfiles.xsd";
            // With EnforceConstraints on, the keys and foreign keys below are checked as rows
            // change. Adding a child whose foreign key names no existing parent therefore throws,
            // while a child whose foreign key is DBNull is accepted with no parent.
            this.EnforceConstraints = true;
            this.tableDeviceProfile = new DeviceProfileDataTable();
            base.Tables.Add(this.tableDeviceProfile);
            this.tableVersion = new VersionDataTable();
            base.Tables.Add(this.tableVersion);
            this.tableDeviceType = new DeviceTypeDataTable();
            base.Tables.Add(this.tableDeviceType);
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
            this.tableDriver = new DriverDataTable();
            base.Tables.Add(this.tableDriver);
            this.tableParameter = new ParameterDataTable();
            base.Tables.Add(this.tableParameter);
            // Every relation is created with createConstraints true, which puts a
            // ForeignKeyConstraint on the child column. Its default rules cascade deletes and key
            // updates, so deleting a DeviceProfile row also removes its Version and DeviceType
            // rows and, through those, the whole subtree below them.
            DataRelation relation;
            relation = new DataRelation("DeviceProfile_Version", new DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new DataColumn[] {
                        this.tableVersion.DeviceProfile_IdColumn}, true);
            // Nested makes XML output write each Version element inside its DeviceProfile element.
            // The key columns are Hidden and are left out of that output, so the nesting is what
            // expresses the parent-child link in the XML.
            relation.Nested = true;
            this.Relations.Add(relation);
            // DeviceProfile_Id also links DeviceType rows to their profile. Version and DeviceType
            // are the two children of the root table.
            relation = new DataRelation("DeviceProfile_DeviceType", new DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new DataColumn[] {
                        this.tableDeviceType.DeviceProfile_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // The five relations from DeviceType all use DeviceType_Id as the parent key.
            // DeviceTypeRow's Get...Rows methods find them by these names, so a renamed relation
            // makes those methods return empty arrays.
            relation = new DataRelation("DeviceType_ControlTags", new DataColumn[] {
                        this.tableDeviceType.DeviceType_IdColumn}, new DataColumn[] {
                        this.tableControlTags.DeviceType_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("DeviceType_OnBoardAlarmTags", new DataColumn[] {
                        this.tableDeviceType.DeviceType_IdColumn}, new DataColumn[] {
                        this.tableOnBoardAlarmTags.DeviceType_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("DeviceType_RealTimeTags", new DataColumn[] {
                        this.tableDeviceType.DeviceType_IdColumn}, new DataColumn[] {
                        this.tableRealTimeTags.DeviceType_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("DeviceType_ResetTags", new DataColumn[] {
                        this.tableDeviceType.DeviceType_IdColumn}, new DataColumn[] {
                        this.tableResetTags.DeviceType_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("DeviceType_Driver", new DataColumn[] {
                        this.tableDeviceType.DeviceType_IdColumn}, new DataColumn[] {
                        this.tableDriver.DeviceType_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // Each group-to-tag relation keys on the group table's own Id column. AddControlTagRow
            // and its sibling methods read that column at index 0 of the group row.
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
            // RealTimeTag is the one tag table with a key of its own, so PC-based alarm rows and
            // trend rows attach to a single real-time tag rather than to a group.
            relation = new DataRelation("RealTimeTag_PCBasedAlarmTag", new DataColumn[] {
                        this.tableRealTimeTag.RealTimeTag_IdColumn}, new DataColumn[] {
                        this.tablePCBasedAlarmTag.RealTimeTag_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            relation = new DataRelation("RealTimeTag_TrendTag", new DataColumn[] {
                        this.tableRealTimeTag.RealTimeTag_IdColumn}, new DataColumn[] {
                        this.tableTrendTag.RealTimeTag_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
            // Driver_Id is the parent key for Parameter rows. AddParameterRow copies it from index
            // 1 of the driver row.
            relation = new DataRelation("Driver_Parameter", new DataColumn[] {
                        this.tableDriver.Driver_IdColumn}, new DataColumn[] {
                        this.tableParameter.Driver_IdColumn}, true);
            relation.Nested = true;
            this.Relations.Add(relation);
        }

        public partial class DeviceProfileDataTable : TypedTableBase<DeviceProfileRow> {

            /// <summary>
            /// Column positions follow the Columns.Add order in InitClass: Locked 0,
            /// DeviceProfileDescription 1, DeviceProfileDisplayName 2, ProfileName 3, Custom 4,
            /// DeviceProfile_Id 5. AddVersionRow and AddDeviceTypeRow read index 5 of a profile
            /// row, so reordering these columns changes what they copy.
            /// </summary>
            private DataColumn columnLocked;
            private DataColumn columnDeviceProfileDescription;
            private DataColumn columnDeviceProfileDisplayName;
            private DataColumn columnProfileName;
            private DataColumn columnCustom;
            private DataColumn columnDeviceProfile_Id;
            public DeviceProfileDataTable() {
                this.TableName = "DeviceProfile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn LockedColumn { get { return this.columnLocked; } }
            public DataColumn DeviceProfileDescriptionColumn { get { return this.columnDeviceProfileDescription; } }
            public DataColumn DeviceProfileDisplayNameColumn { get { return this.columnDeviceProfileDisplayName; } }
            public DataColumn ProfileNameColumn { get { return this.columnProfileName; } }
            public DataColumn CustomColumn { get { return this.columnCustom; } }
            public DataColumn DeviceProfile_IdColumn { get { return this.columnDeviceProfile_Id; } }
            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted until their changes are
            /// accepted.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Casts the untyped row to DeviceProfileRow. An index outside 0 to Count minus 1
            /// throws from the Rows collection.
            /// </summary>
            public DeviceProfileRow this[int index] { get { return ((DeviceProfileRow)(this.Rows[index])); } }

            /// <summary>
            /// Builds a row, fills it from an array in column order and adds it to Rows. Constraint
            /// checks run when the row joins the table. The returned row already carries its
            /// generated DeviceProfile_Id, ready to pass as the parent to child Add...Row methods.
            /// </summary>
            public DeviceProfileRow AddDeviceProfileRow(bool Locked, string DeviceProfileDescription, string DeviceProfileDisplayName, string ProfileName, bool Custom) {
                DeviceProfileRow rowDeviceProfileRow = ((DeviceProfileRow)(this.NewRow()));
                // The trailing null sits at the DeviceProfile_Id position. ItemArray leaves a
                // column unchanged for a null entry, so the auto-increment value from NewRow
                // survives. With the default seed 0 and step 1, the first profile gets Id 0 and
                // the second gets 1.
                object[] columnValuesArray = new object[] {
                        Locked,
                        DeviceProfileDescription,
                        DeviceProfileDisplayName,
                        ProfileName,
                        Custom,
                        null};
                // Assigning ItemArray converts each value to its column's type. A value that
                // cannot be converted throws here, before Rows.Add, so no row is added.
                rowDeviceProfileRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDeviceProfileRow);
                return rowDeviceProfileRow;
            }

            public override DataTable Clone() {
                // base.Clone builds the copy through CreateInstance, so InitVars must re-read each
                // column field by name from the copy.
                DeviceProfileDataTable cln = ((DeviceProfileDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Base Clone and Copy call this so that the copy is a DeviceProfileDataTable, which
            /// the casts in Clone and in DeviceProfiles.InitVars require.
            /// </summary>
            protected override DataTable CreateInstance() { return new DeviceProfileDataTable(); }

            internal void InitVars() {
                // A lookup by a missing name returns null, leaving that field null until a typed
                // accessor uses it.
                this.columnLocked = base.Columns["Locked"];
                this.columnDeviceProfileDescription = base.Columns["DeviceProfileDescription"];
                this.columnDeviceProfileDisplayName = base.Columns["DeviceProfileDisplayName"];
                this.columnProfileName = base.Columns["ProfileName"];
                this.columnCustom = base.Columns["Custom"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            /// <summary>
            /// Adds the five element columns, then the hidden key, then the key rules on that key.
            /// The order of the Columns.Add calls fixes the indexes used by ItemArray and by child
            /// Add...Row methods.
            /// </summary>
            private void InitClass() {
                this.columnLocked = new DataColumn("Locked", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnLocked);
                this.columnDeviceProfileDescription = new DataColumn("DeviceProfileDescription", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDeviceProfileDescription);
                this.columnDeviceProfileDisplayName = new DataColumn("DeviceProfileDisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDeviceProfileDisplayName);
                this.columnProfileName = new DataColumn("ProfileName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnProfileName);
                this.columnCustom = new DataColumn("Custom", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCustom);
                // MappingType.Hidden keeps this key out of XML output, so its values exist only in
                // memory.
                this.columnDeviceProfile_Id = new DataColumn("DeviceProfile_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
                // The final argument true makes this unique constraint the table's primary key, so
                // Rows.Find can look up a profile by its Id. The relations from this table also
                // rely on the column being unique.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnDeviceProfile_Id}, true));
                // With AutoIncrement on and nulls disallowed, each new row gets the next integer
                // and can never lack a key. An explicitly assigned value that repeats an existing
                // one breaks the unique rule and throws.
                this.columnDeviceProfile_Id.AutoIncrement = true;
                this.columnDeviceProfile_Id.AllowDBNull = false;
                this.columnDeviceProfile_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DeviceProfileRow(builder); }

            protected override Type GetRowType() { return typeof(DeviceProfileRow); }
        }

        public partial class VersionDataTable : TypedTableBase<VersionRow> {

            /// <summary>
            /// Positions: ProductVersion 0, FileVersion 1, DeviceProfile_Id 2. The table has no key
            /// of its own, so a Version row cannot be a parent.
            /// </summary>
            private DataColumn columnProductVersion;
            private DataColumn columnFileVersion;
            private DataColumn columnDeviceProfile_Id;
            public VersionDataTable() {
                this.TableName = "Version";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ProductVersionColumn { get { return this.columnProductVersion; } }
            public DataColumn FileVersionColumn { get { return this.columnFileVersion; } }
            public DataColumn DeviceProfile_IdColumn { get { return this.columnDeviceProfile_Id; } }
            public int Count { get { return this.Rows.Count; } }

            public VersionRow this[int index] { get { return ((VersionRow)(this.Rows[index])); } }

            /// <summary>
            /// The parent argument may be null. The foreign key then stays DBNull, and the row is
            /// accepted but belongs to no profile. With a parent whose DeviceProfile_Id is 0, index
            /// 2 of the new row becomes 0, and GetVersionRows on that profile returns it.
            /// </summary>
            public VersionRow AddVersionRow(DeviceProfileRow parentDeviceProfileRowByDeviceProfile_Version, string ProductVersion, string FileVersion) {
                VersionRow rowVersionRow = ((VersionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProductVersion,
                        FileVersion,
                        null};
                if ((parentDeviceProfileRowByDeviceProfile_Version != null)) {
                    // Index 5 of a DeviceProfile row is its DeviceProfile_Id. If that table's
                    // column order changes, this line copies a different value.
                    columnValuesArray[2] = parentDeviceProfileRowByDeviceProfile_Version[5];
                }
                rowVersionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVersionRow);
                return rowVersionRow;
            }

            public override DataTable Clone() {
                VersionDataTable cln = ((VersionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new VersionDataTable(); }

            internal void InitVars() {
                this.columnProductVersion = base.Columns["ProductVersion"];
                this.columnFileVersion = base.Columns["FileVersion"];
                this.columnDeviceProfile_Id = base.Columns["DeviceProfile_Id"];
            }

            private void InitClass() {
                this.columnProductVersion = new DataColumn("ProductVersion", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnProductVersion);
                this.columnFileVersion = new DataColumn("FileVersion", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFileVersion);
                // Hidden foreign key matching the parent's hidden key. VersionRow has no property
                // for it, so code reaches it through the column or through the relation.
                this.columnDeviceProfile_Id = new DataColumn("DeviceProfile_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new VersionRow(builder); }

            protected override Type GetRowType() { return typeof(VersionRow); }
        }

        public partial class DeviceTypeDataTable : TypedTableBase<DeviceTypeRow> {

            /// <summary>
            /// Positions: DeviceTypeDisplayName 0, DeviceType_Id 1, DeviceProfile_Id 2. The five
            /// child Add...Row methods read index 1 of a device type row.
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
            /// Both key positions start as null. Auto-increment fills the device type's own key,
            /// and the profile key is filled only when a parent is given. Under profile 0, the
            /// first device type gets DeviceType_Id 0 and DeviceProfile_Id 0; the second gets
            /// DeviceType_Id 1 and DeviceProfile_Id 0.
            /// </summary>
            public DeviceTypeRow AddDeviceTypeRow(DeviceProfileRow parentDeviceProfileRowByDeviceProfile_DeviceType, string DeviceTypeDisplayName) {
                DeviceTypeRow rowDeviceTypeRow = ((DeviceTypeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DeviceTypeDisplayName,
                        null,
                        null};
                if ((parentDeviceProfileRowByDeviceProfile_DeviceType != null)) {
                    // Index 5 of the profile row is its key. It goes to index 2 here because the
                    // display name and the device type's own key come first.
                    columnValuesArray[2] = parentDeviceProfileRowByDeviceProfile_DeviceType[5];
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

            private void InitClass() {
                this.columnDeviceTypeDisplayName = new DataColumn("DeviceTypeDisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDeviceTypeDisplayName);
                this.columnDeviceType_Id = new DataColumn("DeviceType_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
                this.columnDeviceProfile_Id = new DataColumn("DeviceProfile_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceProfile_Id);
                // Primary key on DeviceType_Id, the column the five relations from this table use
                // as their parent key.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnDeviceType_Id}, true));
                this.columnDeviceType_Id.AutoIncrement = true;
                this.columnDeviceType_Id.AllowDBNull = false;
                this.columnDeviceType_Id.Unique = true;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DeviceTypeRow(builder); }

            protected override Type GetRowType() { return typeof(DeviceTypeRow); }
        }

        public partial class ControlTagsDataTable : TypedTableBase<ControlTagsRow> {

            /// <summary>
            /// A group table with keys only: ControlTags_Id at 0 as its own auto-increment key, and
            /// DeviceType_Id at 1 linking it to a device type. Its rows collect ControlTag rows
            /// under one device type.
            /// </summary>
            private DataColumn columnControlTags_Id;
            private DataColumn columnDeviceType_Id;
            public ControlTagsDataTable() {
                this.TableName = "ControlTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ControlTags_IdColumn { get { return this.columnControlTags_Id; } }
            public DataColumn DeviceType_IdColumn { get { return this.columnDeviceType_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Index 0 stays null so that auto-increment fills the group's own key. The first
            /// ControlTags row added under device type 3 gets ControlTags_Id 0 and DeviceType_Id 3.
            /// </summary>
            public ControlTagsRow AddControlTagsRow(DeviceTypeRow parentDeviceTypeRowByDeviceType_ControlTags) {
                ControlTagsRow rowControlTagsRow = ((ControlTagsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null};
                if ((parentDeviceTypeRowByDeviceType_ControlTags != null)) {
                    // Index 1 of the device type row is DeviceType_Id. It lands in this row's
                    // index 1.
                    columnValuesArray[1] = parentDeviceTypeRowByDeviceType_ControlTags[1];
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
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
            }

            private void InitClass() {
                this.columnControlTags_Id = new DataColumn("ControlTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnControlTags_Id);
                this.columnDeviceType_Id = new DataColumn("DeviceType_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
                // Each table names its primary key Constraint1. Constraint names only need to be
                // unique within one table.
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
            /// Positions: TagID 0, Type 1, ControlTags_Id 2, TagIDOverride 3, IsDeviceTypeTag 4.
            /// The table has no key, so identical tag rows are all kept.
            /// </summary>
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnControlTags_Id;
            private DataColumn columnTagIDOverride;
            private DataColumn columnIsDeviceTypeTag;
            public ControlTagDataTable() {
                this.TableName = "ControlTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn TagIDColumn { get { return this.columnTagID; } }
            public DataColumn TypeColumn { get { return this.columnType; } }
            public DataColumn ControlTags_IdColumn { get { return this.columnControlTags_Id; } }
            public DataColumn TagIDOverrideColumn { get { return this.columnTagIDOverride; } }
            public DataColumn IsDeviceTypeTagColumn { get { return this.columnIsDeviceTypeTag; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The parent group is passed third, matching the foreign key's column position. Its
            /// ControlTags_Id, index 0 of the group row, goes to index 2 here. The other four
            /// values come straight from the arguments.
            /// </summary>
            public ControlTagRow AddControlTagRow(string TagID, string Type, ControlTagsRow parentControlTagsRowByControlTags_ControlTag, string TagIDOverride, bool IsDeviceTypeTag) {
                ControlTagRow rowControlTagRow = ((ControlTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TagID,
                        Type,
                        null,
                        TagIDOverride,
                        IsDeviceTypeTag};
                if ((parentControlTagsRowByControlTags_ControlTag != null)) {
                    // A null parent leaves the tag with a DBNull group key, so no group's
                    // GetControlTagRows returns it.
                    columnValuesArray[2] = parentControlTagsRowByControlTags_ControlTag[0];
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
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnControlTags_Id = base.Columns["ControlTags_Id"];
                this.columnTagIDOverride = base.Columns["TagIDOverride"];
                this.columnIsDeviceTypeTag = base.Columns["IsDeviceTypeTag"];
            }

            private void InitClass() {
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnControlTags_Id = new DataColumn("ControlTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnControlTags_Id);
                this.columnTagIDOverride = new DataColumn("TagIDOverride", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagIDOverride);
                this.columnIsDeviceTypeTag = new DataColumn("IsDeviceTypeTag", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsDeviceTypeTag);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ControlTagRow(builder); }

            protected override Type GetRowType() { return typeof(ControlTagRow); }
        }

        public partial class OnBoardAlarmTagsDataTable : TypedTableBase<OnBoardAlarmTagsRow> {

            /// <summary>
            /// The same layout as ControlTags: own auto-increment key at 0, device type link at 1.
            /// </summary>
            private DataColumn columnOnBoardAlarmTags_Id;
            private DataColumn columnDeviceType_Id;
            public OnBoardAlarmTagsDataTable() {
                this.TableName = "OnBoardAlarmTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn OnBoardAlarmTags_IdColumn { get { return this.columnOnBoardAlarmTags_Id; } }
            public DataColumn DeviceType_IdColumn { get { return this.columnDeviceType_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Copies DeviceType_Id from index 1 of the device type row into index 1. A null parent
            /// leaves the group unattached, and index 0 is left to auto-increment.
            /// </summary>
            public OnBoardAlarmTagsRow AddOnBoardAlarmTagsRow(DeviceTypeRow parentDeviceTypeRowByDeviceType_OnBoardAlarmTags) {
                OnBoardAlarmTagsRow rowOnBoardAlarmTagsRow = ((OnBoardAlarmTagsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null};
                if ((parentDeviceTypeRowByDeviceType_OnBoardAlarmTags != null)) {
                    columnValuesArray[1] = parentDeviceTypeRowByDeviceType_OnBoardAlarmTags[1];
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
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
            }

            private void InitClass() {
                this.columnOnBoardAlarmTags_Id = new DataColumn("OnBoardAlarmTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnOnBoardAlarmTags_Id);
                this.columnDeviceType_Id = new DataColumn("DeviceType_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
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
            /// Positions: TagID 0, Type 1, HasWaveform 2, On_String 3, Off_String 4,
            /// OnBoardAlarmTags_Id 5, TagIDOverride 6, IsDeviceTypeTag 7, AlarmTypeOverride 8.
            /// </summary>
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnHasWaveform;
            private DataColumn columnOn_String;
            private DataColumn columnOff_String;
            private DataColumn columnOnBoardAlarmTags_Id;
            private DataColumn columnTagIDOverride;
            private DataColumn columnIsDeviceTypeTag;
            private DataColumn columnAlarmTypeOverride;
            public OnBoardAlarmTagDataTable() {
                this.TableName = "OnBoardAlarmTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn TagIDColumn { get { return this.columnTagID; } }
            public DataColumn TypeColumn { get { return this.columnType; } }
            public DataColumn HasWaveformColumn { get { return this.columnHasWaveform; } }
            public DataColumn On_StringColumn { get { return this.columnOn_String; } }
            public DataColumn Off_StringColumn { get { return this.columnOff_String; } }
            public DataColumn OnBoardAlarmTags_IdColumn { get { return this.columnOnBoardAlarmTags_Id; } }
            public DataColumn TagIDOverrideColumn { get { return this.columnTagIDOverride; } }
            public DataColumn IsDeviceTypeTagColumn { get { return this.columnIsDeviceTypeTag; } }
            public DataColumn AlarmTypeOverrideColumn { get { return this.columnAlarmTypeOverride; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Every value except the group key comes from the caller, so the bool and int columns
            /// are never DBNull for rows built here.
            /// </summary>
            public OnBoardAlarmTagRow AddOnBoardAlarmTagRow(string TagID, string Type, bool HasWaveform, string On_String, string Off_String, OnBoardAlarmTagsRow parentOnBoardAlarmTagsRowByOnBoardAlarmTags_OnBoardAlarmTag, string TagIDOverride, bool IsDeviceTypeTag, int AlarmTypeOverride) {
                OnBoardAlarmTagRow rowOnBoardAlarmTagRow = ((OnBoardAlarmTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TagID,
                        Type,
                        HasWaveform,
                        On_String,
                        Off_String,
                        null,
                        TagIDOverride,
                        IsDeviceTypeTag,
                        AlarmTypeOverride};
                if ((parentOnBoardAlarmTagsRowByOnBoardAlarmTags_OnBoardAlarmTag != null)) {
                    // Index 0 of the group row is OnBoardAlarmTags_Id. It lands at index 5,
                    // between Off_String and TagIDOverride.
                    columnValuesArray[5] = parentOnBoardAlarmTagsRowByOnBoardAlarmTags_OnBoardAlarmTag[0];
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
                this.columnHasWaveform = base.Columns["HasWaveform"];
                this.columnOn_String = base.Columns["On_String"];
                this.columnOff_String = base.Columns["Off_String"];
                this.columnOnBoardAlarmTags_Id = base.Columns["OnBoardAlarmTags_Id"];
                this.columnTagIDOverride = base.Columns["TagIDOverride"];
                this.columnIsDeviceTypeTag = base.Columns["IsDeviceTypeTag"];
                this.columnAlarmTypeOverride = base.Columns["AlarmTypeOverride"];
            }

            private void InitClass() {
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnHasWaveform = new DataColumn("HasWaveform", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnHasWaveform);
                this.columnOn_String = new DataColumn("On_String", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOn_String);
                this.columnOff_String = new DataColumn("Off_String", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOff_String);
                this.columnOnBoardAlarmTags_Id = new DataColumn("OnBoardAlarmTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnOnBoardAlarmTags_Id);
                this.columnTagIDOverride = new DataColumn("TagIDOverride", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagIDOverride);
                this.columnIsDeviceTypeTag = new DataColumn("IsDeviceTypeTag", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsDeviceTypeTag);
                // An integer column with no default value. A row whose value was never set reads
                // DBNull, and the typed getter turns that into a StrongTypingException.
                this.columnAlarmTypeOverride = new DataColumn("AlarmTypeOverride", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnAlarmTypeOverride);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OnBoardAlarmTagRow(builder); }

            protected override Type GetRowType() { return typeof(OnBoardAlarmTagRow); }
        }

        public partial class RealTimeTagsDataTable : TypedTableBase<RealTimeTagsRow> {

            /// <summary>
            /// Group table for real-time tags: own auto-increment key at 0, device type link at 1.
            /// </summary>
            private DataColumn columnRealTimeTags_Id;
            private DataColumn columnDeviceType_Id;
            public RealTimeTagsDataTable() {
                this.TableName = "RealTimeTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn RealTimeTags_IdColumn { get { return this.columnRealTimeTags_Id; } }
            public DataColumn DeviceType_IdColumn { get { return this.columnDeviceType_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Copies DeviceType_Id from index 1 of the device type row. Index 0 stays null so that
            /// auto-increment assigns the group's key.
            /// </summary>
            public RealTimeTagsRow AddRealTimeTagsRow(DeviceTypeRow parentDeviceTypeRowByDeviceType_RealTimeTags) {
                RealTimeTagsRow rowRealTimeTagsRow = ((RealTimeTagsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null};
                if ((parentDeviceTypeRowByDeviceType_RealTimeTags != null)) {
                    columnValuesArray[1] = parentDeviceTypeRowByDeviceType_RealTimeTags[1];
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
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
            }

            private void InitClass() {
                this.columnRealTimeTags_Id = new DataColumn("RealTimeTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeTags_Id);
                this.columnDeviceType_Id = new DataColumn("DeviceType_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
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
            /// Positions: TagID 0, Type 1, RealTimeTags_Id 2, TagIDOverride 3, IsDeviceTypeTag 4,
            /// RealTimeTag_Id 5. AddPCBasedAlarmTagRow and AddTrendTagRow read the tag's own key at
            /// index 5.
            /// </summary>
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnRealTimeTags_Id;
            private DataColumn columnTagIDOverride;
            private DataColumn columnIsDeviceTypeTag;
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
            public DataColumn TagIDOverrideColumn { get { return this.columnTagIDOverride; } }
            public DataColumn IsDeviceTypeTagColumn { get { return this.columnIsDeviceTypeTag; } }
            public DataColumn RealTimeTag_IdColumn { get { return this.columnRealTimeTag_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The array holds two nulls. The group key at index 2 is filled from index 0 of the
            /// group row when a parent is given; the tag's own key at index 5 is left for
            /// auto-increment to assign.
            /// </summary>
            public RealTimeTagRow AddRealTimeTagRow(string TagID, string Type, RealTimeTagsRow parentRealTimeTagsRowByRealTimeTags_RealTimeTag, string TagIDOverride, bool IsDeviceTypeTag) {
                RealTimeTagRow rowRealTimeTagRow = ((RealTimeTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TagID,
                        Type,
                        null,
                        TagIDOverride,
                        IsDeviceTypeTag,
                        null};
                if ((parentRealTimeTagsRowByRealTimeTags_RealTimeTag != null)) {
                    // Index 0 of a RealTimeTags row is RealTimeTags_Id, the group key.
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
                this.columnTagIDOverride = base.Columns["TagIDOverride"];
                this.columnIsDeviceTypeTag = base.Columns["IsDeviceTypeTag"];
                this.columnRealTimeTag_Id = base.Columns["RealTimeTag_Id"];
            }

            private void InitClass() {
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnRealTimeTags_Id = new DataColumn("RealTimeTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeTags_Id);
                this.columnTagIDOverride = new DataColumn("TagIDOverride", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagIDOverride);
                this.columnIsDeviceTypeTag = new DataColumn("IsDeviceTypeTag", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsDeviceTypeTag);
                // The tag's own hidden key, made primary and auto-incremented below, so that alarm
                // and trend rows have a single tag to attach to.
                this.columnRealTimeTag_Id = new DataColumn("RealTimeTag_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeTag_Id);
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
            /// Positions: On_String 0, Off_String 1, AlarmTypeOverride 2, RealTimeTag_Id 3. There
            /// is no TagID column, so the tag is known only through the parent RealTimeTag row.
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
            /// Copies index 5 of the real-time tag row, its RealTimeTag_Id, into index 3. A tag
            /// whose RealTimeTag_Id is 7 yields an alarm row with RealTimeTag_Id 7, which
            /// GetPCBasedAlarmTagRows on that tag then returns.
            /// </summary>
            public PCBasedAlarmTagRow AddPCBasedAlarmTagRow(RealTimeTagRow parentRealTimeTagRowByRealTimeTag_PCBasedAlarmTag, string On_String, string Off_String, int AlarmTypeOverride) {
                PCBasedAlarmTagRow rowPCBasedAlarmTagRow = ((PCBasedAlarmTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        On_String,
                        Off_String,
                        AlarmTypeOverride,
                        null};
                if ((parentRealTimeTagRowByRealTimeTag_PCBasedAlarmTag != null)) {
                    columnValuesArray[3] = parentRealTimeTagRowByRealTimeTag_PCBasedAlarmTag[5];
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
            /// TrendTypes at 0, held as a single string, and RealTimeTag_Id at 1.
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
            /// Index 5 of the real-time tag row is its key, and it goes to index 1 here. A null
            /// parent leaves the trend row unlinked.
            /// </summary>
            public TrendTagRow AddTrendTagRow(RealTimeTagRow parentRealTimeTagRowByRealTimeTag_TrendTag, string TrendTypes) {
                TrendTagRow rowTrendTagRow = ((TrendTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TrendTypes,
                        null};
                if ((parentRealTimeTagRowByRealTimeTag_TrendTag != null)) {
                    columnValuesArray[1] = parentRealTimeTagRowByRealTimeTag_TrendTag[5];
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
            /// Group table for reset tags: own auto-increment key at 0, device type link at 1.
            /// </summary>
            private DataColumn columnResetTags_Id;
            private DataColumn columnDeviceType_Id;
            public ResetTagsDataTable() {
                this.TableName = "ResetTags";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn ResetTags_IdColumn { get { return this.columnResetTags_Id; } }
            public DataColumn DeviceType_IdColumn { get { return this.columnDeviceType_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Same pattern as the other groups: DeviceType_Id from index 1 of the device type row
            /// goes to index 1, and index 0 is left to auto-increment.
            /// </summary>
            public ResetTagsRow AddResetTagsRow(DeviceTypeRow parentDeviceTypeRowByDeviceType_ResetTags) {
                ResetTagsRow rowResetTagsRow = ((ResetTagsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null};
                if ((parentDeviceTypeRowByDeviceType_ResetTags != null)) {
                    columnValuesArray[1] = parentDeviceTypeRowByDeviceType_ResetTags[1];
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
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
            }

            private void InitClass() {
                this.columnResetTags_Id = new DataColumn("ResetTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnResetTags_Id);
                this.columnDeviceType_Id = new DataColumn("DeviceType_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnDeviceType_Id);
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
            /// Positions: TagID 0, Type 1, ResetTags_Id 2, TagIDOverride 3, IsDeviceTypeTag 4, the
            /// same layout as ControlTag. The table has no key of its own.
            /// </summary>
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnResetTags_Id;
            private DataColumn columnTagIDOverride;
            private DataColumn columnIsDeviceTypeTag;
            public ResetTagDataTable() {
                this.TableName = "ResetTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn TagIDColumn { get { return this.columnTagID; } }
            public DataColumn TypeColumn { get { return this.columnType; } }
            public DataColumn ResetTags_IdColumn { get { return this.columnResetTags_Id; } }
            public DataColumn TagIDOverrideColumn { get { return this.columnTagIDOverride; } }
            public DataColumn IsDeviceTypeTagColumn { get { return this.columnIsDeviceTypeTag; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The group's ResetTags_Id, read from index 0 of the group row, fills index 2. A null
            /// parent leaves it DBNull.
            /// </summary>
            public ResetTagRow AddResetTagRow(string TagID, string Type, ResetTagsRow parentResetTagsRowByResetTags_ResetTag, string TagIDOverride, bool IsDeviceTypeTag) {
                ResetTagRow rowResetTagRow = ((ResetTagRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TagID,
                        Type,
                        null,
                        TagIDOverride,
                        IsDeviceTypeTag};
                if ((parentResetTagsRowByResetTags_ResetTag != null)) {
                    columnValuesArray[2] = parentResetTagsRowByResetTags_ResetTag[0];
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
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnResetTags_Id = base.Columns["ResetTags_Id"];
                this.columnTagIDOverride = base.Columns["TagIDOverride"];
                this.columnIsDeviceTypeTag = base.Columns["IsDeviceTypeTag"];
            }

            private void InitClass() {
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnResetTags_Id = new DataColumn("ResetTags_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnResetTags_Id);
                this.columnTagIDOverride = new DataColumn("TagIDOverride", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagIDOverride);
                this.columnIsDeviceTypeTag = new DataColumn("IsDeviceTypeTag", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsDeviceTypeTag);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ResetTagRow(builder); }

            protected override Type GetRowType() { return typeof(ResetTagRow); }
        }

        public partial class DriverDataTable : TypedTableBase<DriverRow> {

            /// <summary>
            /// Positions: Name 0, Driver_Id 1, DeviceType_Id 2. Driver_Id is the key Parameter rows
            /// point to.
            /// </summary>
            private DataColumn columnName;
            private DataColumn columnDriver_Id;
            private DataColumn columnDeviceType_Id;
            public DriverDataTable() {
                this.TableName = "Driver";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn Driver_IdColumn { get { return this.columnDriver_Id; } }
            public DataColumn DeviceType_IdColumn { get { return this.columnDeviceType_Id; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// The device type's key comes from its index 1 and goes to index 2 here, while index 1
            /// stays null for auto-increment. The first driver added under device type 0 gets
            /// Driver_Id 0 and DeviceType_Id 0.
            /// </summary>
            public DriverRow AddDriverRow(DeviceTypeRow parentDeviceTypeRowByDeviceType_Driver, string Name) {
                DriverRow rowDriverRow = ((DriverRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Name,
                        null,
                        null};
                if ((parentDeviceTypeRowByDeviceType_Driver != null)) {
                    columnValuesArray[2] = parentDeviceTypeRowByDeviceType_Driver[1];
                }
                rowDriverRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDriverRow);
                return rowDriverRow;
            }

            public override DataTable Clone() {
                DriverDataTable cln = ((DriverDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new DriverDataTable(); }

            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
                this.columnDeviceType_Id = base.Columns["DeviceType_Id"];
            }

            private void InitClass() {
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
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

        public partial class ParameterDataTable : TypedTableBase<ParameterRow> {

            /// <summary>
            /// Positions: Name 0, Value 1, UserDefined 2, Source 3, Driver_Id 4. Value is stored as
            /// a string whatever it represents.
            /// </summary>
            private DataColumn columnName;
            private DataColumn columnValue;
            private DataColumn columnUserDefined;
            private DataColumn columnSource;
            private DataColumn columnDriver_Id;
            public ParameterDataTable() {
                this.TableName = "Parameter";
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
            /// Driver_Id, read from index 1 of the driver row, lands at index 4. The table has no
            /// key, so two parameters with the same Name under one driver are both kept.
            /// </summary>
            public ParameterRow AddParameterRow(DriverRow parentDriverRowByDriver_Parameter, string Name, string Value, bool UserDefined, string Source) {
                ParameterRow rowParameterRow = ((ParameterRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Name,
                        Value,
                        UserDefined,
                        Source,
                        null};
                if ((parentDriverRowByDriver_Parameter != null)) {
                    columnValuesArray[4] = parentDriverRowByDriver_Parameter[1];
                }
                rowParameterRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowParameterRow);
                return rowParameterRow;
            }

            public override DataTable Clone() {
                ParameterDataTable cln = ((ParameterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ParameterDataTable(); }

            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnValue = base.Columns["Value"];
                this.columnUserDefined = base.Columns["UserDefined"];
                this.columnSource = base.Columns["Source"];
                this.columnDriver_Id = base.Columns["Driver_Id"];
            }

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

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ParameterRow(builder); }

            protected override Type GetRowType() { return typeof(ParameterRow); }
        }

        public partial class DeviceProfileRow : DataRow {

            /// <summary>
            /// Typed owning table, cached so that each property reaches its column object directly
            /// rather than through a name lookup.
            /// </summary>
            private DeviceProfileDataTable tableDeviceProfile;

            internal DeviceProfileRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because DeviceProfileDataTable.NewRowFromBuilder creates these
                // rows for that table.
                this.tableDeviceProfile = ((DeviceProfileDataTable)(this.Table));
            }

            public bool Locked {
                get {
                    // Unboxing DBNull to bool throws InvalidCastException, which is rethrown as
                    // StrongTypingException with the cause attached. Rows built by
                    // AddDeviceProfileRow start with a bool here; rows whose value was never set
                    // do not.
                    try { return ((bool)(this[this.tableDeviceProfile.LockedColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Locked\' in table \'DeviceProfile\' is DBNull.", e); }
                }
                // Writing marks an attached Unchanged row as Modified. Because EnforceConstraints
                // is on, constraint checks run on the change.
                set { this[this.tableDeviceProfile.LockedColumn] = value; }
            }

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

            public bool Custom {
                get {
                    try { return ((bool)(this[this.tableDeviceProfile.CustomColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Custom\' in table \'DeviceProfile\' is DBNull.", e); }
                }
                set { this[this.tableDeviceProfile.CustomColumn] = value; }
            }

            public int DeviceProfile_Id {
                get {
                    // There is no DBNull guard here because the column disallows nulls and is
                    // auto-incremented. With the relations' default cascade update rule, assigning
                    // a new key carries it into the children's DeviceProfile_Id. A value already
                    // used by another profile throws.
                    return ((int)(this[this.tableDeviceProfile.DeviceProfile_IdColumn]));
                }
                set { this[this.tableDeviceProfile.DeviceProfile_IdColumn] = value; }
            }

            public VersionRow[] GetVersionRows() {
                // The relation is looked up by name on each call, and an empty array comes back if
                // it is absent. Otherwise the base returns the rows whose DeviceProfile_Id equals
                // this row's, in an array typed by VersionDataTable.GetRowType, which is why the
                // cast to VersionRow[] succeeds.
                if ((this.Table.ChildRelations["DeviceProfile_Version"] == null)) { return new VersionRow[0]; }
                else { return ((VersionRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceProfile_Version"]))); }
            }

            public DeviceTypeRow[] GetDeviceTypeRows() {
                // The same lookup through DeviceProfile_DeviceType. An empty array means no device
                // type was added under this profile.
                if ((this.Table.ChildRelations["DeviceProfile_DeviceType"] == null)) { return new DeviceTypeRow[0]; }
                else { return ((DeviceTypeRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceProfile_DeviceType"]))); }
            }

        }

        public partial class VersionRow : DataRow {

            private VersionDataTable tableVersion;

            internal VersionRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because VersionDataTable.NewRowFromBuilder creates these rows for
                // that table.
                this.tableVersion = ((VersionDataTable)(this.Table));
            }

            public string ProductVersion {
                get {
                    // Reads DBNull when the version string was passed as null or never set, and
                    // then throws StrongTypingException.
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

        public partial class DeviceTypeRow : DataRow {

            private DeviceTypeDataTable tableDeviceType;

            internal DeviceTypeRow(DataRowBuilder rb) : 
                    base(rb) {
                // Cached typed table, used for the display name column.
                this.tableDeviceType = ((DeviceTypeDataTable)(this.Table));
            }

            public string DeviceTypeDisplayName {
                get {
                    try { return ((string)(this[this.tableDeviceType.DeviceTypeDisplayNameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'DeviceTypeDisplayName\' in table \'DeviceType\' is DBNull.", e); }
                }
                set { this[this.tableDeviceType.DeviceTypeDisplayNameColumn] = value; }
            }

            public DeviceProfileRow DeviceProfileRow {
                // GetParentRow returns the DeviceProfile row whose key equals this row's
                // DeviceProfile_Id, or null when that foreign key is DBNull.
                get { return ((DeviceProfileRow)(this.GetParentRow(this.Table.ParentRelations["DeviceProfile_DeviceType"]))); }
                // SetParentRow copies the given profile's DeviceProfile_Id into this row. Passing
                // null sets the foreign key to DBNull and detaches the row from any profile.
                set { this.SetParentRow(value, this.Table.ParentRelations["DeviceProfile_DeviceType"]); }
            }

            public ControlTagsRow[] GetControlTagsRows() {
                // The schema does not limit how many ControlTags groups one device type has, so
                // this can return several groups or none.
                if ((this.Table.ChildRelations["DeviceType_ControlTags"] == null)) { return new ControlTagsRow[0]; }
                else { return ((ControlTagsRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceType_ControlTags"]))); }
            }

            public OnBoardAlarmTagsRow[] GetOnBoardAlarmTagsRows() {
                // Returns the OnBoardAlarmTags groups whose DeviceType_Id matches this row's key.
                if ((this.Table.ChildRelations["DeviceType_OnBoardAlarmTags"] == null)) { return new OnBoardAlarmTagsRow[0]; }
                else { return ((OnBoardAlarmTagsRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceType_OnBoardAlarmTags"]))); }
            }

            public RealTimeTagsRow[] GetRealTimeTagsRows() {
                // Returns the RealTimeTags groups for this device type. The real-time tags
                // themselves sit one level lower.
                if ((this.Table.ChildRelations["DeviceType_RealTimeTags"] == null)) { return new RealTimeTagsRow[0]; }
                else { return ((RealTimeTagsRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceType_RealTimeTags"]))); }
            }

            public ResetTagsRow[] GetResetTagsRows() {
                // Returns the ResetTags groups for this device type, matched on DeviceType_Id.
                if ((this.Table.ChildRelations["DeviceType_ResetTags"] == null)) { return new ResetTagsRow[0]; }
                else { return ((ResetTagsRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceType_ResetTags"]))); }
            }

            public DriverRow[] GetDriverRows() {
                // Drivers for this device type. Each driver's parameters come from
                // DriverRow.GetParameterRows.
                if ((this.Table.ChildRelations["DeviceType_Driver"] == null)) { return new DriverRow[0]; }
                else { return ((DriverRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceType_Driver"]))); }
            }

        }

        public partial class ControlTagsRow : DataRow {

            /// <summary>
            /// This row class caches no table and exposes no column properties; it offers only
            /// navigation up to its device type and down to its tags.
            /// </summary>
            internal ControlTagsRow(DataRowBuilder rb) : 
                    base(rb) {
            }

            public DeviceTypeRow DeviceTypeRow {
                // Returns null when DeviceType_Id is DBNull, as for a group added with a null
                // parent.
                get { return ((DeviceTypeRow)(this.GetParentRow(this.Table.ParentRelations["DeviceType_ControlTags"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["DeviceType_ControlTags"]); }
            }

            public ControlTagRow[] GetControlTagRows() {
                // Tags whose ControlTags_Id equals this group's key.
                if ((this.Table.ChildRelations["ControlTags_ControlTag"] == null)) { return new ControlTagRow[0]; }
                else { return ((ControlTagRow[])(base.GetChildRows(this.Table.ChildRelations["ControlTags_ControlTag"]))); }
            }

        }

        public partial class ControlTagRow : DataRow {

            private ControlTagDataTable tableControlTag;

            internal ControlTagRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because ControlTagDataTable.NewRowFromBuilder creates these rows
                // for that table.
                this.tableControlTag = ((ControlTagDataTable)(this.Table));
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

            public string TagIDOverride {
                get {
                    try { return ((string)(this[this.tableControlTag.TagIDOverrideColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagIDOverride\' in table \'ControlTag\' is DBNull.", e); }
                }
                set { this[this.tableControlTag.TagIDOverrideColumn] = value; }
            }

            public bool IsDeviceTypeTag {
                get {
                    // AddControlTagRow always supplies a bool here, so DBNull, and with it
                    // StrongTypingException, arises only for rows whose value was never set.
                    try { return ((bool)(this[this.tableControlTag.IsDeviceTypeTagColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'IsDeviceTypeTag\' in table \'ControlTag\' is DBNull.", e); }
                }
                set { this[this.tableControlTag.IsDeviceTypeTagColumn] = value; }
            }

            public ControlTagsRow ControlTagsRow {
                // Assigning another group moves the tag by rewriting its ControlTags_Id. Null
                // detaches it.
                get { return ((ControlTagsRow)(this.GetParentRow(this.Table.ParentRelations["ControlTags_ControlTag"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["ControlTags_ControlTag"]); }
            }

        }

        public partial class OnBoardAlarmTagsRow : DataRow {

            /// <summary>
            /// A navigation-only row, like ControlTagsRow.
            /// </summary>
            internal OnBoardAlarmTagsRow(DataRowBuilder rb) : 
                    base(rb) {
            }

            public DeviceTypeRow DeviceTypeRow {
                get { return ((DeviceTypeRow)(this.GetParentRow(this.Table.ParentRelations["DeviceType_OnBoardAlarmTags"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["DeviceType_OnBoardAlarmTags"]); }
            }

            public OnBoardAlarmTagRow[] GetOnBoardAlarmTagRows() {
                // Alarm tags whose OnBoardAlarmTags_Id matches this group's key.
                if ((this.Table.ChildRelations["OnBoardAlarmTags_OnBoardAlarmTag"] == null)) { return new OnBoardAlarmTagRow[0]; }
                else { return ((OnBoardAlarmTagRow[])(base.GetChildRows(this.Table.ChildRelations["OnBoardAlarmTags_OnBoardAlarmTag"]))); }
            }

        }

        public partial class OnBoardAlarmTagRow : DataRow {

            private OnBoardAlarmTagDataTable tableOnBoardAlarmTag;

            internal OnBoardAlarmTagRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because OnBoardAlarmTagDataTable.NewRowFromBuilder creates these
                // rows for that table.
                this.tableOnBoardAlarmTag = ((OnBoardAlarmTagDataTable)(this.Table));
            }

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

            public bool HasWaveform {
                get {
                    // DBNull fails the unboxing to bool and surfaces as StrongTypingException.
                    try { return ((bool)(this[this.tableOnBoardAlarmTag.HasWaveformColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'HasWaveform\' in table \'OnBoardAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tableOnBoardAlarmTag.HasWaveformColumn] = value; }
            }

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

            public string TagIDOverride {
                get {
                    try { return ((string)(this[this.tableOnBoardAlarmTag.TagIDOverrideColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagIDOverride\' in table \'OnBoardAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tableOnBoardAlarmTag.TagIDOverrideColumn] = value; }
            }

            public bool IsDeviceTypeTag {
                get {
                    try { return ((bool)(this[this.tableOnBoardAlarmTag.IsDeviceTypeTagColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'IsDeviceTypeTag\' in table \'OnBoardAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tableOnBoardAlarmTag.IsDeviceTypeTagColumn] = value; }
            }

            public int AlarmTypeOverride {
                get {
                    // Unboxing DBNull to int throws InvalidCastException, which is rethrown as
                    // StrongTypingException. Rows from AddOnBoardAlarmTagRow always carry an
                    // integer here.
                    try { return ((int)(this[this.tableOnBoardAlarmTag.AlarmTypeOverrideColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'AlarmTypeOverride\' in table \'OnBoardAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tableOnBoardAlarmTag.AlarmTypeOverrideColumn] = value; }
            }

            public OnBoardAlarmTagsRow OnBoardAlarmTagsRow {
                // The parent group, or null when OnBoardAlarmTags_Id is DBNull.
                get { return ((OnBoardAlarmTagsRow)(this.GetParentRow(this.Table.ParentRelations["OnBoardAlarmTags_OnBoardAlarmTag"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["OnBoardAlarmTags_OnBoardAlarmTag"]); }
            }

        }

        public partial class RealTimeTagsRow : DataRow {

            /// <summary>
            /// A navigation-only row: up to the device type, down to the real-time tags.
            /// </summary>
            internal RealTimeTagsRow(DataRowBuilder rb) : 
                    base(rb) {
            }

            public DeviceTypeRow DeviceTypeRow {
                get { return ((DeviceTypeRow)(this.GetParentRow(this.Table.ParentRelations["DeviceType_RealTimeTags"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["DeviceType_RealTimeTags"]); }
            }

            public RealTimeTagRow[] GetRealTimeTagRows() {
                // Real-time tags whose RealTimeTags_Id equals this group's key.
                if ((this.Table.ChildRelations["RealTimeTags_RealTimeTag"] == null)) { return new RealTimeTagRow[0]; }
                else { return ((RealTimeTagRow[])(base.GetChildRows(this.Table.ChildRelations["RealTimeTags_RealTimeTag"]))); }
            }

        }

        public partial class RealTimeTagRow : DataRow {

            private RealTimeTagDataTable tableRealTimeTag;

            internal RealTimeTagRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because RealTimeTagDataTable.NewRowFromBuilder creates these rows
                // for that table.
                this.tableRealTimeTag = ((RealTimeTagDataTable)(this.Table));
            }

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

            public string TagIDOverride {
                get {
                    try { return ((string)(this[this.tableRealTimeTag.TagIDOverrideColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagIDOverride\' in table \'RealTimeTag\' is DBNull.", e); }
                }
                set { this[this.tableRealTimeTag.TagIDOverrideColumn] = value; }
            }

            public bool IsDeviceTypeTag {
                get {
                    try { return ((bool)(this[this.tableRealTimeTag.IsDeviceTypeTagColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'IsDeviceTypeTag\' in table \'RealTimeTag\' is DBNull.", e); }
                }
                set { this[this.tableRealTimeTag.IsDeviceTypeTagColumn] = value; }
            }

            public RealTimeTagsRow RealTimeTagsRow {
                // Assigning a group rewrites RealTimeTags_Id. The tag keeps its own
                // RealTimeTag_Id, so its alarm and trend children stay attached.
                get { return ((RealTimeTagsRow)(this.GetParentRow(this.Table.ParentRelations["RealTimeTags_RealTimeTag"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["RealTimeTags_RealTimeTag"]); }
            }

            public PCBasedAlarmTagRow[] GetPCBasedAlarmTagRows() {
                // PC-based alarm rows whose RealTimeTag_Id equals this tag's own key at index 5.
                if ((this.Table.ChildRelations["RealTimeTag_PCBasedAlarmTag"] == null)) { return new PCBasedAlarmTagRow[0]; }
                else { return ((PCBasedAlarmTagRow[])(base.GetChildRows(this.Table.ChildRelations["RealTimeTag_PCBasedAlarmTag"]))); }
            }

            public TrendTagRow[] GetTrendTagRows() {
                // Trend rows linked through the same RealTimeTag_Id key.
                if ((this.Table.ChildRelations["RealTimeTag_TrendTag"] == null)) { return new TrendTagRow[0]; }
                else { return ((TrendTagRow[])(base.GetChildRows(this.Table.ChildRelations["RealTimeTag_TrendTag"]))); }
            }

        }

        public partial class PCBasedAlarmTagRow : DataRow {

            private PCBasedAlarmTagDataTable tablePCBasedAlarmTag;

            internal PCBasedAlarmTagRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because PCBasedAlarmTagDataTable.NewRowFromBuilder creates these
                // rows for that table.
                this.tablePCBasedAlarmTag = ((PCBasedAlarmTagDataTable)(this.Table));
            }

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

            public int AlarmTypeOverride {
                get {
                    // An integer stored as given by AddPCBasedAlarmTagRow. DBNull surfaces as
                    // StrongTypingException.
                    try { return ((int)(this[this.tablePCBasedAlarmTag.AlarmTypeOverrideColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'AlarmTypeOverride\' in table \'PCBasedAlarmTag\' is DBNull.", e); }
                }
                set { this[this.tablePCBasedAlarmTag.AlarmTypeOverrideColumn] = value; }
            }

            public RealTimeTagRow RealTimeTagRow {
                // The owning real-time tag, or null when RealTimeTag_Id is DBNull.
                get { return ((RealTimeTagRow)(this.GetParentRow(this.Table.ParentRelations["RealTimeTag_PCBasedAlarmTag"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["RealTimeTag_PCBasedAlarmTag"]); }
            }

        }

        public partial class TrendTagRow : DataRow {

            private TrendTagDataTable tableTrendTag;

            internal TrendTagRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because TrendTagDataTable.NewRowFromBuilder creates these rows
                // for that table.
                this.tableTrendTag = ((TrendTagDataTable)(this.Table));
            }

            public string TrendTypes {
                get {
                    // TrendTypes is one string per row; DBNull surfaces as StrongTypingException.
                    try { return ((string)(this[this.tableTrendTag.TrendTypesColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TrendTypes\' in table \'TrendTag\' is DBNull.", e); }
                }
                set { this[this.tableTrendTag.TrendTypesColumn] = value; }
            }

            public RealTimeTagRow RealTimeTagRow {
                // Assigning a tag copies its RealTimeTag_Id into this row.
                get { return ((RealTimeTagRow)(this.GetParentRow(this.Table.ParentRelations["RealTimeTag_TrendTag"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["RealTimeTag_TrendTag"]); }
            }

        }

        public partial class ResetTagsRow : DataRow {

            /// <summary>
            /// A navigation-only row for the reset tag group.
            /// </summary>
            internal ResetTagsRow(DataRowBuilder rb) : 
                    base(rb) {
            }

            public DeviceTypeRow DeviceTypeRow {
                get { return ((DeviceTypeRow)(this.GetParentRow(this.Table.ParentRelations["DeviceType_ResetTags"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["DeviceType_ResetTags"]); }
            }

            public ResetTagRow[] GetResetTagRows() {
                // Reset tags whose ResetTags_Id equals this group's key.
                if ((this.Table.ChildRelations["ResetTags_ResetTag"] == null)) { return new ResetTagRow[0]; }
                else { return ((ResetTagRow[])(base.GetChildRows(this.Table.ChildRelations["ResetTags_ResetTag"]))); }
            }

        }

        public partial class ResetTagRow : DataRow {

            private ResetTagDataTable tableResetTag;

            internal ResetTagRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because ResetTagDataTable.NewRowFromBuilder creates these rows
                // for that table.
                this.tableResetTag = ((ResetTagDataTable)(this.Table));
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

            public string TagIDOverride {
                get {
                    try { return ((string)(this[this.tableResetTag.TagIDOverrideColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'TagIDOverride\' in table \'ResetTag\' is DBNull.", e); }
                }
                set { this[this.tableResetTag.TagIDOverrideColumn] = value; }
            }

            public bool IsDeviceTypeTag {
                get {
                    try { return ((bool)(this[this.tableResetTag.IsDeviceTypeTagColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'IsDeviceTypeTag\' in table \'ResetTag\' is DBNull.", e); }
                }
                set { this[this.tableResetTag.IsDeviceTypeTagColumn] = value; }
            }

            public ResetTagsRow ResetTagsRow {
                // Assigning a group rewrites ResetTags_Id, and null detaches the tag.
                get { return ((ResetTagsRow)(this.GetParentRow(this.Table.ParentRelations["ResetTags_ResetTag"]))); }
                set { this.SetParentRow(value, this.Table.ParentRelations["ResetTags_ResetTag"]); }
            }

        }

        public partial class DriverRow : DataRow {

            private DriverDataTable tableDriver;

            internal DriverRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because DriverDataTable.NewRowFromBuilder creates these rows for
                // that table.
                this.tableDriver = ((DriverDataTable)(this.Table));
            }

            public string Name {
                get {
                    try { return ((string)(this[this.tableDriver.NameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Name\' in table \'Driver\' is DBNull.", e); }
                }
                set { this[this.tableDriver.NameColumn] = value; }
            }

            public ParameterRow[] GetParameterRows() {
                // Parameters whose Driver_Id equals this driver's key at index 1.
                if ((this.Table.ChildRelations["Driver_Parameter"] == null)) { return new ParameterRow[0]; }
                else { return ((ParameterRow[])(base.GetChildRows(this.Table.ChildRelations["Driver_Parameter"]))); }
            }

        }

        public partial class ParameterRow : DataRow {

            private ParameterDataTable tableParameter;

            internal ParameterRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because ParameterDataTable.NewRowFromBuilder creates these rows
                // for that table.
                this.tableParameter = ((ParameterDataTable)(this.Table));
            }

            public string Name {
                get {
                    try { return ((string)(this[this.tableParameter.NameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Name\' in table \'Parameter\' is DBNull.", e); }
                }
                set { this[this.tableParameter.NameColumn] = value; }
            }

            public string Value {
                get {
                    // Returns the stored string unchanged; callers parse it as needed.
                    try { return ((string)(this[this.tableParameter.ValueColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Value\' in table \'Parameter\' is DBNull.", e); }
                }
                set { this[this.tableParameter.ValueColumn] = value; }
            }

            public bool UserDefined {
                get {
                    // AddParameterRow always supplies a bool here, so DBNull arises only for rows
                    // whose value was never set.
                    try { return ((bool)(this[this.tableParameter.UserDefinedColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'UserDefined\' in table \'Parameter\' is DBNull.", e); }
                }
                set { this[this.tableParameter.UserDefinedColumn] = value; }
            }

            public string Source {
                get {
                    try { return ((string)(this[this.tableParameter.SourceColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Source\' in table \'Parameter\' is DBNull.", e); }
                }
                set { this[this.tableParameter.SourceColumn] = value; }
            }

        }

    }
}
