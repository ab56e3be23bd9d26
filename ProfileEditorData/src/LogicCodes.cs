/*
 * Holds three in-memory tables of integer-keyed records: logic codes with register counts and
 * scaling flags, bit-mask flags, and data type names. Callers use typed properties instead of
 * string column lookups on DataSet, DataTable and DataRow. Construction runs top-down: the set's
 * InitClass creates each table, and each table's InitClass creates its columns and any key
 * constraint. Each typed object caches its tables or columns in fields, and InitVars re-binds
 * those fields by name after cloning, so the names written in InitClass and read in InitVars must
 * stay identical. Row properties read through the cached columns and turn a DBNull cast failure
 * into StrongTypingException.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace ProfileEditor.Data {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("LogicCodes")]
    public partial class LogicCodes : DataSet {

        /// <summary>
        /// Cached reference to the Logic_Code table, set by InitClass on construction and re-bound
        /// by name in InitVars after Clone.
        /// </summary>
        private Logic_CodeDataTable tableLogic_Code;
        /// <summary>
        /// Cached reference to the Logic_Code_BitMasks table, maintained the same way as the
        /// Logic_Code field.
        /// </summary>
        private Logic_Code_BitMasksDataTable tableLogic_Code_BitMasks;
        /// <summary>
        /// Cached reference to the Data_Type table, maintained the same way as the other two table
        /// fields.
        /// </summary>
        private Data_TypeDataTable tableData_Type;

        [DebuggerNonUserCode]
        public LogicCodes() {
            // InitClass runs between BeginInit and EndInit, the DataSet's initialization bracket,
            // so creating tables and their constraints completes as one step when EndInit runs.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the cached field rather than looking up Tables by name each time; it is null
        /// only if InitVars ran on a set with no table named Logic_Code.
        /// </summary>
        [DebuggerNonUserCode]
        public Logic_CodeDataTable Logic_Code {
            get {
                return this.tableLogic_Code;
            }
        }

        /// <summary>
        /// Same cached-field pattern as Logic_Code, for the bit-mask table.
        /// </summary>
        [DebuggerNonUserCode]
        public Logic_Code_BitMasksDataTable Logic_Code_BitMasks {
            get {
                return this.tableLogic_Code_BitMasks;
            }
        }

        /// <summary>
        /// Same cached-field pattern as Logic_Code, for the data type table.
        /// </summary>
        [DebuggerNonUserCode]
        public Data_TypeDataTable Data_Type {
            get {
                return this.tableData_Type;
            }
        }

        [DebuggerNonUserCode]
        public override DataSet Clone() {
            // base.Clone builds a new LogicCodes with the same structure but no rows; the cast
            // holds because the copy is created as this same class.
            LogicCodes cln = ((LogicCodes)(base.Clone()));
            // Re-binds the copy's table and column fields to the tables in its own Tables
            // collection, so the copy's typed properties do not return tables that belong
            // elsewhere.
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Shorthand for InitVars(true), which also refreshes each table's column fields; Clone
        /// relies on this full refresh.
        /// </summary>
        [DebuggerNonUserCode]
        internal void InitVars() {
            this.InitVars(true);
        }

        [DebuggerNonUserCode]
        internal void InitVars(bool initTable) {
            this.tableLogic_Code = ((Logic_CodeDataTable)(base.Tables["Logic_Code"]));
            if ((initTable == true)) {
                // The null check lets the method continue when this table name is absent, instead
                // of calling InitVars on null.
                if ((this.tableLogic_Code != null)) {
                    this.tableLogic_Code.InitVars();
                }
            }
            this.tableLogic_Code_BitMasks = ((Logic_Code_BitMasksDataTable)(base.Tables["Logic_Code_BitMasks"]));
            if ((initTable == true)) {
                if ((this.tableLogic_Code_BitMasks != null)) {
                    this.tableLogic_Code_BitMasks.InitVars();
                }
            }
            this.tableData_Type = ((Data_TypeDataTable)(base.Tables["Data_Type"]));
            if ((initTable == true)) {
                if ((this.tableData_Type != null)) {
                    this.tableData_Type.InitVars();
                }
            }
        }

        [DebuggerNonUserCode]
        private void InitClass() {
            // DataSetName and Namespace identify the set in the XML it reads and writes, and the
            // empty Prefix means no namespace prefix is written.
            this.DataSetName = "LogicCodes";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/LogicCodes.xsd";
            // With constraints enforced, the unique keys added by Logic_Code and
            // Logic_Code_BitMasks are checked as rows are added or changed, and a duplicate ID
            // raises ConstraintException.
            this.EnforceConstraints = true;
            // Each table comes back from its constructor with columns and constraints already
            // built. The order of the Add calls sets the order in Tables: Logic_Code at index 0,
            // Logic_Code_BitMasks at 1, Data_Type at 2.
            this.tableLogic_Code = new Logic_CodeDataTable();
            base.Tables.Add(this.tableLogic_Code);
            this.tableLogic_Code_BitMasks = new Logic_Code_BitMasksDataTable();
            base.Tables.Add(this.tableLogic_Code_BitMasks);
            this.tableData_Type = new Data_TypeDataTable();
            base.Tables.Add(this.tableData_Type);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Logic_CodeDataTable : TypedTableBase<Logic_CodeRow> {

            /// <summary>
            /// Column references cached by InitClass and re-bound by InitVars; the column accessors
            /// and the Logic_CodeRow properties read through these instead of looking columns up by
            /// name.
            /// </summary>
            private DataColumn columnLogic_Code_ID;
            private DataColumn columnLogic_Code_Name;
            private DataColumn columnLogic_Code_Display_Name;
            private DataColumn columnLogic_Code_Abbr;
            private DataColumn columnData_Type_ID;
            private DataColumn columnMin_Registers;
            private DataColumn columnMax_Registers;
            private DataColumn columnEnum_Consecutive;
            private DataColumn columnHas_Fixed_Scale;
            private DataColumn columnHas_Register_Scale;
            private DataColumn columnHas_Conversion_Factor;
            private DataColumn columnHas_Offset;
            private DataColumn columnIs_Control;
            private DataColumn columnIs_Block_Write;
            private DataColumn columnAdvanced;
            private DataColumn columnComment;
            private DataColumn columnRegister_Types;

            [DebuggerNonUserCode]
            public Logic_CodeDataTable() {
                // TableName is set before InitClass so the set's InitVars can find this table
                // under "Logic_Code". Renaming it in one place only leaves the set's field null
                // after a clone.
                this.TableName = "Logic_Code";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The column accessors below only return cached fields; a caller can pass them to the
            /// row indexer or IsNull to reach columns that have no typed row property.
            /// </summary>
            [DebuggerNonUserCode]
            public DataColumn Logic_Code_IDColumn {
                get {
                    return this.columnLogic_Code_ID;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Logic_Code_NameColumn {
                get {
                    return this.columnLogic_Code_Name;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Logic_Code_Display_NameColumn {
                get {
                    return this.columnLogic_Code_Display_Name;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Logic_Code_AbbrColumn {
                get {
                    return this.columnLogic_Code_Abbr;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Data_Type_IDColumn {
                get {
                    return this.columnData_Type_ID;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Min_RegistersColumn {
                get {
                    return this.columnMin_Registers;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Max_RegistersColumn {
                get {
                    return this.columnMax_Registers;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Enum_ConsecutiveColumn {
                get {
                    return this.columnEnum_Consecutive;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Has_Fixed_ScaleColumn {
                get {
                    return this.columnHas_Fixed_Scale;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Has_Register_ScaleColumn {
                get {
                    return this.columnHas_Register_Scale;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Has_Conversion_FactorColumn {
                get {
                    return this.columnHas_Conversion_Factor;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Has_OffsetColumn {
                get {
                    return this.columnHas_Offset;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Is_ControlColumn {
                get {
                    return this.columnIs_Control;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Is_Block_WriteColumn {
                get {
                    return this.columnIs_Block_Write;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn AdvancedColumn {
                get {
                    return this.columnAdvanced;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn CommentColumn {
                get {
                    return this.columnComment;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Register_TypesColumn {
                get {
                    return this.columnRegister_Types;
                }
            }

            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted whose deletion has not yet
            /// been accepted, because those stay in the collection until AcceptChanges.
            /// </summary>
            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Uses Rows.Find on the primary key, which InitClass sets to Logic_Code_ID. Returns
            /// null when nothing matches: FindByLogic_Code_ID(12) returns the row whose ID is 12,
            /// or null if none exists. The key array has one element because the key has one
            /// column.
            /// </summary>
            [DebuggerNonUserCode]
            public Logic_CodeRow FindByLogic_Code_ID(int Logic_Code_ID) {
                return ((Logic_CodeRow)(this.Rows.Find(new object[] {
                            Logic_Code_ID})));
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // base.Clone builds the copy through CreateInstance and copies columns and
                // constraints but no rows. InitVars then points the copy's column fields at the
                // copy's own columns.
                Logic_CodeDataTable cln = ((Logic_CodeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new Logic_CodeDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnLogic_Code_ID = base.Columns["Logic_Code_ID"];
                this.columnLogic_Code_Name = base.Columns["Logic_Code_Name"];
                this.columnLogic_Code_Display_Name = base.Columns["Logic_Code_Display_Name"];
                this.columnLogic_Code_Abbr = base.Columns["Logic_Code_Abbr"];
                this.columnData_Type_ID = base.Columns["Data_Type_ID"];
                this.columnMin_Registers = base.Columns["Min_Registers"];
                this.columnMax_Registers = base.Columns["Max_Registers"];
                this.columnEnum_Consecutive = base.Columns["Enum_Consecutive"];
                this.columnHas_Fixed_Scale = base.Columns["Has_Fixed_Scale"];
                this.columnHas_Register_Scale = base.Columns["Has_Register_Scale"];
                this.columnHas_Conversion_Factor = base.Columns["Has_Conversion_Factor"];
                this.columnHas_Offset = base.Columns["Has_Offset"];
                this.columnIs_Control = base.Columns["Is_Control"];
                this.columnIs_Block_Write = base.Columns["Is_Block_Write"];
                this.columnAdvanced = base.Columns["Advanced"];
                this.columnComment = base.Columns["Comment"];
                this.columnRegister_Types = base.Columns["Register_Types"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnLogic_Code_ID = new DataColumn("Logic_Code_ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLogic_Code_ID);
                this.columnLogic_Code_Name = new DataColumn("Logic_Code_Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLogic_Code_Name);
                this.columnLogic_Code_Display_Name = new DataColumn("Logic_Code_Display_Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLogic_Code_Display_Name);
                this.columnLogic_Code_Abbr = new DataColumn("Logic_Code_Abbr", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLogic_Code_Abbr);
                this.columnData_Type_ID = new DataColumn("Data_Type_ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnData_Type_ID);
                this.columnMin_Registers = new DataColumn("Min_Registers", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMin_Registers);
                this.columnMax_Registers = new DataColumn("Max_Registers", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMax_Registers);
                this.columnEnum_Consecutive = new DataColumn("Enum_Consecutive", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnEnum_Consecutive);
                this.columnHas_Fixed_Scale = new DataColumn("Has_Fixed_Scale", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnHas_Fixed_Scale);
                this.columnHas_Register_Scale = new DataColumn("Has_Register_Scale", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnHas_Register_Scale);
                this.columnHas_Conversion_Factor = new DataColumn("Has_Conversion_Factor", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnHas_Conversion_Factor);
                this.columnHas_Offset = new DataColumn("Has_Offset", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnHas_Offset);
                this.columnIs_Control = new DataColumn("Is_Control", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIs_Control);
                this.columnIs_Block_Write = new DataColumn("Is_Block_Write", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIs_Block_Write);
                this.columnAdvanced = new DataColumn("Advanced", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnAdvanced);
                this.columnComment = new DataColumn("Comment", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnRegister_Types = new DataColumn("Register_Types", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnRegister_Types);
                // The third argument, true, makes Logic_Code_ID the primary key, which
                // FindByLogic_Code_ID depends on. While constraints are enforced, adding a second
                // row with an existing ID throws ConstraintException.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnLogic_Code_ID}, true));
                // A row added without a Logic_Code_ID is rejected, since the key column does not
                // accept DBNull.
                this.columnLogic_Code_ID.AllowDBNull = false;
                this.columnLogic_Code_ID.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Logic_CodeRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(Logic_CodeRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Logic_Code_BitMasksDataTable : TypedTableBase<Logic_Code_BitMasksRow> {

            /// <summary>
            /// Key column of the bit-mask table; InitClass makes it the primary key that
            /// FindByLogic_Type_ID searches.
            /// </summary>
            private DataColumn columnLogic_Type_ID;
            /// <summary>
            /// Flag columns cached by InitClass and InitVars, read by the Logic_Code_BitMasksRow
            /// properties.
            /// </summary>
            private DataColumn columnHas_BitMask_1;
            private DataColumn columnHas_BitMask_2;
            private DataColumn columnHas_BitMask_3;
            private DataColumn columnHas_BitMask_4;
            private DataColumn columnHas_X_Bitmask;
            private DataColumn columnHas_1s_Bitmask;
            private DataColumn columnHas_0s_Bitmask;

            [DebuggerNonUserCode]
            public Logic_Code_BitMasksDataTable() {
                // Must match the name the set's InitVars looks up, "Logic_Code_BitMasks", or the
                // set's field is left null after a clone.
                this.TableName = "Logic_Code_BitMasks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn Has_BitMask_1Column {
                get {
                    return this.columnHas_BitMask_1;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Has_BitMask_2Column {
                get {
                    return this.columnHas_BitMask_2;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Has_BitMask_3Column {
                get {
                    return this.columnHas_BitMask_3;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Has_BitMask_4Column {
                get {
                    return this.columnHas_BitMask_4;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Has_X_BitmaskColumn {
                get {
                    return this.columnHas_X_Bitmask;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Has_1s_BitmaskColumn {
                get {
                    return this.columnHas_1s_Bitmask;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Has_0s_BitmaskColumn {
                get {
                    return this.columnHas_0s_Bitmask;
                }
            }

            /// <summary>
            /// Like Logic_Code's Count, this includes deleted rows that have not yet been accepted.
            /// </summary>
            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public Logic_Code_BitMasksRow FindByLogic_Type_ID(int Logic_Type_ID) {
                return ((Logic_Code_BitMasksRow)(this.Rows.Find(new object[] {
                            Logic_Type_ID})));
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // Copies structure without rows, then re-binds the copy's column fields to its own
                // columns.
                Logic_Code_BitMasksDataTable cln = ((Logic_Code_BitMasksDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new Logic_Code_BitMasksDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnLogic_Type_ID = base.Columns["Logic_Type_ID"];
                this.columnHas_BitMask_1 = base.Columns["Has_BitMask_1"];
                this.columnHas_BitMask_2 = base.Columns["Has_BitMask_2"];
                this.columnHas_BitMask_3 = base.Columns["Has_BitMask_3"];
                this.columnHas_BitMask_4 = base.Columns["Has_BitMask_4"];
                this.columnHas_X_Bitmask = base.Columns["Has_X_Bitmask"];
                this.columnHas_1s_Bitmask = base.Columns["Has_1s_Bitmask"];
                this.columnHas_0s_Bitmask = base.Columns["Has_0s_Bitmask"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnLogic_Type_ID = new DataColumn("Logic_Type_ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLogic_Type_ID);
                this.columnHas_BitMask_1 = new DataColumn("Has_BitMask_1", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnHas_BitMask_1);
                this.columnHas_BitMask_2 = new DataColumn("Has_BitMask_2", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnHas_BitMask_2);
                this.columnHas_BitMask_3 = new DataColumn("Has_BitMask_3", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnHas_BitMask_3);
                this.columnHas_BitMask_4 = new DataColumn("Has_BitMask_4", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnHas_BitMask_4);
                this.columnHas_X_Bitmask = new DataColumn("Has_X_Bitmask", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnHas_X_Bitmask);
                this.columnHas_1s_Bitmask = new DataColumn("Has_1s_Bitmask", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnHas_1s_Bitmask);
                this.columnHas_0s_Bitmask = new DataColumn("Has_0s_Bitmask", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnHas_0s_Bitmask);
                // The primary key on Logic_Type_ID backs FindByLogic_Type_ID and rejects duplicate
                // IDs while constraints are enforced.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnLogic_Type_ID}, true));
                // A row added without a Logic_Type_ID is rejected, since the key column does not
                // accept DBNull.
                this.columnLogic_Type_ID.AllowDBNull = false;
                this.columnLogic_Type_ID.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Logic_Code_BitMasksRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(Logic_Code_BitMasksRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Data_TypeDataTable : TypedTableBase<Data_TypeRow> {

            /// <summary>
            /// Column references for the data type table, cached and re-bound the same way as in
            /// the other tables.
            /// </summary>
            private DataColumn columnData_Type_ID;
            private DataColumn columnData_Type_Name;
            private DataColumn columnData_Type_Display_Name;

            [DebuggerNonUserCode]
            public Data_TypeDataTable() {
                // Must match the name "Data_Type" that the set's InitVars looks up.
                this.TableName = "Data_Type";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn Data_Type_IDColumn {
                get {
                    return this.columnData_Type_ID;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Data_Type_NameColumn {
                get {
                    return this.columnData_Type_Name;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Data_Type_Display_NameColumn {
                get {
                    return this.columnData_Type_Display_Name;
                }
            }

            /// <summary>
            /// Counts all entries in Rows, including rows marked Deleted that have not been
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
                Data_TypeDataTable cln = ((Data_TypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new Data_TypeDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnData_Type_ID = base.Columns["Data_Type_ID"];
                this.columnData_Type_Name = base.Columns["Data_Type_Name"];
                this.columnData_Type_Display_Name = base.Columns["Data_Type_Display_Name"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnData_Type_ID = new DataColumn("Data_Type_ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnData_Type_ID);
                this.columnData_Type_Name = new DataColumn("Data_Type_Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnData_Type_Name);
                this.columnData_Type_Display_Name = new DataColumn("Data_Type_Display_Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnData_Type_Display_Name);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Data_TypeRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(Data_TypeRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Logic_CodeRow : DataRow {

            /// <summary>
            /// The owning table, cast once at construction so each property can reach the cached
            /// column references without casting again.
            /// </summary>
            private Logic_CodeDataTable tableLogic_Code;

            [DebuggerNonUserCode]
            internal Logic_CodeRow(DataRowBuilder rb) : base(rb) {
                // The cast holds because only Logic_CodeDataTable creates this row type through
                // NewRowFromBuilder.
                this.tableLogic_Code = ((Logic_CodeDataTable)(this.Table));
            }

            /// <summary>
            /// Unlike the other getters, this one has no catch, so an unset ID, as on a new row
            /// before it is assigned, surfaces as a plain InvalidCastException. Once the row is in
            /// the table, the key column cannot hold DBNull.
            /// </summary>
            [DebuggerNonUserCode]
            public int Logic_Code_ID {
                get {
                    return ((int)(this[this.tableLogic_Code.Logic_Code_IDColumn]));
                }
                set {
                    // Changing the ID of a row already in the table is checked against the primary
                    // key, so reusing another row's ID throws ConstraintException.
                    this[this.tableLogic_Code.Logic_Code_IDColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Logic_Code_Name {
                get {
                    // Casting DBNull to string fails, so the try turns that cast error into the
                    // exception below.
                    try {
                        return ((string)(this[this.tableLogic_Code.Logic_Code_NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        // Rethrows as StrongTypingException with the cast error as inner
                        // exception, so callers handle one exception type for any unset column.
                        throw new StrongTypingException("The value for column \'Logic_Code_Name\' in table \'Logic_Code\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code.Logic_Code_NameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Logic_Code_Display_Name {
                get {
                    try {
                        return ((string)(this[this.tableLogic_Code.Logic_Code_Display_NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Logic_Code_Display_Name\' in table \'Logic_Code\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code.Logic_Code_Display_NameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Logic_Code_Abbr {
                get {
                    try {
                        return ((string)(this[this.tableLogic_Code.Logic_Code_AbbrColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Logic_Code_Abbr\' in table \'Logic_Code\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code.Logic_Code_AbbrColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int Data_Type_ID {
                get {
                    try {
                        // Holds a data type ID, but the set's InitClass adds no relation between
                        // the tables, so this value is not checked against Data_Type rows.
                        return ((int)(this[this.tableLogic_Code.Data_Type_IDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Data_Type_ID\' in table \'Logic_Code\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code.Data_Type_IDColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int Min_Registers {
                get {
                    try {
                        // An unset count holds DBNull rather than 0, so reading it throws
                        // StrongTypingException instead of returning zero.
                        return ((int)(this[this.tableLogic_Code.Min_RegistersColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Min_Registers\' in table \'Logic_Code\' is DBNull.", e);
                    }
                }
                set {
                    // The setters write through the row indexer, so the table's change tracking
                    // and constraints apply as for any DataRow edit.
                    this[this.tableLogic_Code.Min_RegistersColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int Max_Registers {
                get {
                    try {
                        // Nothing in this class compares this value with Min_Registers; each is
                        // stored and read on its own.
                        return ((int)(this[this.tableLogic_Code.Max_RegistersColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Max_Registers\' in table \'Logic_Code\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code.Max_RegistersColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int Enum_Consecutive {
                get {
                    try {
                        // Read like the other int columns: an unset value throws
                        // StrongTypingException rather than yielding 0.
                        return ((int)(this[this.tableLogic_Code.Enum_ConsecutiveColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Enum_Consecutive\' in table \'Logic_Code\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code.Enum_ConsecutiveColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool Has_Fixed_Scale {
                get {
                    try {
                        // A bool column left unset holds DBNull, not false. Reading
                        // Has_Fixed_Scale on such a row throws StrongTypingException, so callers
                        // check IsNull with the column first.
                        return ((bool)(this[this.tableLogic_Code.Has_Fixed_ScaleColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Has_Fixed_Scale\' in table \'Logic_Code\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code.Has_Fixed_ScaleColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool Has_Register_Scale {
                get {
                    try {
                        // Follows the same DBNull-to-exception rule as Has_Fixed_Scale.
                        return ((bool)(this[this.tableLogic_Code.Has_Register_ScaleColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Has_Register_Scale\' in table \'Logic_Code\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code.Has_Register_ScaleColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool Has_Conversion_Factor {
                get {
                    try {
                        // Follows the same DBNull-to-exception rule as Has_Fixed_Scale.
                        return ((bool)(this[this.tableLogic_Code.Has_Conversion_FactorColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Has_Conversion_Factor\' in table \'Logic_Code\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code.Has_Conversion_FactorColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool Has_Offset {
                get {
                    try {
                        // Follows the same DBNull-to-exception rule as Has_Fixed_Scale.
                        return ((bool)(this[this.tableLogic_Code.Has_OffsetColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Has_Offset\' in table \'Logic_Code\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code.Has_OffsetColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool Is_Block_Write {
                get {
                    try {
                        // Follows the same DBNull-to-exception rule as Has_Fixed_Scale.
                        return ((bool)(this[this.tableLogic_Code.Is_Block_WriteColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Is_Block_Write\' in table \'Logic_Code\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code.Is_Block_WriteColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Comment {
                get {
                    // Unlike the other getters, this one checks IsNull first and returns
                    // string.Empty for an unset comment, so reading it never throws on DBNull.
                    if (this.IsNull(this.tableLogic_Code.CommentColumn)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableLogic_Code.CommentColumn]));
                    }
                }
                set {
                    // The setter stores what it is given, so assigning string.Empty stores an
                    // empty string. The column then no longer reads as null through IsNull, even
                    // though the getter returns the same text either way.
                    this[this.tableLogic_Code.CommentColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Register_Types {
                get {
                    try {
                        // An unset Register_Types reads as StrongTypingException, not as an empty
                        // string as Comment does.
                        return ((string)(this[this.tableLogic_Code.Register_TypesColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Register_Types\' in table \'Logic_Code\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code.Register_TypesColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Logic_Code_BitMasksRow : DataRow {

            /// <summary>
            /// The owning bit-mask table, cast once so each flag property can reach its cached
            /// column.
            /// </summary>
            private Logic_Code_BitMasksDataTable tableLogic_Code_BitMasks;

            [DebuggerNonUserCode]
            internal Logic_Code_BitMasksRow(DataRowBuilder rb) : base(rb) {
                // The cast holds because Logic_Code_BitMasksDataTable creates this row type
                // through NewRowFromBuilder.
                this.tableLogic_Code_BitMasks = ((Logic_Code_BitMasksDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public bool Has_BitMask_1 {
                get {
                    try {
                        // An unset flag holds DBNull, and casting it to bool fails; the catch
                        // below rewraps that as StrongTypingException instead of treating the flag
                        // as false.
                        return ((bool)(this[this.tableLogic_Code_BitMasks.Has_BitMask_1Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Has_BitMask_1\' in table \'Logic_Code_BitMasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code_BitMasks.Has_BitMask_1Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool Has_BitMask_2 {
                get {
                    try {
                        // Follows the same rule as Has_BitMask_1: an unset value throws rather
                        // than reading as false.
                        return ((bool)(this[this.tableLogic_Code_BitMasks.Has_BitMask_2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Has_BitMask_2\' in table \'Logic_Code_BitMasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code_BitMasks.Has_BitMask_2Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool Has_BitMask_3 {
                get {
                    try {
                        // Follows the same rule as Has_BitMask_1: an unset value throws rather
                        // than reading as false.
                        return ((bool)(this[this.tableLogic_Code_BitMasks.Has_BitMask_3Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Has_BitMask_3\' in table \'Logic_Code_BitMasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code_BitMasks.Has_BitMask_3Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool Has_BitMask_4 {
                get {
                    try {
                        // Follows the same rule as Has_BitMask_1: an unset value throws rather
                        // than reading as false.
                        return ((bool)(this[this.tableLogic_Code_BitMasks.Has_BitMask_4Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Has_BitMask_4\' in table \'Logic_Code_BitMasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code_BitMasks.Has_BitMask_4Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool Has_X_Bitmask {
                get {
                    try {
                        // Follows the same rule as Has_BitMask_1: an unset value throws rather
                        // than reading as false.
                        return ((bool)(this[this.tableLogic_Code_BitMasks.Has_X_BitmaskColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Has_X_Bitmask\' in table \'Logic_Code_BitMasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code_BitMasks.Has_X_BitmaskColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool Has_1s_Bitmask {
                get {
                    try {
                        // Follows the same rule as Has_BitMask_1: an unset value throws rather
                        // than reading as false.
                        return ((bool)(this[this.tableLogic_Code_BitMasks.Has_1s_BitmaskColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Has_1s_Bitmask\' in table \'Logic_Code_BitMasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code_BitMasks.Has_1s_BitmaskColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool Has_0s_Bitmask {
                get {
                    try {
                        // Follows the same rule as Has_BitMask_1: an unset value throws rather
                        // than reading as false.
                        return ((bool)(this[this.tableLogic_Code_BitMasks.Has_0s_BitmaskColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Has_0s_Bitmask\' in table \'Logic_Code_BitMasks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogic_Code_BitMasks.Has_0s_BitmaskColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Data_TypeRow : DataRow {

            /// <summary>
            /// The owning data type table, cast once so the three properties can reach its cached
            /// columns.
            /// </summary>
            private Data_TypeDataTable tableData_Type;

            [DebuggerNonUserCode]
            internal Data_TypeRow(DataRowBuilder rb) : base(rb) {
                // The cast holds because Data_TypeDataTable creates this row type through
                // NewRowFromBuilder.
                this.tableData_Type = ((Data_TypeDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public int Data_Type_ID {
                get {
                    try {
                        // Unlike Logic_CodeRow's key property, this ID sits in a column with no
                        // null or key rule, so DBNull is possible here and is wrapped as
                        // StrongTypingException like the other columns.
                        return ((int)(this[this.tableData_Type.Data_Type_IDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Data_Type_ID\' in table \'Data_Type\' is DBNull.", e);
                    }
                }
                set {
                    // Setting the ID is not checked for duplicates, since the Data_Type table has
                    // no key constraint.
                    this[this.tableData_Type.Data_Type_IDColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Data_Type_Name {
                get {
                    try {
                        // An unset name throws StrongTypingException; there is no empty-string
                        // fallback as in Logic_CodeRow.Comment.
                        return ((string)(this[this.tableData_Type.Data_Type_NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Data_Type_Name\' in table \'Data_Type\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableData_Type.Data_Type_NameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Data_Type_Display_Name {
                get {
                    try {
                        // Follows the same DBNull-to-exception rule as Data_Type_Name.
                        return ((string)(this[this.tableData_Type.Data_Type_Display_NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Data_Type_Display_Name\' in table \'Data_Type\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableData_Type.Data_Type_Display_NameColumn] = value;
                }
            }
        }
    }
}
