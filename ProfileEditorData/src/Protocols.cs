/*
 * Holds protocol records in memory as a DataSet with one table, "Protocol", keyed by an integer
 * Protocol_ID and carrying five string columns. Constructing Protocols runs its InitClass, which
 * creates the ProtocolDataTable; that table's own constructor builds the columns and the
 * primary-key constraint. Rows are produced through NewRowFromBuilder as ProtocolRow objects,
 * which cache their table and read or write cells through its column fields. After any clone,
 * InitVars must rebind the cached table and column fields by name, because the copied base objects
 * are new instances.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace ProfileEditor.Data {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("Protocols")]
    public partial class Protocols : DataSet {

        /// <summary>
        /// Cached reference to the single table, assigned in InitClass at construction and
        /// reassigned by InitVars after cloning; the Protocol property returns it.
        /// </summary>
        private ProtocolDataTable tableProtocol;

        [DebuggerNonUserCode]
        public Protocols() {
            // BeginInit and EndInit wrap InitClass so the table and its schema are set up as one
            // initialization.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public ProtocolDataTable Protocol {
            get {
                return this.tableProtocol;
            }
        }

        [DebuggerNonUserCode]
        public override DataSet Clone() {
            // base.Clone copies the schema into a new Protocols, but its cached field still refers
            // to the source's table, so InitVars re-reads it by name to point at the copy's own
            // table.
            Protocols cln = ((Protocols)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [DebuggerNonUserCode]
        internal void InitVars() {
            this.InitVars(true);
        }

        [DebuggerNonUserCode]
        internal void InitVars(bool initTable) {
            // The lookup by name yields null if no table called "Protocol" exists, in which case
            // the null check below skips rebinding the columns.
            this.tableProtocol = ((ProtocolDataTable)(base.Tables["Protocol"]));
            // Passing false refreshes only the table reference and leaves the table's cached
            // column fields as they are.
            if ((initTable == true)) {
                if ((this.tableProtocol != null)) {
                    this.tableProtocol.InitVars();
                }
            }
        }

        [DebuggerNonUserCode]
        private void InitClass() {
            this.DataSetName = "Protocols";
            this.Prefix = "";
            // The namespace is applied when the DataSet is written to or read from XML.
            this.Namespace = "http://tempuri.org/Protocols.xsd";
            // With constraints enforced, adding or editing a row so that two rows share a
            // Protocol_ID throws a ConstraintException.
            this.EnforceConstraints = true;
            this.tableProtocol = new ProtocolDataTable();
            base.Tables.Add(this.tableProtocol);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ProtocolDataTable : TypedTableBase<ProtocolRow> {

            /// <summary>
            /// Column fields are cached so the row properties can index cells without a name
            /// lookup; they are filled by InitClass or, after cloning, by InitVars.
            /// </summary>
            private DataColumn columnProtocol_ID;
            private DataColumn columnName;
            private DataColumn columnAddressDriver;
            private DataColumn columnControlDriver;
            private DataColumn columnOBAlarmDriver;
            private DataColumn columnParameterDriver;

            [DebuggerNonUserCode]
            public ProtocolDataTable() {
                // The table name must be "Protocol" because Protocols.InitVars finds the table by
                // that name.
                this.TableName = "Protocol";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn Protocol_IDColumn {
                get {
                    return this.columnProtocol_ID;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn AddressDriverColumn {
                get {
                    return this.columnAddressDriver;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn ControlDriverColumn {
                get {
                    return this.columnControlDriver;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OBAlarmDriverColumn {
                get {
                    return this.columnOBAlarmDriver;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn ParameterDriverColumn {
                get {
                    return this.columnParameterDriver;
                }
            }

            /// <summary>
            /// The value is read straight from Rows.Count on each access.
            /// </summary>
            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public ProtocolRow FindByProtocol_ID(int Protocol_ID) {
                // Rows.Find depends on the primary key set in InitClass; FindByProtocol_ID(3)
                // returns the row whose Protocol_ID is 3, or null when no row has it.
                return ((ProtocolRow)(this.Rows.Find(new object[] {
                            Protocol_ID})));
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // base.Clone builds the copy through CreateInstance, so the cast holds, and
                // InitVars then rebinds the column fields to the copy's columns.
                ProtocolDataTable cln = ((ProtocolDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                // Returning the derived type ensures copies made by the base class are
                // ProtocolDataTable instances rather than plain DataTables.
                return new ProtocolDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                // These names must match those given in InitClass; a mismatch leaves a field null
                // and every row accessor using it fails.
                this.columnProtocol_ID = base.Columns["Protocol_ID"];
                this.columnName = base.Columns["Name"];
                this.columnAddressDriver = base.Columns["AddressDriver"];
                this.columnControlDriver = base.Columns["ControlDriver"];
                this.columnOBAlarmDriver = base.Columns["OBAlarmDriver"];
                this.columnParameterDriver = base.Columns["ParameterDriver"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // MappingType.Element makes each column an XML child element when the data is
                // serialized.
                this.columnProtocol_ID = new DataColumn("Protocol_ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnProtocol_ID);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnAddressDriver = new DataColumn("AddressDriver", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddressDriver);
                this.columnControlDriver = new DataColumn("ControlDriver", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnControlDriver);
                this.columnOBAlarmDriver = new DataColumn("OBAlarmDriver", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOBAlarmDriver);
                this.columnParameterDriver = new DataColumn("ParameterDriver", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnParameterDriver);
                // The final argument true makes Protocol_ID the primary key, which
                // FindByProtocol_ID relies on.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnProtocol_ID}, true));
                // A row must have Protocol_ID set before it is added to the table, otherwise
                // adding it fails.
                this.columnProtocol_ID.AllowDBNull = false;
                this.columnProtocol_ID.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Every row created through NewRow passes through here, so each row in the table
                // is a ProtocolRow.
                return new ProtocolRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(ProtocolRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProtocolRow : DataRow {

            private ProtocolDataTable tableProtocol;

            [DebuggerNonUserCode]
            internal ProtocolRow(DataRowBuilder rb) : base(rb) {
                // The table is cast once here so the properties below can reach the typed column
                // fields directly.
                this.tableProtocol = ((ProtocolDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public int Protocol_ID {
                get {
                    // No DBNull handling is needed here because InitClass disallows nulls in this
                    // column.
                    return ((int)(this[this.tableProtocol.Protocol_IDColumn]));
                }
                set {
                    this[this.tableProtocol.Protocol_IDColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Name {
                get {
                    // A DBNull cell fails the string cast with InvalidCastException, which is
                    // rethrown as StrongTypingException naming the column; for example, reading
                    // Name on a row where Name was never set throws.
                    try {
                        return ((string)(this[this.tableProtocol.NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Name\' in table \'Protocol\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProtocol.NameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string AddressDriver {
                get {
                    try {
                        // Same DBNull-to-StrongTypingException handling as Name.
                        return ((string)(this[this.tableProtocol.AddressDriverColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AddressDriver\' in table \'Protocol\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProtocol.AddressDriverColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string ControlDriver {
                get {
                    try {
                        // Same DBNull-to-StrongTypingException handling as Name.
                        return ((string)(this[this.tableProtocol.ControlDriverColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ControlDriver\' in table \'Protocol\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProtocol.ControlDriverColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string OBAlarmDriver {
                get {
                    try {
                        // Same DBNull-to-StrongTypingException handling as Name.
                        return ((string)(this[this.tableProtocol.OBAlarmDriverColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'OBAlarmDriver\' in table \'Protocol\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProtocol.OBAlarmDriverColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string ParameterDriver {
                get {
                    try {
                        // Same DBNull-to-StrongTypingException handling as Name.
                        return ((string)(this[this.tableProtocol.ParameterDriverColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ParameterDriver\' in table \'Protocol\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProtocol.ParameterDriverColumn] = value;
                }
            }
        }
    }
}
