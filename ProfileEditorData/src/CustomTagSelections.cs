/*
 * Holds two lookup tables inside one DataSet: DataType, with an integer ID and a string Name, and
 * CitectFormat, with a Name only. Typed properties, column accessors and row classes wrap the
 * untyped table, column and indexer access. The constructor builds the schema once through
 * InitClass. Clone and each table's Clone then rebind the cached table and column fields by name
 * through InitVars, because the base clone produces new schema objects. Rows come from the base
 * NewRow machinery, which calls each table's NewRowFromBuilder to make typed rows. No relations or
 * constraints link the two tables.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace ProfileEditor.Data {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("CustomTagSelections")]
    public partial class CustomTagSelections : DataSet {

        /// <summary>
        /// Cached references to the two tables in this set's Tables collection. The public
        /// properties return these fields directly, so InitVars must rebind them whenever the
        /// collection holds new table objects, as after Clone.
        /// </summary>
        private DataTypeDataTable tableDataType;
        private CitectFormatDataTable tableCitectFormat;

        [DebuggerNonUserCode]
        public CustomTagSelections() {
            // BeginInit and EndInit bracket InitClass so the DataSet treats building its tables as
            // one initialization rather than a series of separate edits.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DataTypeDataTable DataType {
            get {
                return this.tableDataType;
            }
        }

        [DebuggerNonUserCode]
        public CitectFormatDataTable CitectFormat {
            get {
                return this.tableCitectFormat;
            }
        }

        [DebuggerNonUserCode]
        public override DataSet Clone() {
            // base.Clone creates a new instance of this type holding a copy of the schema and no
            // rows. InitVars then points the clone's fields at the tables its own Tables
            // collection holds; without it the DataType and CitectFormat properties could return
            // tables that are not part of the clone.
            CustomTagSelections cln = ((CustomTagSelections)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [DebuggerNonUserCode]
        internal void InitVars() {
            this.InitVars(true);
        }

        [DebuggerNonUserCode]
        internal void InitVars(bool initTable) {
            // A missing table leaves its field null and skips its column rebinding. A table with
            // this name but another type makes the cast throw InvalidCastException. With initTable
            // false, only the two table fields are refreshed and the column fields keep their old
            // values.
            this.tableDataType = ((DataTypeDataTable)(base.Tables["DataType"]));
            if ((initTable == true)) {
                if ((this.tableDataType != null)) {
                    this.tableDataType.InitVars();
                }
            }
            this.tableCitectFormat = ((CitectFormatDataTable)(base.Tables["CitectFormat"]));
            if ((initTable == true)) {
                if ((this.tableCitectFormat != null)) {
                    this.tableCitectFormat.InitVars();
                }
            }
        }

        [DebuggerNonUserCode]
        private void InitClass() {
            // The name, empty prefix and namespace apply when the set is read or written as XML.
            // EnforceConstraints is turned on, although neither table defines a key or constraint
            // here.
            this.DataSetName = "CustomTagSelections";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/CustomTagSelections.xsd";
            this.EnforceConstraints = true;
            // Each field is assigned before its table is added, so both properties are valid as
            // soon as the constructor returns.
            this.tableDataType = new DataTypeDataTable();
            base.Tables.Add(this.tableDataType);
            this.tableCitectFormat = new CitectFormatDataTable();
            base.Tables.Add(this.tableCitectFormat);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DataTypeDataTable : TypedTableBase<DataTypeRow> {

            /// <summary>
            /// Column references set by InitClass and refreshed by InitVars. DataTypeRow reads Name
            /// through NameColumn, so this field must point at the column in this table's own
            /// Columns collection.
            /// </summary>
            private DataColumn columnID;
            private DataColumn columnName;

            [DebuggerNonUserCode]
            public DataTypeDataTable() {
                this.TableName = "DataType";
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

            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted until their changes are
            /// accepted.
            /// </summary>
            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // base.Clone builds the copy through CreateInstance, so the column fields are
                // re-read by name from the copy's Columns.
                DataTypeDataTable cln = ((DataTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                // Base Clone and Copy call this so that copies are DataTypeDataTable instances,
                // which keeps the casts in Clone and in the DataSet's InitVars valid.
                return new DataTypeDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                // A lookup by a name that does not exist returns null, which leaves the field null
                // without an error.
                this.columnID = base.Columns["ID"];
                this.columnName = base.Columns["Name"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // No key, uniqueness or null rule is set on ID, so duplicate or missing IDs are
                // accepted.
                this.columnID = new DataColumn("ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // NewRow calls this, and returning the typed row is what makes the Name property
                // available on rows of this table.
                return new DataTypeRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                // Tells the base class which element type to use for the row arrays it creates, so
                // those arrays can be cast to DataTypeRow arrays.
                return typeof(DataTypeRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CitectFormatDataTable : TypedTableBase<CitectFormatRow> {

            private DataColumn columnName;

            [DebuggerNonUserCode]
            public CitectFormatDataTable() {
                this.TableName = "CitectFormat";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                CitectFormatDataTable cln = ((CitectFormatDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new CitectFormatDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                // The only column. After Clone it must be re-read by name, as for DataType.
                this.columnName = base.Columns["Name"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CitectFormatRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(CitectFormatRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DataTypeRow : DataRow {

            private DataTypeDataTable tableDataType;

            [DebuggerNonUserCode]
            internal DataTypeRow(DataRowBuilder rb) : base(rb) {
                // Caches the owning table as its typed class so that Name reaches the column
                // object without a name lookup. The cast holds because
                // DataTypeDataTable.NewRowFromBuilder creates these rows for that table.
                this.tableDataType = ((DataTypeDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public string Name {
                get {
                    try {
                        // An unset Name reads back as DBNull. Casting that to string throws
                        // InvalidCastException, which is rethrown as StrongTypingException with
                        // the original exception attached.
                        return ((string)(this[this.tableDataType.NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Name\' in table \'DataType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDataType.NameColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CitectFormatRow : DataRow {

            private CitectFormatDataTable tableCitectFormat;

            [DebuggerNonUserCode]
            internal CitectFormatRow(DataRowBuilder rb) : base(rb) {
                // The same typed caching as DataTypeRow, here for the CitectFormat table.
                this.tableCitectFormat = ((CitectFormatDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public string Name {
                get {
                    try {
                        // An unset Name reads back as DBNull and surfaces as StrongTypingException
                        // rather than as a null string.
                        return ((string)(this[this.tableCitectFormat.NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Name\' in table \'CitectFormat\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCitectFormat.NameColumn] = value;
                }
            }
        }
    }
}
