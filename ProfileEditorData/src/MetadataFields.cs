/*
 * Holds an in-memory DataSet of field metadata in two parallel three-level hierarchies. Each
 * hierarchy has a field table, a per-field selections wrapper table and a selection table: one for
 * real-time fields and one for PC-based and onboard alarm fields. Construction builds all six
 * tables. It then ties each level to the next with a foreign-key constraint and a nested relation
 * over hidden auto-numbered id columns, so XML nesting carries the parent links and deleting a
 * parent cascades down. Typed row classes wrap column access, turn DBNull reads into
 * StrongTypingException, and walk the relations to child or parent rows. After Clone, InitVars
 * must re-bind the cached table, column and relation fields by name.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace ProfileEditor.Data {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("MetadataFields")]
    public partial class MetadataFields : DataSet {

        /// <summary>
        /// Cached references to the six tables. InitClass sets them at construction and InitVars
        /// re-binds them after Clone, so they must keep matching what base.Tables holds under the
        /// same names.
        /// </summary>
        private RealTimeMetadataFieldDataTable tableRealTimeMetadataField;
        private RealTimeSelectionsDataTable tableRealTimeSelections;
        private RealTimeSelectionDataTable tableRealTimeSelection;
        private PCBasedAndOnboardAlarmFieldDataTable tablePCBasedAndOnboardAlarmField;
        private PCBasedAndOnboardAlarmSelectionsDataTable tablePCBasedAndOnboardAlarmSelections;
        private PCBasedAndOnboardAlarmSelectionDataTable tablePCBasedAndOnboardAlarmSelection;
        /// <summary>
        /// Cached parent-to-child relations, one per hierarchy level. InitVars looks them up by the
        /// exact names InitClass gives them, so a name changed in one place and not the other
        /// leaves the field holding whatever the Relations indexer returns for the old name.
        /// </summary>
        private DataRelation relationRealTimeMetadataField_RealTimeSelections;
        private DataRelation relationRealTimeSelections_RealTimeSelection;
        private DataRelation relationPCBasedAndOnboardAlarmField_PCBasedAndOnboardAlarmSelections;
        private DataRelation relationPCBasedAndOnboardAlarmSelections_PCBasedAndOnboardAlarmSelection;

        /// <summary>
        /// Builds the full schema. BeginInit and EndInit bracket InitClass so the tables,
        /// constraints and relations are assembled as one initialization step before the set is
        /// used. DebuggerNonUserCode on this and the members below makes the debugger step over
        /// them.
        /// </summary>
        [DebuggerNonUserCode]
        public MetadataFields() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the cached field, not a fresh lookup in Tables. It is only correct while
        /// InitVars has kept the field pointing at the table the set really holds.
        /// </summary>
        [DebuggerNonUserCode]
        public RealTimeMetadataFieldDataTable RealTimeMetadataField {
            get {
                return this.tableRealTimeMetadataField;
            }
        }

        /// <summary>
        /// Like the other table accessors, this reads the cached field. The intermediate
        /// RealTimeSelections table has no accessor here; it is reached through
        /// GetRealTimeSelectionsRows on a field row, or through Tables by name.
        /// </summary>
        [DebuggerNonUserCode]
        public RealTimeSelectionDataTable RealTimeSelection {
            get {
                return this.tableRealTimeSelection;
            }
        }

        /// <summary>
        /// Field-level table of the alarm hierarchy, read from the cached field in the same way.
        /// </summary>
        [DebuggerNonUserCode]
        public PCBasedAndOnboardAlarmFieldDataTable PCBasedAndOnboardAlarmField {
            get {
                return this.tablePCBasedAndOnboardAlarmField;
            }
        }

        /// <summary>
        /// Leaf table of the alarm hierarchy. Its rows are reached either here or through
        /// GetPCBasedAndOnboardAlarmSelectionRows on a wrapper row.
        /// </summary>
        [DebuggerNonUserCode]
        public PCBasedAndOnboardAlarmSelectionDataTable PCBasedAndOnboardAlarmSelection {
            get {
                return this.tablePCBasedAndOnboardAlarmSelection;
            }
        }

        /// <summary>
        /// base.Clone produces a new MetadataFields with the same schema and no rows. InitVars then
        /// looks the tables and relations up by name in that copy, so its typed fields point at the
        /// copy's own tables before it is returned.
        /// </summary>
        [DebuggerNonUserCode]
        public override DataSet Clone() {
            MetadataFields cln = ((MetadataFields)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Shorthand that re-binds both the set's own fields and each table's column fields.
        /// </summary>
        [DebuggerNonUserCode]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Re-reads every cached field from Tables and Relations by name. A table absent under its
        /// name comes back as null; the null check then skips that table's column re-bind, and the
        /// field stays null. Passing false re-binds only the table and relation fields and leaves
        /// each table's column fields as they were.
        /// </summary>
        [DebuggerNonUserCode]
        internal void InitVars(bool initTable) {
            // The cast requires the table stored under this name to be the typed subclass. A plain
            // DataTable stored under the same name would make this line throw
            // InvalidCastException.
            this.tableRealTimeMetadataField = ((RealTimeMetadataFieldDataTable)(base.Tables["RealTimeMetadataField"]));
            if ((initTable == true)) {
                if ((this.tableRealTimeMetadataField != null)) {
                    this.tableRealTimeMetadataField.InitVars();
                }
            }
            // The wrapper table of the real-time hierarchy is re-bound the same way even though no
            // public property exposes it; the rows' child-row methods reach it through the
            // relations instead.
            this.tableRealTimeSelections = ((RealTimeSelectionsDataTable)(base.Tables["RealTimeSelections"]));
            if ((initTable == true)) {
                if ((this.tableRealTimeSelections != null)) {
                    this.tableRealTimeSelections.InitVars();
                }
            }
            this.tableRealTimeSelection = ((RealTimeSelectionDataTable)(base.Tables["RealTimeSelection"]));
            if ((initTable == true)) {
                if ((this.tableRealTimeSelection != null)) {
                    this.tableRealTimeSelection.InitVars();
                }
            }
            this.tablePCBasedAndOnboardAlarmField = ((PCBasedAndOnboardAlarmFieldDataTable)(base.Tables["PCBasedAndOnboardAlarmField"]));
            if ((initTable == true)) {
                if ((this.tablePCBasedAndOnboardAlarmField != null)) {
                    this.tablePCBasedAndOnboardAlarmField.InitVars();
                }
            }
            this.tablePCBasedAndOnboardAlarmSelections = ((PCBasedAndOnboardAlarmSelectionsDataTable)(base.Tables["PCBasedAndOnboardAlarmSelections"]));
            if ((initTable == true)) {
                if ((this.tablePCBasedAndOnboardAlarmSelections != null)) {
                    this.tablePCBasedAndOnboardAlarmSelections.InitVars();
                }
            }
            this.tablePCBasedAndOnboardAlarmSelection = ((PCBasedAndOnboardAlarmSelectionDataTable)(base.Tables["PCBasedAndOnboardAlarmSelection"]));
            if ((initTable == true)) {
                if ((this.tablePCBasedAndOnboardAlarmSelection != null)) {
                    this.tablePCBasedAndOnboardAlarmSelection.InitVars();
                }
            }
            // Relations are looked up after all tables, and the results are not null-checked. Each
            // field takes whatever the indexer returns for its name.
            this.relationRealTimeMetadataField_RealTimeSelections = this.Relations["RealTimeMetadataField_RealTimeSelections"];
            this.relationRealTimeSelections_RealTimeSelection = this.Relations["RealTimeSelections_RealTimeSelection"];
            this.relationPCBasedAndOnboardAlarmField_PCBasedAndOnboardAlarmSelections = this.Relations["PCBasedAndOnboardAlarmField_PCBasedAndOnboardAlarmSelections"];
            this.relationPCBasedAndOnboardAlarmSelections_PCBasedAndOnboardAlarmSelection = this.Relations["PCBasedAndOnboardAlarmSelections_PCBasedAndOnboardAlarmSelection"];
        }

        /// <summary>
        /// Order matters here. All tables must be in the set before a ForeignKeyConstraint or
        /// DataRelation can span two of them. Constraints come before relations so the relations
        /// can be created without making constraints of their own.
        /// </summary>
        [DebuggerNonUserCode]
        private void InitClass() {
            // DataSetName and Namespace give the root element name and its XML namespace when the
            // set is written or read as XML; the empty Prefix writes that namespace without a
            // prefix.
            this.DataSetName = "MetadataFields";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MetadataFields.xsd";
            // With EnforceConstraints on, the unique and foreign-key rules are checked as rows
            // change. For example, adding a RealTimeSelections row whose RealTimeMetadataField_Id
            // matches no field row throws at once, while a DBNull in that column passes because
            // foreign keys skip null values.
            this.EnforceConstraints = true;
            this.tableRealTimeMetadataField = new RealTimeMetadataFieldDataTable();
            base.Tables.Add(this.tableRealTimeMetadataField);
            this.tableRealTimeSelections = new RealTimeSelectionsDataTable();
            base.Tables.Add(this.tableRealTimeSelections);
            this.tableRealTimeSelection = new RealTimeSelectionDataTable();
            base.Tables.Add(this.tableRealTimeSelection);
            this.tablePCBasedAndOnboardAlarmField = new PCBasedAndOnboardAlarmFieldDataTable();
            base.Tables.Add(this.tablePCBasedAndOnboardAlarmField);
            this.tablePCBasedAndOnboardAlarmSelections = new PCBasedAndOnboardAlarmSelectionsDataTable();
            base.Tables.Add(this.tablePCBasedAndOnboardAlarmSelections);
            this.tablePCBasedAndOnboardAlarmSelection = new PCBasedAndOnboardAlarmSelectionDataTable();
            base.Tables.Add(this.tablePCBasedAndOnboardAlarmSelection);
            // One variable is reused for all four foreign keys. Each one is added to its child
            // table's Constraints, so the child table owns it.
            ForeignKeyConstraint fkc;
            fkc = new ForeignKeyConstraint("RealTimeMetadataField_RealTimeSelections", new DataColumn[] {
                        this.tableRealTimeMetadataField.RealTimeMetadataField_IdColumn}, new DataColumn[] {
                        this.tableRealTimeSelections.RealTimeMetadataField_IdColumn});
            this.tableRealTimeSelections.Constraints.Add(fkc);
            // AcceptRejectRule.None means AcceptChanges or RejectChanges on a parent row is not
            // pushed down to its children. The cascade rules mean that deleting a field row
            // deletes its selections rows, and through the next constraint their selection rows.
            // Changing a parent's hidden id rewrites the copy held by each child.
            fkc.AcceptRejectRule = AcceptRejectRule.None;
            fkc.DeleteRule = Rule.Cascade;
            fkc.UpdateRule = Rule.Cascade;
            // Second level: each RealTimeSelections row owns the RealTimeSelection rows that carry
            // its RealTimeSelections_Id, with the same cascade rules as the level above.
            fkc = new ForeignKeyConstraint("RealTimeSelections_RealTimeSelection", new DataColumn[] {
                        this.tableRealTimeSelections.RealTimeSelections_IdColumn}, new DataColumn[] {
                        this.tableRealTimeSelection.RealTimeSelections_IdColumn});
            this.tableRealTimeSelection.Constraints.Add(fkc);
            fkc.AcceptRejectRule = AcceptRejectRule.None;
            fkc.DeleteRule = Rule.Cascade;
            fkc.UpdateRule = Rule.Cascade;
            // The alarm hierarchy repeats the real-time pattern with identical rules, keyed on its
            // own hidden id columns.
            fkc = new ForeignKeyConstraint("PCBasedAndOnboardAlarmField_PCBasedAndOnboardAlarmSelections", new DataColumn[] {
                        this.tablePCBasedAndOnboardAlarmField.PCBasedAndOnboardAlarmField_IdColumn}, new DataColumn[] {
                        this.tablePCBasedAndOnboardAlarmSelections.PCBasedAndOnboardAlarmField_IdColumn});
            this.tablePCBasedAndOnboardAlarmSelections.Constraints.Add(fkc);
            fkc.AcceptRejectRule = AcceptRejectRule.None;
            fkc.DeleteRule = Rule.Cascade;
            fkc.UpdateRule = Rule.Cascade;
            // The last alarm link, from each wrapper row to the alarm selection rows that carry
            // its PCBasedAndOnboardAlarmSelections_Id.
            fkc = new ForeignKeyConstraint("PCBasedAndOnboardAlarmSelections_PCBasedAndOnboardAlarmSelection", new DataColumn[] {
                        this.tablePCBasedAndOnboardAlarmSelections.PCBasedAndOnboardAlarmSelections_IdColumn}, new DataColumn[] {
                        this.tablePCBasedAndOnboardAlarmSelection.PCBasedAndOnboardAlarmSelections_IdColumn});
            this.tablePCBasedAndOnboardAlarmSelection.Constraints.Add(fkc);
            fkc.AcceptRejectRule = AcceptRejectRule.None;
            fkc.DeleteRule = Rule.Cascade;
            fkc.UpdateRule = Rule.Cascade;
            // The false argument stops the relation from creating its own constraints, because the
            // matching ForeignKeyConstraints were added above over the same column pairs.
            this.relationRealTimeMetadataField_RealTimeSelections = new DataRelation("RealTimeMetadataField_RealTimeSelections", new DataColumn[] {
                        this.tableRealTimeMetadataField.RealTimeMetadataField_IdColumn}, new DataColumn[] {
                        this.tableRealTimeSelections.RealTimeMetadataField_IdColumn}, false);
            // Nested makes WriteXml write each child row inside its parent's element, and makes
            // ReadXml fill the hidden id columns from that nesting. This is how parent links
            // survive an XML round trip while the id columns themselves are hidden.
            this.relationRealTimeMetadataField_RealTimeSelections.Nested = true;
            this.Relations.Add(this.relationRealTimeMetadataField_RealTimeSelections);
            // Nests each RealTimeSelection element inside its wrapper element, giving three levels
            // of XML nesting under every real-time field.
            this.relationRealTimeSelections_RealTimeSelection = new DataRelation("RealTimeSelections_RealTimeSelection", new DataColumn[] {
                        this.tableRealTimeSelections.RealTimeSelections_IdColumn}, new DataColumn[] {
                        this.tableRealTimeSelection.RealTimeSelections_IdColumn}, false);
            this.relationRealTimeSelections_RealTimeSelection.Nested = true;
            this.Relations.Add(this.relationRealTimeSelections_RealTimeSelection);
            // Same nesting for the alarm hierarchy: each wrapper element sits inside its alarm
            // field element.
            this.relationPCBasedAndOnboardAlarmField_PCBasedAndOnboardAlarmSelections = new DataRelation("PCBasedAndOnboardAlarmField_PCBasedAndOnboardAlarmSelections", new DataColumn[] {
                        this.tablePCBasedAndOnboardAlarmField.PCBasedAndOnboardAlarmField_IdColumn}, new DataColumn[] {
                        this.tablePCBasedAndOnboardAlarmSelections.PCBasedAndOnboardAlarmField_IdColumn}, false);
            this.relationPCBasedAndOnboardAlarmField_PCBasedAndOnboardAlarmSelections.Nested = true;
            this.Relations.Add(this.relationPCBasedAndOnboardAlarmField_PCBasedAndOnboardAlarmSelections);
            // Completes the alarm nesting, so every alarm selection element lies inside its
            // wrapper element.
            this.relationPCBasedAndOnboardAlarmSelections_PCBasedAndOnboardAlarmSelection = new DataRelation("PCBasedAndOnboardAlarmSelections_PCBasedAndOnboardAlarmSelection", new DataColumn[] {
                        this.tablePCBasedAndOnboardAlarmSelections.PCBasedAndOnboardAlarmSelections_IdColumn}, new DataColumn[] {
                        this.tablePCBasedAndOnboardAlarmSelection.PCBasedAndOnboardAlarmSelections_IdColumn}, false);
            this.relationPCBasedAndOnboardAlarmSelections_PCBasedAndOnboardAlarmSelection.Nested = true;
            this.Relations.Add(this.relationPCBasedAndOnboardAlarmSelections_PCBasedAndOnboardAlarmSelection);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RealTimeMetadataFieldDataTable : TypedTableBase<RealTimeMetadataFieldRow> {

            /// <summary>
            /// Field-level table for real-time metadata. ID, Name and DisplayName are ordinary
            /// element columns, while RealTimeMetadataField_Id is the hidden key the wrapper table
            /// points at. The column fields are cached for direct access and re-bound by InitVars
            /// after Clone.
            /// </summary>
            private DataColumn columnID;
            private DataColumn columnName;
            private DataColumn columnDisplayName;
            private DataColumn columnRealTimeMetadataField_Id;

            /// <summary>
            /// Sets TableName before building the columns, because the set's InitVars and the
            /// relation lookups find the table by this exact name.
            /// </summary>
            [DebuggerNonUserCode]
            public RealTimeMetadataFieldDataTable() {
                this.TableName = "RealTimeMetadataField";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn DisplayNameColumn {
                get {
                    return this.columnDisplayName;
                }
            }

            /// <summary>
            /// Exposes the hidden key so the set's InitClass can build the foreign key and relation
            /// against it.
            /// </summary>
            [DebuggerNonUserCode]
            public DataColumn RealTimeMetadataField_IdColumn {
                get {
                    return this.columnRealTimeMetadataField_Id;
                }
            }

            /// <summary>
            /// Same as Rows.Count. It counts every row in the collection, including rows marked
            /// deleted until AcceptChanges removes them.
            /// </summary>
            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// base.Clone creates the copy through CreateInstance and copies the column schema into
            /// it. InitVars then re-points the column fields at the copy's own columns.
            /// </summary>
            [DebuggerNonUserCode]
            public override DataTable Clone() {
                RealTimeMetadataFieldDataTable cln = ((RealTimeMetadataFieldDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base class calls this whenever it needs a blank table of the same type, as in
            /// Clone. Returning the typed subclass keeps clones typed.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new RealTimeMetadataFieldDataTable();
            }

            /// <summary>
            /// Looks each column up by name. A column absent under that name leaves its field null,
            /// and typed row access through that field then fails.
            /// </summary>
            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnRealTimeMetadataField_Id = base.Columns["RealTimeMetadataField_Id"];
            }

            /// <summary>
            /// ID, Name and DisplayName carry no constraints, so each may be DBNull and ID values
            /// may repeat. Only the hidden key is required and unique.
            /// </summary>
            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDisplayName = new DataColumn("DisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                // MappingType.Hidden keeps this key out of the element content written to XML; it
                // only links rows in memory, while nesting carries the link in XML.
                this.columnRealTimeMetadataField_Id = new DataColumn("RealTimeMetadataField_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeMetadataField_Id);
                // AutoIncrement with the default seed 0 and step 1 numbers new rows 0, 1, 2 and so
                // on, so callers need not set it. Unique plus non-null lets it act as the parent
                // key of the first foreign key.
                this.columnRealTimeMetadataField_Id.AutoIncrement = true;
                this.columnRealTimeMetadataField_Id.AllowDBNull = false;
                this.columnRealTimeMetadataField_Id.Unique = true;
            }

            /// <summary>
            /// The base calls this for every new row, so rows come out as RealTimeMetadataFieldRow.
            /// The row constructor relies on its Table being this typed table.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new RealTimeMetadataFieldRow(builder);
            }

            /// <summary>
            /// Tells the base which row class to use when it allocates row arrays. This is what
            /// lets the arrays from GetChildRows be cast to typed row arrays.
            /// </summary>
            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(RealTimeMetadataFieldRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RealTimeSelectionsDataTable : TypedTableBase<RealTimeSelectionsRow> {

            /// <summary>
            /// Wrapper table holding only two hidden integer keys. RealTimeSelections_Id is its own
            /// auto-numbered key and the parent of RealTimeSelection rows. RealTimeMetadataField_Id
            /// is the copy of its owning field's key. With no visible columns, it appears in XML
            /// only as an element between a field and its selections.
            /// </summary>
            private DataColumn columnRealTimeSelections_Id;
            private DataColumn columnRealTimeMetadataField_Id;

            [DebuggerNonUserCode]
            public RealTimeSelectionsDataTable() {
                // The name set here is the one the set's InitVars and both relations use to find
                // this table.
                this.TableName = "RealTimeSelections";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn RealTimeSelections_IdColumn {
                get {
                    return this.columnRealTimeSelections_Id;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn RealTimeMetadataField_IdColumn {
                get {
                    return this.columnRealTimeMetadataField_Id;
                }
            }

            /// <summary>
            /// Counts all rows in the collection, including ones marked deleted until changes are
            /// accepted.
            /// </summary>
            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Re-binds the two key column fields to the copy's columns after base.Clone builds it
            /// through CreateInstance.
            /// </summary>
            [DebuggerNonUserCode]
            public override DataTable Clone() {
                RealTimeSelectionsDataTable cln = ((RealTimeSelectionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Keeps clones of this table typed when the base asks for a blank instance.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new RealTimeSelectionsDataTable();
            }

            /// <summary>
            /// Both lookups use the names given in InitClass; a rename in one place must be matched
            /// in the other.
            /// </summary>
            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnRealTimeSelections_Id = base.Columns["RealTimeSelections_Id"];
                this.columnRealTimeMetadataField_Id = base.Columns["RealTimeMetadataField_Id"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // Both columns are hidden, so in XML the link to the field comes only from
                // nesting.
                this.columnRealTimeSelections_Id = new DataColumn("RealTimeSelections_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeSelections_Id);
                this.columnRealTimeMetadataField_Id = new DataColumn("RealTimeMetadataField_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeMetadataField_Id);
                // Only the own key is auto-numbered, unique and required. The parent link column
                // stays nullable and non-unique: many wrapper rows may share one field, and a row
                // with DBNull there belongs to no field.
                this.columnRealTimeSelections_Id.AutoIncrement = true;
                this.columnRealTimeSelections_Id.AllowDBNull = false;
                this.columnRealTimeSelections_Id.Unique = true;
            }

            /// <summary>
            /// Makes every new row in this table a RealTimeSelectionsRow.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new RealTimeSelectionsRow(builder);
            }

            /// <summary>
            /// Lets GetRealTimeSelectionsRows cast its child-row array to RealTimeSelectionsRow[].
            /// </summary>
            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(RealTimeSelectionsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RealTimeSelectionDataTable : TypedTableBase<RealTimeSelectionRow> {

            /// <summary>
            /// Leaf table of the real-time hierarchy. Each row is one selectable value with ID,
            /// Name, DisplayName and an Advanced flag, plus the hidden RealTimeSelections_Id that
            /// ties it to its parent wrapper row.
            /// </summary>
            private DataColumn columnID;
            private DataColumn columnName;
            private DataColumn columnDisplayName;
            private DataColumn columnAdvanced;
            private DataColumn columnRealTimeSelections_Id;

            [DebuggerNonUserCode]
            public RealTimeSelectionDataTable() {
                this.TableName = "RealTimeSelection";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn DisplayNameColumn {
                get {
                    return this.columnDisplayName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn AdvancedColumn {
                get {
                    return this.columnAdvanced;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn RealTimeSelections_IdColumn {
                get {
                    return this.columnRealTimeSelections_Id;
                }
            }

            /// <summary>
            /// Same as Rows.Count, deleted-but-unaccepted rows included.
            /// </summary>
            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Rows.Find searches the primary key, whose column order from InitClass is
            /// RealTimeSelections_Id then ID, so the arguments must be passed in that order. It
            /// returns null when no row matches. For example, Find(2, 5) returns only the row with
            /// RealTimeSelections_Id 2 and ID 5.
            /// </summary>
            [DebuggerNonUserCode]
            public RealTimeSelectionRow FindByRealTimeSelections_IdID(int RealTimeSelections_Id, int ID) {
                return ((RealTimeSelectionRow)(this.Rows.Find(new object[] {
                            RealTimeSelections_Id,
                            ID})));
            }

            /// <summary>
            /// After base.Clone, InitVars points all five column fields at the copy's columns.
            /// </summary>
            [DebuggerNonUserCode]
            public override DataTable Clone() {
                RealTimeSelectionDataTable cln = ((RealTimeSelectionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Returns the typed subclass so clones and copies of this table stay typed.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new RealTimeSelectionDataTable();
            }

            /// <summary>
            /// Re-binds the five column fields by the names used in InitClass.
            /// </summary>
            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnAdvanced = base.Columns["Advanced"];
                this.columnRealTimeSelections_Id = base.Columns["RealTimeSelections_Id"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDisplayName = new DataColumn("DisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                // Advanced is a bool column with no default value, so a new row holds DBNull there
                // until it is set.
                this.columnAdvanced = new DataColumn("Advanced", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnAdvanced);
                this.columnRealTimeSelections_Id = new DataColumn("RealTimeSelections_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnRealTimeSelections_Id);
                // The true flag makes this unique constraint the primary key over
                // (RealTimeSelections_Id, ID). The same ID may appear under different parents, but
                // only once under each. For example, rows (1, 5) and (2, 5) can coexist, while a
                // second (1, 5) is rejected. The next two lines make both key parts required.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnRealTimeSelections_Id,
                                this.columnID}, true));
                this.columnID.AllowDBNull = false;
                this.columnRealTimeSelections_Id.AllowDBNull = false;
            }

            /// <summary>
            /// Makes every new row in this table a RealTimeSelectionRow.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new RealTimeSelectionRow(builder);
            }

            /// <summary>
            /// Lets child-row arrays from the wrapper level be cast to RealTimeSelectionRow[].
            /// </summary>
            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(RealTimeSelectionRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PCBasedAndOnboardAlarmFieldDataTable : TypedTableBase<PCBasedAndOnboardAlarmFieldRow> {

            /// <summary>
            /// Field-level table of the alarm hierarchy. It has the same shape as the real-time
            /// field table plus a CustomFilterIndex column, and its hidden
            /// PCBasedAndOnboardAlarmField_Id is the parent key for the alarm wrapper table.
            /// </summary>
            private DataColumn columnID;
            private DataColumn columnName;
            private DataColumn columnDisplayName;
            private DataColumn columnCustomFilterIndex;
            private DataColumn columnPCBasedAndOnboardAlarmField_Id;

            [DebuggerNonUserCode]
            public PCBasedAndOnboardAlarmFieldDataTable() {
                // The name set here is the one InitVars and the alarm relations use to find this
                // table.
                this.TableName = "PCBasedAndOnboardAlarmField";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn DisplayNameColumn {
                get {
                    return this.columnDisplayName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn CustomFilterIndexColumn {
                get {
                    return this.columnCustomFilterIndex;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn PCBasedAndOnboardAlarmField_IdColumn {
                get {
                    return this.columnPCBasedAndOnboardAlarmField_Id;
                }
            }

            /// <summary>
            /// Counts every row in the collection, including rows marked deleted until changes are
            /// accepted.
            /// </summary>
            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Re-points the five column fields at the copy's columns after base.Clone.
            /// </summary>
            [DebuggerNonUserCode]
            public override DataTable Clone() {
                PCBasedAndOnboardAlarmFieldDataTable cln = ((PCBasedAndOnboardAlarmFieldDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Keeps clones of this table typed when the base asks for a blank instance.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new PCBasedAndOnboardAlarmFieldDataTable();
            }

            /// <summary>
            /// Re-binds the column fields by name, so each name must match InitClass exactly.
            /// </summary>
            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnCustomFilterIndex = base.Columns["CustomFilterIndex"];
                this.columnPCBasedAndOnboardAlarmField_Id = base.Columns["PCBasedAndOnboardAlarmField_Id"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDisplayName = new DataColumn("DisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                // CustomFilterIndex is typed string, not int, so no numeric parsing or range check
                // happens here, and it may be DBNull.
                this.columnCustomFilterIndex = new DataColumn("CustomFilterIndex", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCustomFilterIndex);
                this.columnPCBasedAndOnboardAlarmField_Id = new DataColumn("PCBasedAndOnboardAlarmField_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnPCBasedAndOnboardAlarmField_Id);
                // Auto-numbered from 0 in steps of 1, required and unique, so every alarm field
                // row gets a distinct hidden key for its wrapper rows to reference.
                this.columnPCBasedAndOnboardAlarmField_Id.AutoIncrement = true;
                this.columnPCBasedAndOnboardAlarmField_Id.AllowDBNull = false;
                this.columnPCBasedAndOnboardAlarmField_Id.Unique = true;
            }

            /// <summary>
            /// Makes every new row in this table a PCBasedAndOnboardAlarmFieldRow.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PCBasedAndOnboardAlarmFieldRow(builder);
            }

            /// <summary>
            /// Lets the parent-row lookup on wrapper rows cast its result to this row class.
            /// </summary>
            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(PCBasedAndOnboardAlarmFieldRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PCBasedAndOnboardAlarmSelectionsDataTable : TypedTableBase<PCBasedAndOnboardAlarmSelectionsRow> {

            /// <summary>
            /// Alarm wrapper table with only two hidden keys. One is its own auto-numbered id, the
            /// parent of alarm selection rows. The other is the owning alarm field's key, which is
            /// nullable, so a wrapper row may exist with no field.
            /// </summary>
            private DataColumn columnPCBasedAndOnboardAlarmSelections_Id;
            private DataColumn columnPCBasedAndOnboardAlarmField_Id;

            [DebuggerNonUserCode]
            public PCBasedAndOnboardAlarmSelectionsDataTable() {
                // The name set here is the one the set's InitVars and both alarm relations use to
                // find this table.
                this.TableName = "PCBasedAndOnboardAlarmSelections";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn PCBasedAndOnboardAlarmSelections_IdColumn {
                get {
                    return this.columnPCBasedAndOnboardAlarmSelections_Id;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn PCBasedAndOnboardAlarmField_IdColumn {
                get {
                    return this.columnPCBasedAndOnboardAlarmField_Id;
                }
            }

            /// <summary>
            /// Counts all rows, including those marked deleted until changes are accepted.
            /// </summary>
            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Re-binds the two key column fields to the copy's columns after base.Clone.
            /// </summary>
            [DebuggerNonUserCode]
            public override DataTable Clone() {
                PCBasedAndOnboardAlarmSelectionsDataTable cln = ((PCBasedAndOnboardAlarmSelectionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Returns the typed subclass so clones of this table stay typed.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new PCBasedAndOnboardAlarmSelectionsDataTable();
            }

            /// <summary>
            /// Both lookups use the names given in InitClass.
            /// </summary>
            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnPCBasedAndOnboardAlarmSelections_Id = base.Columns["PCBasedAndOnboardAlarmSelections_Id"];
                this.columnPCBasedAndOnboardAlarmField_Id = base.Columns["PCBasedAndOnboardAlarmField_Id"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // Both columns are hidden from XML element content; nesting carries the parent
                // link in XML.
                this.columnPCBasedAndOnboardAlarmSelections_Id = new DataColumn("PCBasedAndOnboardAlarmSelections_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnPCBasedAndOnboardAlarmSelections_Id);
                this.columnPCBasedAndOnboardAlarmField_Id = new DataColumn("PCBasedAndOnboardAlarmField_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnPCBasedAndOnboardAlarmField_Id);
                // Only the own key is auto-numbered, unique and required; the field link stays
                // free to repeat or be DBNull.
                this.columnPCBasedAndOnboardAlarmSelections_Id.AutoIncrement = true;
                this.columnPCBasedAndOnboardAlarmSelections_Id.AllowDBNull = false;
                this.columnPCBasedAndOnboardAlarmSelections_Id.Unique = true;
            }

            /// <summary>
            /// Makes every new row in this table a PCBasedAndOnboardAlarmSelectionsRow.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PCBasedAndOnboardAlarmSelectionsRow(builder);
            }

            /// <summary>
            /// Lets GetPCBasedAndOnboardAlarmSelectionsRows cast its array to the typed row array.
            /// </summary>
            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(PCBasedAndOnboardAlarmSelectionsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PCBasedAndOnboardAlarmSelectionDataTable : TypedTableBase<PCBasedAndOnboardAlarmSelectionRow> {

            /// <summary>
            /// Leaf table of the alarm hierarchy, with the same columns as the real-time leaf
            /// table. Its hidden link column is PCBasedAndOnboardAlarmSelections_Id, and its
            /// primary key lists ID before the link column.
            /// </summary>
            private DataColumn columnID;
            private DataColumn columnName;
            private DataColumn columnDisplayName;
            private DataColumn columnAdvanced;
            private DataColumn columnPCBasedAndOnboardAlarmSelections_Id;

            [DebuggerNonUserCode]
            public PCBasedAndOnboardAlarmSelectionDataTable() {
                // The name set here is the one InitVars and the alarm leaf relation use to find
                // this table.
                this.TableName = "PCBasedAndOnboardAlarmSelection";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn DisplayNameColumn {
                get {
                    return this.columnDisplayName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn AdvancedColumn {
                get {
                    return this.columnAdvanced;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn PCBasedAndOnboardAlarmSelections_IdColumn {
                get {
                    return this.columnPCBasedAndOnboardAlarmSelections_Id;
                }
            }

            /// <summary>
            /// Same as Rows.Count, deleted-but-unaccepted rows included.
            /// </summary>
            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The key order here is ID first, then PCBasedAndOnboardAlarmSelections_Id, the
            /// reverse of the real-time finder, matching this table's primary key as declared in
            /// InitClass. Swapping the arguments looks up a different row or none. For example,
            /// Find(5, 2) finds ID 5 under wrapper 2, and null comes back when no row matches.
            /// </summary>
            [DebuggerNonUserCode]
            public PCBasedAndOnboardAlarmSelectionRow FindByIDPCBasedAndOnboardAlarmSelections_Id(int ID, int PCBasedAndOnboardAlarmSelections_Id) {
                return ((PCBasedAndOnboardAlarmSelectionRow)(this.Rows.Find(new object[] {
                            ID,
                            PCBasedAndOnboardAlarmSelections_Id})));
            }

            /// <summary>
            /// After base.Clone, InitVars re-points all five column fields at the copy's columns.
            /// </summary>
            [DebuggerNonUserCode]
            public override DataTable Clone() {
                PCBasedAndOnboardAlarmSelectionDataTable cln = ((PCBasedAndOnboardAlarmSelectionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Keeps clones and copies of this table typed.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new PCBasedAndOnboardAlarmSelectionDataTable();
            }

            /// <summary>
            /// Re-binds the column fields by the names used in InitClass.
            /// </summary>
            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnAdvanced = base.Columns["Advanced"];
                this.columnPCBasedAndOnboardAlarmSelections_Id = base.Columns["PCBasedAndOnboardAlarmSelections_Id"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnID = new DataColumn("ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDisplayName = new DataColumn("DisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.columnAdvanced = new DataColumn("Advanced", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnAdvanced);
                this.columnPCBasedAndOnboardAlarmSelections_Id = new DataColumn("PCBasedAndOnboardAlarmSelections_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnPCBasedAndOnboardAlarmSelections_Id);
                // Primary key over (ID, PCBasedAndOnboardAlarmSelections_Id). An ID may repeat
                // under different wrapper rows but only once under each, and the two lines below
                // make both parts required.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnID,
                                this.columnPCBasedAndOnboardAlarmSelections_Id}, true));
                this.columnID.AllowDBNull = false;
                this.columnPCBasedAndOnboardAlarmSelections_Id.AllowDBNull = false;
            }

            /// <summary>
            /// Makes every new row in this table a PCBasedAndOnboardAlarmSelectionRow.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PCBasedAndOnboardAlarmSelectionRow(builder);
            }

            /// <summary>
            /// Lets child-row arrays from the alarm wrapper level be cast to this row type.
            /// </summary>
            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(PCBasedAndOnboardAlarmSelectionRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RealTimeMetadataFieldRow : DataRow {

            /// <summary>
            /// Typed table this row belongs to, cached in the constructor so each property reaches
            /// its columns without casting Table again.
            /// </summary>
            private RealTimeMetadataFieldDataTable tableRealTimeMetadataField;

            /// <summary>
            /// Rows are created through the table's NewRowFromBuilder, so Table is the typed field
            /// table here.
            /// </summary>
            [DebuggerNonUserCode]
            internal RealTimeMetadataFieldRow(DataRowBuilder rb) : base(rb) {
                this.tableRealTimeMetadataField = ((RealTimeMetadataFieldDataTable)(this.Table));
            }

            /// <summary>
            /// Reading DBNull makes the int cast throw InvalidCastException, which is rethrown as
            /// StrongTypingException naming the column. ID has no not-null rule in this table, so a
            /// new row whose ID was never set takes this path.
            /// </summary>
            [DebuggerNonUserCode]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableRealTimeMetadataField.IDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ID\' in table \'RealTimeMetadataField\' is DBNull.", e);
                    }
                }
                // Writes through the column indexer, so type conversion and any constraint checks
                // happen on assignment.
                set {
                    this[this.tableRealTimeMetadataField.IDColumn] = value;
                }
            }

            /// <summary>
            /// Name may be DBNull, since the column has no not-null rule, and reading it then
            /// throws StrongTypingException instead of returning null.
            /// </summary>
            [DebuggerNonUserCode]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableRealTimeMetadataField.NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Name\' in table \'RealTimeMetadataField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRealTimeMetadataField.NameColumn] = value;
                }
            }

            /// <summary>
            /// Same DBNull handling as Name: an unset DisplayName throws on read rather than
            /// yielding null.
            /// </summary>
            [DebuggerNonUserCode]
            public string DisplayName {
                get {
                    try {
                        return ((string)(this[this.tableRealTimeMetadataField.DisplayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DisplayName\' in table \'RealTimeMetadataField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRealTimeMetadataField.DisplayNameColumn] = value;
                }
            }

            /// <summary>
            /// Looks the relation up by name on each call and returns an empty array if it is
            /// absent. Otherwise GetChildRows returns the wrapper rows whose
            /// RealTimeMetadataField_Id equals this row's hidden key; for example, key 0 yields
            /// every wrapper row holding 0. The cast works because GetRowType makes that array a
            /// RealTimeSelectionsRow array.
            /// </summary>
            [DebuggerNonUserCode]
            public RealTimeSelectionsRow[] GetRealTimeSelectionsRows() {
                if ((this.Table.ChildRelations["RealTimeMetadataField_RealTimeSelections"] == null)) {
                    return new RealTimeSelectionsRow[0];
                }
                else {
                    return ((RealTimeSelectionsRow[])(base.GetChildRows(this.Table.ChildRelations["RealTimeMetadataField_RealTimeSelections"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RealTimeSelectionsRow : DataRow {

            /// <summary>
            /// Cached typed wrapper table used by this row's key property.
            /// </summary>
            private RealTimeSelectionsDataTable tableRealTimeSelections;

            /// <summary>
            /// Rows are built through NewRowFromBuilder, so Table is the typed wrapper table.
            /// </summary>
            [DebuggerNonUserCode]
            internal RealTimeSelectionsRow(DataRowBuilder rb) : base(rb) {
                this.tableRealTimeSelections = ((RealTimeSelectionsDataTable)(this.Table));
            }

            /// <summary>
            /// No DBNull wrapper here, because the column is not-null and is auto-numbered when the
            /// row is created.
            /// </summary>
            [DebuggerNonUserCode]
            public int RealTimeSelections_Id {
                get {
                    return ((int)(this[this.tableRealTimeSelections.RealTimeSelections_IdColumn]));
                }
                // Setting this key by hand is allowed. Under the cascade update rule, the child
                // selection rows follow the new value, and a value already used by another row
                // fails the unique check.
                set {
                    this[this.tableRealTimeSelections.RealTimeSelections_IdColumn] = value;
                }
            }

            /// <summary>
            /// Returns an empty array when the relation is absent. Otherwise it returns the
            /// RealTimeSelection rows whose RealTimeSelections_Id equals this row's key, in the
            /// typed array that GetRowType enables.
            /// </summary>
            [DebuggerNonUserCode]
            public RealTimeSelectionRow[] GetRealTimeSelectionRows() {
                if ((this.Table.ChildRelations["RealTimeSelections_RealTimeSelection"] == null)) {
                    return new RealTimeSelectionRow[0];
                }
                else {
                    return ((RealTimeSelectionRow[])(base.GetChildRows(this.Table.ChildRelations["RealTimeSelections_RealTimeSelection"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RealTimeSelectionRow : DataRow {

            /// <summary>
            /// Cached typed leaf table used by every property on this row.
            /// </summary>
            private RealTimeSelectionDataTable tableRealTimeSelection;

            /// <summary>
            /// Rows are built through NewRowFromBuilder, so Table is the typed leaf table.
            /// </summary>
            [DebuggerNonUserCode]
            internal RealTimeSelectionRow(DataRowBuilder rb) : base(rb) {
                this.tableRealTimeSelection = ((RealTimeSelectionDataTable)(this.Table));
            }

            /// <summary>
            /// ID is part of the primary key and declared not-null, so it is read without the
            /// DBNull wrapper.
            /// </summary>
            [DebuggerNonUserCode]
            public int ID {
                get {
                    return ((int)(this[this.tableRealTimeSelection.IDColumn]));
                }
                // Assigning an ID that another row already uses under the same
                // RealTimeSelections_Id is rejected by the primary key.
                set {
                    this[this.tableRealTimeSelection.IDColumn] = value;
                }
            }

            /// <summary>
            /// Name has no not-null rule; reading it while DBNull throws StrongTypingException.
            /// </summary>
            [DebuggerNonUserCode]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableRealTimeSelection.NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Name\' in table \'RealTimeSelection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRealTimeSelection.NameColumn] = value;
                }
            }

            /// <summary>
            /// Same DBNull handling as Name for the DisplayName column.
            /// </summary>
            [DebuggerNonUserCode]
            public string DisplayName {
                get {
                    try {
                        return ((string)(this[this.tableRealTimeSelection.DisplayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DisplayName\' in table \'RealTimeSelection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRealTimeSelection.DisplayNameColumn] = value;
                }
            }

            /// <summary>
            /// Advanced has no default, so until it is set it holds DBNull, and reading it throws
            /// StrongTypingException rather than returning false.
            /// </summary>
            [DebuggerNonUserCode]
            public bool Advanced {
                get {
                    try {
                        return ((bool)(this[this.tableRealTimeSelection.AdvancedColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Advanced\' in table \'RealTimeSelection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRealTimeSelection.AdvancedColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PCBasedAndOnboardAlarmFieldRow : DataRow {

            /// <summary>
            /// Cached typed alarm field table used by each property on this row.
            /// </summary>
            private PCBasedAndOnboardAlarmFieldDataTable tablePCBasedAndOnboardAlarmField;

            /// <summary>
            /// Rows are built through NewRowFromBuilder, so Table is the typed alarm field table.
            /// </summary>
            [DebuggerNonUserCode]
            internal PCBasedAndOnboardAlarmFieldRow(DataRowBuilder rb) : base(rb) {
                this.tablePCBasedAndOnboardAlarmField = ((PCBasedAndOnboardAlarmFieldDataTable)(this.Table));
            }

            /// <summary>
            /// ID may be DBNull in this table; reading it then throws StrongTypingException naming
            /// the column.
            /// </summary>
            [DebuggerNonUserCode]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tablePCBasedAndOnboardAlarmField.IDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ID\' in table \'PCBasedAndOnboardAlarmField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePCBasedAndOnboardAlarmField.IDColumn] = value;
                }
            }

            /// <summary>
            /// Name has no not-null rule; a DBNull value throws on read.
            /// </summary>
            [DebuggerNonUserCode]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tablePCBasedAndOnboardAlarmField.NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Name\' in table \'PCBasedAndOnboardAlarmField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePCBasedAndOnboardAlarmField.NameColumn] = value;
                }
            }

            /// <summary>
            /// Same DBNull handling for DisplayName.
            /// </summary>
            [DebuggerNonUserCode]
            public string DisplayName {
                get {
                    try {
                        return ((string)(this[this.tablePCBasedAndOnboardAlarmField.DisplayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DisplayName\' in table \'PCBasedAndOnboardAlarmField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePCBasedAndOnboardAlarmField.DisplayNameColumn] = value;
                }
            }

            /// <summary>
            /// Returns the stored string as is. An unset value throws StrongTypingException, and no
            /// conversion to a number happens here.
            /// </summary>
            [DebuggerNonUserCode]
            public string CustomFilterIndex {
                get {
                    try {
                        return ((string)(this[this.tablePCBasedAndOnboardAlarmField.CustomFilterIndexColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CustomFilterIndex\' in table \'PCBasedAndOnboardAlarmField\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePCBasedAndOnboardAlarmField.CustomFilterIndexColumn] = value;
                }
            }

            /// <summary>
            /// Returns an empty array when the relation is absent. Otherwise it returns the alarm
            /// wrapper rows whose field link equals this row's hidden key, typed through
            /// GetRowType.
            /// </summary>
            [DebuggerNonUserCode]
            public PCBasedAndOnboardAlarmSelectionsRow[] GetPCBasedAndOnboardAlarmSelectionsRows() {
                if ((this.Table.ChildRelations["PCBasedAndOnboardAlarmField_PCBasedAndOnboardAlarmSelections"] == null)) {
                    return new PCBasedAndOnboardAlarmSelectionsRow[0];
                }
                else {
                    return ((PCBasedAndOnboardAlarmSelectionsRow[])(base.GetChildRows(this.Table.ChildRelations["PCBasedAndOnboardAlarmField_PCBasedAndOnboardAlarmSelections"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PCBasedAndOnboardAlarmSelectionsRow : DataRow {

            /// <summary>
            /// Cached typed alarm wrapper table used by this row's properties.
            /// </summary>
            private PCBasedAndOnboardAlarmSelectionsDataTable tablePCBasedAndOnboardAlarmSelections;

            /// <summary>
            /// Rows are built through NewRowFromBuilder, so Table is the typed alarm wrapper table.
            /// </summary>
            [DebuggerNonUserCode]
            internal PCBasedAndOnboardAlarmSelectionsRow(DataRowBuilder rb) : base(rb) {
                this.tablePCBasedAndOnboardAlarmSelections = ((PCBasedAndOnboardAlarmSelectionsDataTable)(this.Table));
            }

            /// <summary>
            /// The column is not-null and auto-numbered when the row is created, so it is read
            /// without a DBNull wrapper.
            /// </summary>
            [DebuggerNonUserCode]
            public int PCBasedAndOnboardAlarmSelections_Id {
                get {
                    return ((int)(this[this.tablePCBasedAndOnboardAlarmSelections.PCBasedAndOnboardAlarmSelections_IdColumn]));
                }
                // A hand-set value must stay unique, and the cascade update rule carries it into
                // the child alarm selection rows.
                set {
                    this[this.tablePCBasedAndOnboardAlarmSelections.PCBasedAndOnboardAlarmSelections_IdColumn] = value;
                }
            }

            /// <summary>
            /// Resolves the owning alarm field row through the parent relation by name.
            /// GetParentRow returns null when the link column is DBNull or matches no field row.
            /// The setter copies the given field row's hidden key into this row's
            /// PCBasedAndOnboardAlarmField_Id.
            /// </summary>
            [DebuggerNonUserCode]
            public PCBasedAndOnboardAlarmFieldRow PCBasedAndOnboardAlarmFieldRow {
                get {
                    return ((PCBasedAndOnboardAlarmFieldRow)(this.GetParentRow(this.Table.ParentRelations["PCBasedAndOnboardAlarmField_PCBasedAndOnboardAlarmSelections"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["PCBasedAndOnboardAlarmField_PCBasedAndOnboardAlarmSelections"]);
                }
            }

            /// <summary>
            /// Returns an empty array when the relation is absent. Otherwise it returns the alarm
            /// selection rows whose PCBasedAndOnboardAlarmSelections_Id equals this row's key.
            /// </summary>
            [DebuggerNonUserCode]
            public PCBasedAndOnboardAlarmSelectionRow[] GetPCBasedAndOnboardAlarmSelectionRows() {
                if ((this.Table.ChildRelations["PCBasedAndOnboardAlarmSelections_PCBasedAndOnboardAlarmSelection"] == null)) {
                    return new PCBasedAndOnboardAlarmSelectionRow[0];
                }
                else {
                    return ((PCBasedAndOnboardAlarmSelectionRow[])(base.GetChildRows(this.Table.ChildRelations["PCBasedAndOnboardAlarmSelections_PCBasedAndOnboardAlarmSelection"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PCBasedAndOnboardAlarmSelectionRow : DataRow {

            /// <summary>
            /// Cached typed alarm leaf table used by each property on this row.
            /// </summary>
            private PCBasedAndOnboardAlarmSelectionDataTable tablePCBasedAndOnboardAlarmSelection;

            /// <summary>
            /// Rows are built through NewRowFromBuilder, so Table is the typed alarm leaf table.
            /// </summary>
            [DebuggerNonUserCode]
            internal PCBasedAndOnboardAlarmSelectionRow(DataRowBuilder rb) : base(rb) {
                this.tablePCBasedAndOnboardAlarmSelection = ((PCBasedAndOnboardAlarmSelectionDataTable)(this.Table));
            }

            /// <summary>
            /// ID is a not-null primary key part, so it is read without the DBNull wrapper.
            /// </summary>
            [DebuggerNonUserCode]
            public int ID {
                get {
                    return ((int)(this[this.tablePCBasedAndOnboardAlarmSelection.IDColumn]));
                }
                // Assigning an ID already used under the same wrapper row is rejected by the
                // primary key.
                set {
                    this[this.tablePCBasedAndOnboardAlarmSelection.IDColumn] = value;
                }
            }

            /// <summary>
            /// Name may be DBNull; reading it then throws StrongTypingException.
            /// </summary>
            [DebuggerNonUserCode]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tablePCBasedAndOnboardAlarmSelection.NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Name\' in table \'PCBasedAndOnboardAlarmSelection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePCBasedAndOnboardAlarmSelection.NameColumn] = value;
                }
            }

            /// <summary>
            /// Same DBNull handling for DisplayName.
            /// </summary>
            [DebuggerNonUserCode]
            public string DisplayName {
                get {
                    try {
                        return ((string)(this[this.tablePCBasedAndOnboardAlarmSelection.DisplayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DisplayName\' in table \'PCBasedAndOnboardAlarmSelection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePCBasedAndOnboardAlarmSelection.DisplayNameColumn] = value;
                }
            }

            /// <summary>
            /// Advanced starts as DBNull on a new row, so reading it before it is set throws
            /// StrongTypingException rather than returning false.
            /// </summary>
            [DebuggerNonUserCode]
            public bool Advanced {
                get {
                    try {
                        return ((bool)(this[this.tablePCBasedAndOnboardAlarmSelection.AdvancedColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Advanced\' in table \'PCBasedAndOnboardAlarmSelection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePCBasedAndOnboardAlarmSelection.AdvancedColumn] = value;
                }
            }

            /// <summary>
            /// Finds the owning wrapper row through the parent relation by name; the getter returns
            /// null if no wrapper row holds this row's PCBasedAndOnboardAlarmSelections_Id. The
            /// setter writes the given wrapper row's key into that column, which is also part of
            /// this row's primary key.
            /// </summary>
            [DebuggerNonUserCode]
            public PCBasedAndOnboardAlarmSelectionsRow PCBasedAndOnboardAlarmSelectionsRow {
                get {
                    return ((PCBasedAndOnboardAlarmSelectionsRow)(this.GetParentRow(this.Table.ParentRelations["PCBasedAndOnboardAlarmSelections_PCBasedAndOnboardAlarmSelection"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["PCBasedAndOnboardAlarmSelections_PCBasedAndOnboardAlarmSelection"]);
                }
            }
        }
    }
}
