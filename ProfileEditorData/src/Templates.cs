/*
 * Holds an in-memory set of templates, each with its own list of unit choices and per-tag unit
 * exceptions, in three linked tables: Template, Unit and UnitException. Unit and UnitException
 * rows point to their Template row through a hidden, auto-numbered Template_Id column. That link
 * is enforced twice: by foreign key constraints that cascade deletes and key changes, and by
 * nested relations that place child elements inside their Template element in XML. The constructor
 * builds the whole schema once. Clone instead re-binds the typed fields by looking up tables,
 * columns and relations by name, so those names must stay identical to the ones InitClass creates.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace ProfileEditor.Data {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("Templates")]
    public partial class Templates : DataSet {

        /// <summary>
        /// Typed references to the objects InitClass creates. After a Clone, InitVars points them
        /// at the copy's own tables and relations; otherwise the properties would return objects
        /// from the original set.
        /// </summary>
        private TemplateDataTable tableTemplate;
        private UnitDataTable tableUnit;
        private UnitExceptionDataTable tableUnitException;
        private DataRelation relationTemplate_Unit;
        private DataRelation relationTemplate_UnitException;

        [DebuggerNonUserCode]
        public Templates() {
            // InitClass runs between BeginInit and EndInit, the DataSet's ISupportInitialize pair,
            // so the schema is built as one initialization step.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public TemplateDataTable Template {
            get {
                return this.tableTemplate;
            }
        }

        [DebuggerNonUserCode]
        public UnitDataTable Unit {
            get {
                return this.tableUnit;
            }
        }

        [DebuggerNonUserCode]
        public UnitExceptionDataTable UnitException {
            get {
                return this.tableUnitException;
            }
        }

        [DebuggerNonUserCode]
        public override DataSet Clone() {
            // base.Clone copies the structure without the rows. InitVars then re-reads the copy's
            // tables and relations by name, so Template, Unit and UnitException return the clone's
            // tables rather than stale ones.
            Templates cln = ((Templates)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [DebuggerNonUserCode]
        internal void InitVars() {
            // Passes true so each table also refreshes its own cached column fields, not just the
            // DataSet-level references.
            this.InitVars(true);
        }

        [DebuggerNonUserCode]
        internal void InitVars(bool initTable) {
            this.tableTemplate = ((TemplateDataTable)(base.Tables["Template"]));
            if ((initTable == true)) {
                if ((this.tableTemplate != null)) {
                    this.tableTemplate.InitVars();
                }
            }
            this.tableUnit = ((UnitDataTable)(base.Tables["Unit"]));
            if ((initTable == true)) {
                if ((this.tableUnit != null)) {
                    this.tableUnit.InitVars();
                }
            }
            this.tableUnitException = ((UnitExceptionDataTable)(base.Tables["UnitException"]));
            if ((initTable == true)) {
                if ((this.tableUnitException != null)) {
                    this.tableUnitException.InitVars();
                }
            }
            // Looked up by name, so these names must match the relations added in InitClass. If a
            // relation is missing, its field is left null.
            this.relationTemplate_Unit = this.Relations["Template_Unit"];
            this.relationTemplate_UnitException = this.Relations["Template_UnitException"];
        }

        [DebuggerNonUserCode]
        private void InitClass() {
            // The DataSetName matches the XmlRoot name above. Namespace sets the XML namespace
            // used when the set is written to or read from XML.
            this.DataSetName = "Templates";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Templates.xsd";
            // With constraints enforced, the unique rule on Template.Template_Id and both foreign
            // keys are checked on every row change, not only when enforcement is switched on
            // later.
            this.EnforceConstraints = true;
            this.tableTemplate = new TemplateDataTable();
            base.Tables.Add(this.tableTemplate);
            this.tableUnit = new UnitDataTable();
            base.Tables.Add(this.tableUnit);
            this.tableUnitException = new UnitExceptionDataTable();
            base.Tables.Add(this.tableUnitException);
            // Links Template.Template_Id (parent) to Unit.Template_Id (child). The rules are set
            // after the constraint is added and apply from then on.
            ForeignKeyConstraint fkc;
            fkc = new ForeignKeyConstraint("Template_Unit", new DataColumn[] {
                        this.tableTemplate.Template_IdColumn}, new DataColumn[] {
                        this.tableUnit.Template_IdColumn});
            this.tableUnit.Constraints.Add(fkc);
            // AcceptRejectRule.None keeps AcceptChanges and RejectChanges on a Template row from
            // spreading to its Unit rows. Cascade means deleting a Template row deletes its Unit
            // rows, and changing its Template_Id rewrites theirs.
            fkc.AcceptRejectRule = AcceptRejectRule.None;
            fkc.DeleteRule = Rule.Cascade;
            fkc.UpdateRule = Rule.Cascade;
            // Same parent key and same rules as the Unit link, applied to UnitException rows.
            fkc = new ForeignKeyConstraint("Template_UnitException", new DataColumn[] {
                        this.tableTemplate.Template_IdColumn}, new DataColumn[] {
                        this.tableUnitException.Template_IdColumn});
            this.tableUnitException.Constraints.Add(fkc);
            fkc.AcceptRejectRule = AcceptRejectRule.None;
            fkc.DeleteRule = Rule.Cascade;
            fkc.UpdateRule = Rule.Cascade;
            // Passing false skips creating a second constraint, because the foreign key above
            // already exists. Nested writes each Template's Unit rows inside its XML element. It
            // also lets reading XML fill the hidden Template_Id from that nesting.
            this.relationTemplate_Unit = new DataRelation("Template_Unit", new DataColumn[] {
                        this.tableTemplate.Template_IdColumn}, new DataColumn[] {
                        this.tableUnit.Template_IdColumn}, false);
            this.relationTemplate_Unit.Nested = true;
            this.Relations.Add(this.relationTemplate_Unit);
            // Same pattern for UnitException: no extra constraint, nested under Template in XML.
            this.relationTemplate_UnitException = new DataRelation("Template_UnitException", new DataColumn[] {
                        this.tableTemplate.Template_IdColumn}, new DataColumn[] {
                        this.tableUnitException.Template_IdColumn}, false);
            this.relationTemplate_UnitException.Nested = true;
            this.Relations.Add(this.relationTemplate_UnitException);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TemplateDataTable : TypedTableBase<TemplateRow> {

            /// <summary>
            /// Cached column references; InitClass creates them and InitVars re-reads them after a
            /// Clone.
            /// </summary>
            private DataColumn columnId;
            private DataColumn columnName;
            private DataColumn columnLocked;
            private DataColumn columnTemplate_Id;

            [DebuggerNonUserCode]
            public TemplateDataTable() {
                // The table name is set before InitClass. "Template" is the name the DataSet's
                // InitVars looks up, so renaming it breaks cloning.
                this.TableName = "Template";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn LockedColumn {
                get {
                    return this.columnLocked;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Template_IdColumn {
                get {
                    return this.columnTemplate_Id;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public TemplateRow AddTemplateRow(short Id, string Name, bool Locked) {
                TemplateRow rowTemplateRow = ((TemplateRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Id,
                        Name,
                        Locked,
                        null};
                rowTemplateRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTemplateRow);
                return rowTemplateRow;
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // base.Clone copies the columns but not the rows. InitVars re-binds the typed
                // column fields to the copy's columns by name.
                TemplateDataTable cln = ((TemplateDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new TemplateDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnName = base.Columns["Name"];
                this.columnLocked = base.Columns["Locked"];
                this.columnTemplate_Id = base.Columns["Template_Id"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // Id, Name and Locked are written as XML elements. Id has no uniqueness rule here,
                // so two templates may share an Id.
                this.columnId = new DataColumn("Id", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnLocked = new DataColumn("Locked", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnLocked);
                // Template_Id is Hidden, so it does not appear as its own element or attribute in
                // XML. It is the auto-numbered, non-null, unique key that Unit and UnitException
                // rows refer to.
                this.columnTemplate_Id = new DataColumn("Template_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnTemplate_Id);
                this.columnTemplate_Id.AutoIncrement = true;
                this.columnTemplate_Id.AllowDBNull = false;
                this.columnTemplate_Id.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TemplateRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(TemplateRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class UnitDataTable : TypedTableBase<UnitRow> {

            /// <summary>
            /// Template_Id here is filled from the parent row rather than auto-numbered.
            /// </summary>
            private DataColumn columnBaseUnitId;
            private DataColumn columnSelectedUnitId;
            private DataColumn columnTemplate_Id;

            [DebuggerNonUserCode]
            public UnitDataTable() {
                this.TableName = "Unit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn BaseUnitIdColumn {
                get {
                    return this.columnBaseUnitId;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn SelectedUnitIdColumn {
                get {
                    return this.columnSelectedUnitId;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Template_IdColumn {
                get {
                    return this.columnTemplate_Id;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public UnitRow AddUnitRow(short BaseUnitId, short SelectedUnitId, TemplateRow parentTemplateRowByTemplate_Unit) {
                UnitRow rowUnitRow = ((UnitRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        BaseUnitId,
                        SelectedUnitId,
                        null};
                if ((parentTemplateRowByTemplate_Unit != null)) {
                    columnValuesArray[2] = parentTemplateRowByTemplate_Unit[3];
                }
                rowUnitRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUnitRow);
                return rowUnitRow;
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // Re-binds the column fields of the copied table by name.
                UnitDataTable cln = ((UnitDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                // Makes base clone and copy operations produce a UnitDataTable.
                return new UnitDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnBaseUnitId = base.Columns["BaseUnitId"];
                this.columnSelectedUnitId = base.Columns["SelectedUnitId"];
                this.columnTemplate_Id = base.Columns["Template_Id"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnBaseUnitId = new DataColumn("BaseUnitId", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnBaseUnitId);
                this.columnSelectedUnitId = new DataColumn("SelectedUnitId", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnSelectedUnitId);
                this.columnTemplate_Id = new DataColumn("Template_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnTemplate_Id);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new UnitRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(UnitRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class UnitExceptionDataTable : TypedTableBase<UnitExceptionRow> {

            /// <summary>
            /// Cached column references, re-read by name in InitVars.
            /// </summary>
            private DataColumn columnTagId;
            private DataColumn columnSelectedUnitId;
            private DataColumn columnApplyConversion;
            private DataColumn columnTemplate_Id;

            [DebuggerNonUserCode]
            public UnitExceptionDataTable() {
                this.TableName = "UnitException";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn TagIdColumn {
                get {
                    return this.columnTagId;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn SelectedUnitIdColumn {
                get {
                    return this.columnSelectedUnitId;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn ApplyConversionColumn {
                get {
                    return this.columnApplyConversion;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Template_IdColumn {
                get {
                    return this.columnTemplate_Id;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public UnitExceptionRow AddUnitExceptionRow(string TagId, short SelectedUnitId, bool ApplyConversion, TemplateRow parentTemplateRowByTemplate_UnitException) {
                UnitExceptionRow rowUnitExceptionRow = ((UnitExceptionRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TagId,
                        SelectedUnitId,
                        ApplyConversion,
                        null};
                if ((parentTemplateRowByTemplate_UnitException != null)) {
                    columnValuesArray[3] = parentTemplateRowByTemplate_UnitException[3];
                }
                rowUnitExceptionRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUnitExceptionRow);
                return rowUnitExceptionRow;
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // Re-binds the column fields of the copied table by name.
                UnitExceptionDataTable cln = ((UnitExceptionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                // Makes base clone and copy operations produce a UnitExceptionDataTable.
                return new UnitExceptionDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                // Name lookups; they must match the columns InitClass adds.
                this.columnTagId = base.Columns["TagId"];
                this.columnSelectedUnitId = base.Columns["SelectedUnitId"];
                this.columnApplyConversion = base.Columns["ApplyConversion"];
                this.columnTemplate_Id = base.Columns["Template_Id"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // TagId is a string, unlike the short ids elsewhere. Nothing here stops two
                // exceptions in one template from sharing a TagId.
                this.columnTagId = new DataColumn("TagId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagId);
                this.columnSelectedUnitId = new DataColumn("SelectedUnitId", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnSelectedUnitId);
                this.columnApplyConversion = new DataColumn("ApplyConversion", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnApplyConversion);
                this.columnTemplate_Id = new DataColumn("Template_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnTemplate_Id);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new UnitExceptionRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(UnitExceptionRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TemplateRow : DataRow {

            /// <summary>
            /// The typed table is cached at construction so each accessor can reach its column
            /// field without casting Table every time.
            /// </summary>
            private TemplateDataTable tableTemplate;

            [DebuggerNonUserCode]
            internal TemplateRow(DataRowBuilder rb) : base(rb) {
                this.tableTemplate = ((TemplateDataTable)(this.Table));
            }

            /// <summary>
            /// A DBNull cell cannot be cast to short, so the InvalidCastException is rethrown as
            /// StrongTypingException naming the column. The setter stores the value directly.
            /// </summary>
            [DebuggerNonUserCode]
            public short Id {
                get {
                    try {
                        return ((short)(this[this.tableTemplate.IdColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Id\' in table \'Template\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTemplate.IdColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableTemplate.NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Name\' in table \'Template\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTemplate.NameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool Locked {
                get {
                    try {
                        return ((bool)(this[this.tableTemplate.LockedColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Locked\' in table \'Template\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTemplate.LockedColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public UnitRow[] GetUnitRows() {
                if ((this.Table.ChildRelations["Template_Unit"] == null)) {
                    return new UnitRow[0];
                }
                else {
                    return ((UnitRow[])(base.GetChildRows(this.Table.ChildRelations["Template_Unit"])));
                }
            }

            [DebuggerNonUserCode]
            public UnitExceptionRow[] GetUnitExceptionRows() {
                if ((this.Table.ChildRelations["Template_UnitException"] == null)) {
                    return new UnitExceptionRow[0];
                }
                else {
                    return ((UnitExceptionRow[])(base.GetChildRows(this.Table.ChildRelations["Template_UnitException"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UnitRow : DataRow {

            /// <summary>
            /// Cached typed table used by the column accessors below.
            /// </summary>
            private UnitDataTable tableUnit;

            [DebuggerNonUserCode]
            internal UnitRow(DataRowBuilder rb) : base(rb) {
                this.tableUnit = ((UnitDataTable)(this.Table));
            }

            /// <summary>
            /// Reading a DBNull BaseUnitId throws StrongTypingException rather than returning a
            /// default.
            /// </summary>
            [DebuggerNonUserCode]
            public short BaseUnitId {
                get {
                    try {
                        return ((short)(this[this.tableUnit.BaseUnitIdColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BaseUnitId\' in table \'Unit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnit.BaseUnitIdColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public short SelectedUnitId {
                get {
                    try {
                        return ((short)(this[this.tableUnit.SelectedUnitIdColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SelectedUnitId\' in table \'Unit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnit.SelectedUnitIdColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UnitExceptionRow : DataRow {

            /// <summary>
            /// Cached typed table used by the column accessors below.
            /// </summary>
            private UnitExceptionDataTable tableUnitException;

            [DebuggerNonUserCode]
            internal UnitExceptionRow(DataRowBuilder rb) : base(rb) {
                this.tableUnitException = ((UnitExceptionDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public string TagId {
                get {
                    try {
                        return ((string)(this[this.tableUnitException.TagIdColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TagId\' in table \'UnitException\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnitException.TagIdColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public short SelectedUnitId {
                get {
                    try {
                        return ((short)(this[this.tableUnitException.SelectedUnitIdColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SelectedUnitId\' in table \'UnitException\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnitException.SelectedUnitIdColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool ApplyConversion {
                get {
                    try {
                        return ((bool)(this[this.tableUnitException.ApplyConversionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ApplyConversion\' in table \'UnitException\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnitException.ApplyConversionColumn] = value;
                }
            }
        }
    }
}
