/*
 * Holds tag records in memory as a typed DataSet with one table named Tag, whose rows expose each
 * column as a typed property. The Tags constructor builds that table through InitClass. Both Clone
 * overrides call InitVars afterwards so that the cached table and column fields point, by name, at
 * the copied objects. TagDataTable creates its 25 columns once, gives the 13 metadata columns a
 * default of 0, and makes NewRow hand back TagRow objects through NewRowFromBuilder. TagRow reads
 * and writes values through those cached columns, and on read it turns a DBNull in most columns
 * into a StrongTypingException.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace ProfileEditor.Data {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("Tags")]
    public partial class Tags : DataSet {

        /// <summary>
        /// Cached reference to the Tag table, so callers do not have to look it up in Tables by
        /// name. InitClass sets it on construction and InitVars resets it on a clone. Nothing else
        /// in this class updates it, so it reflects Tables only as of the last of those two calls.
        /// </summary>
        private TagDataTable tableTag;

        /// <summary>
        /// BeginInit and EndInit bracket InitClass so the DataSet treats the schema setup as one
        /// initialization step. The base class defers some work until EndInit instead of running it
        /// after each change. After this constructor the set holds exactly one empty Tag table.
        /// </summary>
        [DebuggerNonUserCode]
        public Tags() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the cached field rather than reading Tables["Tag"]. If the table is later
        /// removed from Tables or replaced there, this property still returns the object it held
        /// before.
        /// </summary>
        [DebuggerNonUserCode]
        public TagDataTable Tag {
            get {
                return this.tableTag;
            }
        }

        /// <summary>
        /// The base Clone copies the schema into a new Tags object, but that copy's cached field
        /// may still be null or may not match its own Tables. InitVars then looks up "Tag" in the
        /// clone's Tables, so cln.Tag returns the clone's table and not the source's. Cloning
        /// copies structure only; no rows come across.
        /// </summary>
        [DebuggerNonUserCode]
        public override DataSet Clone() {
            Tags cln = ((Tags)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Shorthand that resets both the set-level table field and the table's own column fields,
        /// which is what Clone needs.
        /// </summary>
        [DebuggerNonUserCode]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Pass false to refresh only tableTag without asking the table to rebind its column
        /// fields. Pass true when those column fields may also point at another table's columns.
        /// </summary>
        [DebuggerNonUserCode]
        internal void InitVars(bool initTable) {
            // The name indexer on Tables gives null when no table is called "Tag", so tableTag
            // becomes null rather than throwing. A table with that name but of another type would
            // make this cast throw InvalidCastException.
            this.tableTag = ((TagDataTable)(base.Tables["Tag"]));
            // Both conditions must hold before the table's InitVars runs: the caller asked for it,
            // and a Tag table was actually found. If either fails, the column fields are left as
            // they were.
            if ((initTable == true)) {
                if ((this.tableTag != null)) {
                    this.tableTag.InitVars();
                }
            }
        }

        /// <summary>
        /// Sets the DataSet-level names used when the set is written to or read from XML, then
        /// creates and registers the one table. Only the constructor calls it, so calling it again
        /// would add a second table named "Tag", which Tables rejects.
        /// </summary>
        [DebuggerNonUserCode]
        private void InitClass() {
            this.DataSetName = "Tags";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Tags.xsd";
            // With EnforceConstraints on, constraints are checked as rows change. This method adds
            // no keys or unique constraints to the table, so here that only matters for
            // constraints added elsewhere.
            this.EnforceConstraints = true;
            // The table must be created before it is added, and the field is assigned first so
            // that the Tag property returns this same instance.
            this.tableTag = new TagDataTable();
            base.Tables.Add(this.tableTag);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TagDataTable : TypedTableBase<TagRow> {

            /// <summary>
            /// One cached DataColumn per column, 25 in all. InitClass creates them and InitVars
            /// rebinds them by name. TagRow goes through these fields, via the matching *Column
            /// properties, to reach every value, so each name here must match the string used in
            /// both methods.
            /// </summary>
            private DataColumn columnTagID;
            private DataColumn columnType;
            private DataColumn columnTagDisplayName;
            private DataColumn columnIECTagName;
            private DataColumn columnFullIECTagName;
            private DataColumn columnCitectFormat;
            private DataColumn columnDataType;
            private DataColumn columnEngUnits;
            private DataColumn columnPriority;
            private DataColumn columnIgnoreConv;
            private DataColumn columnOn_String;
            private DataColumn columnOff_String;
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

            /// <summary>
            /// TableName is set to "Tag" before the columns are built, and that is the exact name
            /// Tags.InitVars looks for in a DataSet's Tables. BeginInit and EndInit wrap InitClass,
            /// as in the DataSet constructor.
            /// </summary>
            [DebuggerNonUserCode]
            public TagDataTable() {
                this.TableName = "Tag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Each *Column property returns its cached field unchanged. The fields are set by
            /// InitClass and reset by InitVars, so after a Clone they point at the clone's own
            /// columns. All 25 column properties follow this pattern.
            /// </summary>
            [DebuggerNonUserCode]
            public DataColumn TagIDColumn {
                get {
                    return this.columnTagID;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn TagDisplayNameColumn {
                get {
                    return this.columnTagDisplayName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn IECTagNameColumn {
                get {
                    return this.columnIECTagName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn FullIECTagNameColumn {
                get {
                    return this.columnFullIECTagName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn CitectFormatColumn {
                get {
                    return this.columnCitectFormat;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn DataTypeColumn {
                get {
                    return this.columnDataType;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn EngUnitsColumn {
                get {
                    return this.columnEngUnits;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn PriorityColumn {
                get {
                    return this.columnPriority;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn IgnoreConvColumn {
                get {
                    return this.columnIgnoreConv;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn On_StringColumn {
                get {
                    return this.columnOn_String;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Off_StringColumn {
                get {
                    return this.columnOff_String;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn RTMetadataField1Column {
                get {
                    return this.columnRTMetadataField1;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn RTMetadataField2Column {
                get {
                    return this.columnRTMetadataField2;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn RTMetadataField3Column {
                get {
                    return this.columnRTMetadataField3;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn RTMetadataField4Column {
                get {
                    return this.columnRTMetadataField4;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn RTMetadataField5Column {
                get {
                    return this.columnRTMetadataField5;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn RTMetadataField6Column {
                get {
                    return this.columnRTMetadataField6;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn RTMetadataField7Column {
                get {
                    return this.columnRTMetadataField7;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OBMetadataField1Column {
                get {
                    return this.columnOBMetadataField1;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OBMetadataField2Column {
                get {
                    return this.columnOBMetadataField2;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OBMetadataField3Column {
                get {
                    return this.columnOBMetadataField3;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OBMetadataField4Column {
                get {
                    return this.columnOBMetadataField4;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OBMetadataField5Column {
                get {
                    return this.columnOBMetadataField5;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OBMetadataField6Column {
                get {
                    return this.columnOBMetadataField6;
                }
            }

            /// <summary>
            /// Hides nothing of the rows themselves: it is Rows.Count, which counts Deleted rows
            /// still held in the table until AcceptChanges removes them.
            /// </summary>
            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// base.Clone builds a new table, through CreateInstance, with this table's schema.
            /// InitVars then rebinds the 25 column fields to the clone's columns by name. Without
            /// that step, a TagRow in the clone would index with columns owned by the source table,
            /// and DataRow rejects columns from another table.
            /// </summary>
            [DebuggerNonUserCode]
            public override DataTable Clone() {
                TagDataTable cln = ((TagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// The base class calls this whenever it needs a fresh table of the same kind, as Clone
            /// does. Returning TagDataTable rather than a plain DataTable keeps the copy typed, and
            /// its constructor builds the full column set.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new TagDataTable();
            }

            /// <summary>
            /// Looks up each column by its name string. A name missing from Columns leaves that
            /// field null, and any TagRow property using it will then fail when it indexes the row.
            /// The strings here must stay in step with the names given in InitClass.
            /// </summary>
            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnTagID = base.Columns["TagID"];
                this.columnType = base.Columns["Type"];
                this.columnTagDisplayName = base.Columns["TagDisplayName"];
                this.columnIECTagName = base.Columns["IECTagName"];
                this.columnFullIECTagName = base.Columns["FullIECTagName"];
                this.columnCitectFormat = base.Columns["CitectFormat"];
                this.columnDataType = base.Columns["DataType"];
                this.columnEngUnits = base.Columns["EngUnits"];
                this.columnPriority = base.Columns["Priority"];
                this.columnIgnoreConv = base.Columns["IgnoreConv"];
                this.columnOn_String = base.Columns["On_String"];
                this.columnOff_String = base.Columns["Off_String"];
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
            }

            /// <summary>
            /// Creates the columns in a fixed order: seven strings, a short, an int, a bool, two
            /// strings, then thirteen ints. That order sets each column's index and the element
            /// order in XML. MappingType.Element writes each value as a child element, not an
            /// attribute. The columns get no AllowDBNull or MaxLength settings here, so every
            /// column accepts DBNull and strings of any length.
            /// </summary>
            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnTagDisplayName = new DataColumn("TagDisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagDisplayName);
                this.columnIECTagName = new DataColumn("IECTagName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnIECTagName);
                this.columnFullIECTagName = new DataColumn("FullIECTagName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFullIECTagName);
                this.columnCitectFormat = new DataColumn("CitectFormat", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCitectFormat);
                this.columnDataType = new DataColumn("DataType", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDataType);
                // EngUnits is stored as short, not int. Values outside -32768 to 32767 cannot be
                // stored, and the row getter unboxes with a short cast to match.
                this.columnEngUnits = new DataColumn("EngUnits", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnEngUnits);
                this.columnPriority = new DataColumn("Priority", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPriority);
                // IgnoreConv has no default, so on a new row it is DBNull until a caller sets it,
                // and reading it before then throws.
                this.columnIgnoreConv = new DataColumn("IgnoreConv", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIgnoreConv);
                this.columnOn_String = new DataColumn("On_String", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOn_String);
                this.columnOff_String = new DataColumn("Off_String", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOff_String);
                // The seven RTMetadataField columns and six OBMetadataField columns are all int.
                // They are the only columns that get a default value below.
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
                // Every metadata column gets a default of 0, applied when a row is created. For
                // example, NewTagRow().RTMetadataField3 returns 0, but NewTagRow().TagID throws
                // because TagID has no default and holds DBNull. The cast to int makes the
                // default's type match the column type.
                this.columnRTMetadataField1.DefaultValue = ((int)(0));
                this.columnRTMetadataField2.DefaultValue = ((int)(0));
                this.columnRTMetadataField3.DefaultValue = ((int)(0));
                this.columnRTMetadataField4.DefaultValue = ((int)(0));
                this.columnRTMetadataField5.DefaultValue = ((int)(0));
                this.columnRTMetadataField6.DefaultValue = ((int)(0));
                this.columnRTMetadataField7.DefaultValue = ((int)(0));
                this.columnOBMetadataField1.DefaultValue = ((int)(0));
                this.columnOBMetadataField2.DefaultValue = ((int)(0));
                this.columnOBMetadataField3.DefaultValue = ((int)(0));
                this.columnOBMetadataField4.DefaultValue = ((int)(0));
                this.columnOBMetadataField5.DefaultValue = ((int)(0));
                this.columnOBMetadataField6.DefaultValue = ((int)(0));
            }

            /// <summary>
            /// Creates a detached TagRow that follows this table's schema but is not yet in Rows.
            /// The caller must fill it and pass it to Rows.Add. Until then Count does not include
            /// it. The cast always succeeds because NewRowFromBuilder produces TagRow.
            /// </summary>
            [DebuggerNonUserCode]
            public TagRow NewTagRow() {
                return ((TagRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this from NewRow and when it loads or copies rows, so every row in
            /// this table is a TagRow. The builder carries the internal row state the base DataRow
            /// constructor needs.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TagRow(builder);
            }

            /// <summary>
            /// Tells the base class which row type this table uses, so that row arrays it creates,
            /// such as those from Select, are typed as TagRow.
            /// </summary>
            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(TagRow);
            }

            /// <summary>
            /// Rows.Remove detaches the row at once, with the same effect as Delete followed by
            /// AcceptChanges. No Deleted state is kept, so RejectChanges cannot restore it. The row
            /// must belong to this table.
            /// </summary>
            [DebuggerNonUserCode]
            public void RemoveTagRow(TagRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TagRow : DataRow {

            /// <summary>
            /// The owning table, cast once here so each property can reach the typed *Column
            /// accessors without casting Table on every call.
            /// </summary>
            private TagDataTable tableTag;

            /// <summary>
            /// Only DataTable creates rows, through NewRowFromBuilder, so this constructor is
            /// internal. The cast succeeds because the builder belongs to a TagDataTable.
            /// </summary>
            [DebuggerNonUserCode]
            internal TagRow(DataRowBuilder rb) : base(rb) {
                this.tableTag = ((TagDataTable)(this.Table));
            }

            /// <summary>
            /// A getter unboxes the stored object straight to the property's type. A DBNull cannot
            /// be cast to string, so the cast throws InvalidCastException, which is rethrown as
            /// StrongTypingException with the column name. A new row that has not had TagID set
            /// therefore throws here. The setter passes the value to the DataRow indexer, which
            /// checks it against the column's type.
            /// </summary>
            [DebuggerNonUserCode]
            public string TagID {
                get {
                    try {
                        return ((string)(this[this.tableTag.TagIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        // The original InvalidCastException is kept as the inner exception.
                        // Callers must check the value first, or catch StrongTypingException,
                        // since no IsTagIDNull helper exists.
                        throw new StrongTypingException("The value for column \'TagID\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.TagIDColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableTag.TypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Type\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.TypeColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string TagDisplayName {
                get {
                    try {
                        return ((string)(this[this.tableTag.TagDisplayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TagDisplayName\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.TagDisplayNameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string IECTagName {
                get {
                    try {
                        return ((string)(this[this.tableTag.IECTagNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'IECTagName\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.IECTagNameColumn] = value;
                }
            }

            /// <summary>
            /// Unlike the other getters, this one checks IsNull first and returns string.Empty for
            /// a DBNull value instead of throwing. Callers therefore cannot tell an unset value
            /// from an empty string through this property.
            /// </summary>
            [DebuggerNonUserCode]
            public string FullIECTagName {
                get {
                    // IsNull also treats a missing value in the current row version as null, so
                    // the check happens before any cast that could throw.
                    if (this.IsNull(this.tableTag.FullIECTagNameColumn)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableTag.FullIECTagNameColumn]));
                    }
                }
                set {
                    this[this.tableTag.FullIECTagNameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string CitectFormat {
                get {
                    try {
                        return ((string)(this[this.tableTag.CitectFormatColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CitectFormat\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.CitectFormatColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string DataType {
                get {
                    try {
                        return ((string)(this[this.tableTag.DataTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DataType\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.DataTypeColumn] = value;
                }
            }

            /// <summary>
            /// The short cast must match the column's storage type exactly, because unboxing does
            /// not widen or narrow. A DBNull value still goes to the catch below.
            /// </summary>
            [DebuggerNonUserCode]
            public short EngUnits {
                get {
                    try {
                        return ((short)(this[this.tableTag.EngUnitsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'EngUnits\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.EngUnitsColumn] = value;
                }
            }

            /// <summary>
            /// Priority has no default, so a new row throws here until a value is set. Once set,
            /// the value unboxes as int.
            /// </summary>
            [DebuggerNonUserCode]
            public int Priority {
                get {
                    try {
                        return ((int)(this[this.tableTag.PriorityColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Priority\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.PriorityColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool IgnoreConv {
                get {
                    try {
                        return ((bool)(this[this.tableTag.IgnoreConvColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'IgnoreConv\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.IgnoreConvColumn] = value;
                }
            }

            /// <summary>
            /// On_String and Off_String share the same throwing getter as TagID. They are the only
            /// columns with IsNull and SetNull helpers, so these two can be tested or cleared
            /// without handling an exception.
            /// </summary>
            [DebuggerNonUserCode]
            public string On_String {
                get {
                    try {
                        return ((string)(this[this.tableTag.On_StringColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'On_String\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.On_StringColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Off_String {
                get {
                    try {
                        return ((string)(this[this.tableTag.Off_StringColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Off_String\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.Off_StringColumn] = value;
                }
            }

            /// <summary>
            /// Because of the default of 0, this getter does not throw on a freshly created row. It
            /// does throw if DBNull is later written into the column, for example through the row's
            /// untyped indexer.
            /// </summary>
            [DebuggerNonUserCode]
            public int RTMetadataField1 {
                get {
                    try {
                        return ((int)(this[this.tableTag.RTMetadataField1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RTMetadataField1\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.RTMetadataField1Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public int RTMetadataField2 {
                get {
                    try {
                        return ((int)(this[this.tableTag.RTMetadataField2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RTMetadataField2\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.RTMetadataField2Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public int RTMetadataField3 {
                get {
                    try {
                        return ((int)(this[this.tableTag.RTMetadataField3Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RTMetadataField3\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.RTMetadataField3Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public int RTMetadataField4 {
                get {
                    try {
                        return ((int)(this[this.tableTag.RTMetadataField4Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RTMetadataField4\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.RTMetadataField4Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public int RTMetadataField5 {
                get {
                    try {
                        return ((int)(this[this.tableTag.RTMetadataField5Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RTMetadataField5\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.RTMetadataField5Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public int RTMetadataField6 {
                get {
                    try {
                        return ((int)(this[this.tableTag.RTMetadataField6Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RTMetadataField6\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.RTMetadataField6Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public int RTMetadataField7 {
                get {
                    try {
                        return ((int)(this[this.tableTag.RTMetadataField7Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RTMetadataField7\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.RTMetadataField7Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public int OBMetadataField1 {
                get {
                    try {
                        return ((int)(this[this.tableTag.OBMetadataField1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'OBMetadataField1\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.OBMetadataField1Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public int OBMetadataField2 {
                get {
                    try {
                        return ((int)(this[this.tableTag.OBMetadataField2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'OBMetadataField2\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.OBMetadataField2Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public int OBMetadataField3 {
                get {
                    try {
                        return ((int)(this[this.tableTag.OBMetadataField3Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'OBMetadataField3\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.OBMetadataField3Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public int OBMetadataField4 {
                get {
                    try {
                        return ((int)(this[this.tableTag.OBMetadataField4Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'OBMetadataField4\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.OBMetadataField4Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public int OBMetadataField5 {
                get {
                    try {
                        return ((int)(this[this.tableTag.OBMetadataField5Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'OBMetadataField5\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.OBMetadataField5Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public int OBMetadataField6 {
                get {
                    try {
                        return ((int)(this[this.tableTag.OBMetadataField6Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'OBMetadataField6\' in table \'Tag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTag.OBMetadataField6Column] = value;
                }
            }

            /// <summary>
            /// Returns true when On_String holds DBNull. Check this before reading On_String, whose
            /// getter would otherwise throw StrongTypingException.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsOn_StringNull() {
                return this.IsNull(this.tableTag.On_StringColumn);
            }

            /// <summary>
            /// Writes DBNull through the indexer, which the DataRow records as a change to the row,
            /// the same as any other value set on it. A later read of On_String throws until a
            /// string is assigned again.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetOn_StringNull() {
                this[this.tableTag.On_StringColumn] = Convert.DBNull;
            }

            /// <summary>
            /// Same check as IsOn_StringNull, for Off_String. True means the Off_String getter
            /// would throw.
            /// </summary>
            [DebuggerNonUserCode]
            public bool IsOff_StringNull() {
                return this.IsNull(this.tableTag.Off_StringColumn);
            }

            /// <summary>
            /// Clears Off_String to DBNull. After this, IsOff_StringNull returns true and the
            /// Off_String getter throws until a value is set.
            /// </summary>
            [DebuggerNonUserCode]
            public void SetOff_StringNull() {
                this[this.tableTag.Off_StringColumn] = Convert.DBNull;
            }
        }
    }
}
