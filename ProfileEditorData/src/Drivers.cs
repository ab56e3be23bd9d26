/*
 * Holds a single in-memory table of driver records. Each record has a unique, non-null Name, a
 * display name, an integer protocol id and a modular-support flag. The set's constructor builds
 * the table and adds it to its Tables collection. The table's constructor defines the columns and
 * the primary key. Rows the table creates are DriverRow instances, which read and write values
 * through column references cached on the table. Clone on the set or on the table is followed by
 * InitVars, because the typed accessors use those cached references rather than looking columns up
 * by name.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace ProfileEditor.Data {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("Drivers")]
    public partial class Drivers : DataSet {

        /// <summary>
        /// Cached reference to the Driver table held in Tables. The Driver property returns it, and
        /// InitVars re-reads it after a clone.
        /// </summary>
        private DriverDataTable tableDriver;

        [DebuggerNonUserCode]
        public Drivers() {
            // BeginInit and EndInit bracket InitClass, so the table and its schema are added while
            // the set is in initialization mode.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public DriverDataTable Driver {
            get {
                return this.tableDriver;
            }
        }

        [DebuggerNonUserCode]
        public override DataSet Clone() {
            // base.Clone yields a new Drivers with the same schema and no rows. InitVars then
            // points the clone's table field, and that table's column fields, at the objects the
            // clone actually holds, so Driver and the row accessors work on the copy.
            Drivers cln = ((Drivers)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [DebuggerNonUserCode]
        internal void InitVars() {
            this.InitVars(true);
        }

        [DebuggerNonUserCode]
        internal void InitVars(bool initTable) {
            this.tableDriver = ((DriverDataTable)(base.Tables["Driver"]));
            if ((initTable == true)) {
                if ((this.tableDriver != null)) {
                    this.tableDriver.InitVars();
                }
            }
        }

        [DebuggerNonUserCode]
        private void InitClass() {
            // Sets the name and the XML namespace used when the set is read from or written to
            // XML. Enabling constraint checks means a duplicate or null Name raises an exception
            // as soon as a row is added or changed.
            this.DataSetName = "Drivers";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Drivers.xsd";
            this.EnforceConstraints = true;
            this.tableDriver = new DriverDataTable();
            base.Tables.Add(this.tableDriver);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DriverDataTable : TypedTableBase<DriverRow> {

            /// <summary>
            /// Column references cached so row accessors avoid name lookups. InitClass sets them on
            /// construction and InitVars re-reads them by name after a clone.
            /// </summary>
            private DataColumn columnName;
            private DataColumn columnDisplayName;
            private DataColumn columnProtocol_ID;
            private DataColumn columnModularSupport;

            [DebuggerNonUserCode]
            public DriverDataTable() {
                this.TableName = "Driver";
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
            public DataColumn DisplayNameColumn {
                get {
                    return this.columnDisplayName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Protocol_IDColumn {
                get {
                    return this.columnProtocol_ID;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn ModularSupportColumn {
                get {
                    return this.columnModularSupport;
                }
            }

            /// <summary>
            /// Same as Rows.Count, so rows marked Deleted but not yet accepted are still counted.
            /// </summary>
            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Rows.Find searches the primary key, which InitClass makes the Name column, and
            /// returns null when no row matches, so callers must check the result. Example: after
            /// adding rows named A and B, FindByName("B") returns the second row and
            /// FindByName("C") returns null.
            /// </summary>
            [DebuggerNonUserCode]
            public DriverRow FindByName(string Name) {
                return ((DriverRow)(this.Rows.Find(new object[] {
                            Name})));
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // base.Clone creates the instance through CreateInstance and copies the column
                // schema but not the rows. InitVars then rebinds the column fields to the clone's
                // own columns.
                DriverDataTable cln = ((DriverDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Makes the base Clone and Copy produce a DriverDataTable, which the casts in both
            /// Clone overrides depend on.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new DriverDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnProtocol_ID = base.Columns["Protocol_ID"];
                this.columnModularSupport = base.Columns["ModularSupport"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // The order of the Columns.Add calls fixes each column's ordinal and therefore the
                // order of values in a row's ItemArray.
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDisplayName = new DataColumn("DisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.columnProtocol_ID = new DataColumn("Protocol_ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnProtocol_ID);
                this.columnModularSupport = new DataColumn("ModularSupport", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnModularSupport);
                // The third argument makes this unique constraint the table's primary key, which
                // FindByName needs. Without a key, Rows.Find throws MissingPrimaryKeyException.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnName}, true));
                // AllowDBNull false rejects a row that has no name. Unique restates the rule the
                // primary-key constraint already enforces.
                this.columnName.AllowDBNull = false;
                this.columnName.Unique = true;
            }

            /// <summary>
            /// Makes NewRow and row loading create DriverRow instances, so casting this table's
            /// rows to DriverRow, as FindByName does, succeeds.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DriverRow(builder);
            }

            /// <summary>
            /// Tells the base which type to use for the row arrays it builds, so arrays of this
            /// table's rows can be cast to DriverRow[].
            /// </summary>
            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(DriverRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DriverRow : DataRow {

            /// <summary>
            /// Owning table, cached in the constructor so each accessor reaches the column
            /// references without casting Table again.
            /// </summary>
            private DriverDataTable tableDriver;

            [DebuggerNonUserCode]
            internal DriverRow(DataRowBuilder rb) : base(rb) {
                this.tableDriver = ((DriverDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public string Name {
                get {
                    // Unlike the other getters, this one has no DBNull guard, because the Name
                    // column is declared non-null. While constraints are enforced, assigning a
                    // name another row already uses raises a ConstraintException.
                    return ((string)(this[this.tableDriver.NameColumn]));
                }
                set {
                    this[this.tableDriver.NameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string DisplayName {
                get {
                    // A DBNull value fails this cast with InvalidCastException, which is rethrown
                    // as a StrongTypingException naming the column and table. Protocol_ID and
                    // ModularSupport follow the same pattern for their int and bool casts.
                    try {
                        return ((string)(this[this.tableDriver.DisplayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DisplayName\' in table \'Driver\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDriver.DisplayNameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int Protocol_ID {
                get {
                    try {
                        return ((int)(this[this.tableDriver.Protocol_IDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Protocol_ID\' in table \'Driver\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDriver.Protocol_IDColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool ModularSupport {
                get {
                    try {
                        return ((bool)(this[this.tableDriver.ModularSupportColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ModularSupport\' in table \'Driver\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDriver.ModularSupportColumn] = value;
                }
            }
        }
    }
}
