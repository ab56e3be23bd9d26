/*
 * Holds a catalogue of unit definitions in a single Unit table. Each row has a short Id, a
 * BaseUnitId, a Name and DisplayName, and a double Multiplier and Offset. Id is the table's
 * primary key, so each value appears at most once and rows can be fetched with FindById. Rows
 * enter through AddUnitRow and leave through RemoveUnitRow. Clone re-binds the typed table and
 * column fields by name through InitVars. This UnitDataTable and UnitRow are separate types from
 * the ones nested in Templates, even though they share names.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace ProfileEditor.Data {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("Units")]
    public partial class Units : DataSet {

        /// <summary>
        /// Typed reference to the set's single table; InitVars re-points it after a Clone.
        /// </summary>
        private UnitDataTable tableUnit;

        [DebuggerNonUserCode]
        public Units() {
            // InitClass builds the schema inside the DataSet's ISupportInitialize bracket.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public UnitDataTable Unit {
            get {
                return this.tableUnit;
            }
        }

        [DebuggerNonUserCode]
        public override DataSet Clone() {
            // base.Clone copies structure only. InitVars makes Unit return the copy's own table.
            Units cln = ((Units)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [DebuggerNonUserCode]
        internal void InitVars() {
            this.InitVars(true);
        }

        [DebuggerNonUserCode]
        internal void InitVars(bool initTable) {
            this.tableUnit = ((UnitDataTable)(base.Tables["Unit"]));
            if ((initTable == true)) {
                if ((this.tableUnit != null)) {
                    this.tableUnit.InitVars();
                }
            }
        }

        [DebuggerNonUserCode]
        private void InitClass() {
            // With constraints enforced, the unique Id key is checked on each row change.
            this.DataSetName = "Units";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Units.xsd";
            this.EnforceConstraints = true;
            this.tableUnit = new UnitDataTable();
            base.Tables.Add(this.tableUnit);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class UnitDataTable : TypedTableBase<UnitRow> {

            /// <summary>
            /// Cached column references, created by InitClass and re-read by name in InitVars.
            /// </summary>
            private DataColumn columnId;
            private DataColumn columnBaseUnitId;
            private DataColumn columnName;
            private DataColumn columnDisplayName;
            private DataColumn columnMultiplier;
            private DataColumn columnOffset;

            [DebuggerNonUserCode]
            public UnitDataTable() {
                this.TableName = "Unit";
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
            public DataColumn BaseUnitIdColumn {
                get {
                    return this.columnBaseUnitId;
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
            public DataColumn MultiplierColumn {
                get {
                    return this.columnMultiplier;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OffsetColumn {
                get {
                    return this.columnOffset;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public UnitRow AddUnitRow(short Id, short BaseUnitId, string Name, string DisplayName, double Multiplier, double Offset) {
                UnitRow rowUnitRow = ((UnitRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Id,
                        BaseUnitId,
                        Name,
                        DisplayName,
                        Multiplier,
                        Offset};
                rowUnitRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUnitRow);
                return rowUnitRow;
            }

            [DebuggerNonUserCode]
            public UnitRow FindById(short Id) {
                return ((UnitRow)(this.Rows.Find(new object[] {
                            Id})));
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                UnitDataTable cln = ((UnitDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new UnitDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnBaseUnitId = base.Columns["BaseUnitId"];
                this.columnName = base.Columns["Name"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnMultiplier = base.Columns["Multiplier"];
                this.columnOffset = base.Columns["Offset"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // Multiplier and Offset are doubles. BaseUnitId is a plain short with no link to
                // another row enforced here.
                this.columnId = new DataColumn("Id", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnBaseUnitId = new DataColumn("BaseUnitId", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnBaseUnitId);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDisplayName = new DataColumn("DisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.columnMultiplier = new DataColumn("Multiplier", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMultiplier);
                this.columnOffset = new DataColumn("Offset", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnOffset);
                // The true argument makes Id the table's primary key, which FindById's Rows.Find
                // depends on. It also rules out DBNull and duplicate Id values.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnId}, true));
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new UnitRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(UnitRow);
            }

            [DebuggerNonUserCode]
            public void RemoveUnitRow(UnitRow row) {
                this.Rows.Remove(row);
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

            [DebuggerNonUserCode]
            public short Id {
                get {
                    return ((short)(this[this.tableUnit.IdColumn]));
                }
                set {
                    this[this.tableUnit.IdColumn] = value;
                }
            }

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
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableUnit.NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Name\' in table \'Unit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnit.NameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string DisplayName {
                get {
                    try {
                        return ((string)(this[this.tableUnit.DisplayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DisplayName\' in table \'Unit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnit.DisplayNameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public double Multiplier {
                get {
                    try {
                        return ((double)(this[this.tableUnit.MultiplierColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Multiplier\' in table \'Unit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnit.MultiplierColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public double Offset {
                get {
                    try {
                        return ((double)(this[this.tableUnit.OffsetColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Offset\' in table \'Unit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnit.OffsetColumn] = value;
                }
            }
        }
    }
}
