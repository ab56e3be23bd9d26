/*
 * Defines a typed DataSet of five lookup tables, PriorityType, ModuleType, RegisterType,
 * ControlOption and ControlType, each with the same two columns: a non-null int id that is the
 * unique primary key, and a string DisplayName. The set's constructor builds every table and adds
 * it to Tables; each table builds its own columns and constraint, and each row class reads and
 * writes its values through the column fields its table caches. Clone on the set or on a table
 * copies the schema and then calls InitVars, which finds the tables and columns of the copy by
 * name and stores them in those fields, so the typed accessors work on the copy.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace ProfileEditor.Data {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("AddressSelections")]
    public partial class AddressSelections : DataSet {

        /// <summary>
        /// Cached references to the five tables, set by InitClass on construction and reassigned by
        /// name in InitVars after cloning; the typed properties below return these fields rather
        /// than looking in Tables.
        /// </summary>
        private PriorityTypeDataTable tablePriorityType;
        private ModuleTypeDataTable tableModuleType;
        private RegisterTypeDataTable tableRegisterType;
        private ControlOptionDataTable tableControlOption;
        private ControlTypeDataTable tableControlType;

        /// <summary>
        /// BeginInit and EndInit bracket InitClass as one ISupportInitialize initialization of the
        /// whole set.
        /// </summary>
        [DebuggerNonUserCode]
        public AddressSelections() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the cached field, so it reflects Tables only after InitClass or InitVars has
        /// run.
        /// </summary>
        [DebuggerNonUserCode]
        public PriorityTypeDataTable PriorityType {
            get {
                return this.tablePriorityType;
            }
        }

        [DebuggerNonUserCode]
        public ModuleTypeDataTable ModuleType {
            get {
                return this.tableModuleType;
            }
        }

        [DebuggerNonUserCode]
        public RegisterTypeDataTable RegisterType {
            get {
                return this.tableRegisterType;
            }
        }

        [DebuggerNonUserCode]
        public ControlOptionDataTable ControlOption {
            get {
                return this.tableControlOption;
            }
        }

        [DebuggerNonUserCode]
        public ControlTypeDataTable ControlType {
            get {
                return this.tableControlType;
            }
        }

        /// <summary>
        /// base.Clone copies the schema but no rows into a new AddressSelections; InitVars then
        /// reassigns the table fields from the clone's own Tables so the typed properties return
        /// tables that belong to the clone.
        /// </summary>
        [DebuggerNonUserCode]
        public override DataSet Clone() {
            AddressSelections cln = ((AddressSelections)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [DebuggerNonUserCode]
        internal void InitVars() {
            // Rebinds both the set's table fields and each table's column fields.
            this.InitVars(true);
        }

        [DebuggerNonUserCode]
        internal void InitVars(bool initTable) {
            // Tables[name] gives null when the set has no table of that name, leaving the field
            // null and skipping the table's InitVars; a table of that name that is not this typed
            // class makes the cast throw InvalidCastException.
            this.tablePriorityType = ((PriorityTypeDataTable)(base.Tables["PriorityType"]));
            if ((initTable == true)) {
                if ((this.tablePriorityType != null)) {
                    this.tablePriorityType.InitVars();
                }
            }
            // The same lookup, cast and optional rebind repeat for each of the five tables in
            // turn.
            this.tableModuleType = ((ModuleTypeDataTable)(base.Tables["ModuleType"]));
            if ((initTable == true)) {
                if ((this.tableModuleType != null)) {
                    this.tableModuleType.InitVars();
                }
            }
            this.tableRegisterType = ((RegisterTypeDataTable)(base.Tables["RegisterType"]));
            if ((initTable == true)) {
                if ((this.tableRegisterType != null)) {
                    this.tableRegisterType.InitVars();
                }
            }
            this.tableControlOption = ((ControlOptionDataTable)(base.Tables["ControlOption"]));
            if ((initTable == true)) {
                if ((this.tableControlOption != null)) {
                    this.tableControlOption.InitVars();
                }
            }
            this.tableControlType = ((ControlTypeDataTable)(base.Tables["ControlType"]));
            if ((initTable == true)) {
                if ((this.tableControlType != null)) {
                    this.tableControlType.InitVars();
                }
            }
        }

        [DebuggerNonUserCode]
        private void InitClass() {
            // DataSetName, Prefix and Namespace give the root element name and XML namespace used
            // when the set is written to or read from XML.
            this.DataSetName = "AddressSelections";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/AddressSelections.xsd";
            // With constraints enforced, adding a row whose id repeats an existing id in the same
            // table throws ConstraintException instead of storing the row.
            this.EnforceConstraints = true;
            // Each table is created and added to Tables; the five tables have no relations between
            // them, so their order affects only their position in the collection.
            this.tablePriorityType = new PriorityTypeDataTable();
            base.Tables.Add(this.tablePriorityType);
            this.tableModuleType = new ModuleTypeDataTable();
            base.Tables.Add(this.tableModuleType);
            this.tableRegisterType = new RegisterTypeDataTable();
            base.Tables.Add(this.tableRegisterType);
            this.tableControlOption = new ControlOptionDataTable();
            base.Tables.Add(this.tableControlOption);
            this.tableControlType = new ControlTypeDataTable();
            base.Tables.Add(this.tableControlType);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PriorityTypeDataTable : TypedTableBase<PriorityTypeRow> {

            /// <summary>
            /// Column fields used by the typed row accessors and by FindByid; they must point at
            /// columns of this table, which is why Clone calls InitVars.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnDisplayName;

            [DebuggerNonUserCode]
            public PriorityTypeDataTable() {
                // The name is set before the columns, and it is the key InitVars on the set later
                // uses to find this table.
                this.TableName = "PriorityType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn DisplayNameColumn {
                get {
                    return this.columnDisplayName;
                }
            }

            /// <summary>
            /// Counts every entry in Rows, including rows marked deleted that stay in the
            /// collection until changes are accepted.
            /// </summary>
            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Rows.Find searches the primary key that InitClass sets on id and returns null when
            /// no row matches, e.g. FindByid(7) on a table holding ids 1, 2 and 3 gives null.
            /// </summary>
            [DebuggerNonUserCode]
            public PriorityTypeRow FindByid(int id) {
                return ((PriorityTypeRow)(this.Rows.Find(new object[] {
                            id})));
            }

            /// <summary>
            /// Copies the columns and constraint without rows, then rebinds the column fields by
            /// name so the clone's rows read the clone's columns.
            /// </summary>
            [DebuggerNonUserCode]
            public override DataTable Clone() {
                PriorityTypeDataTable cln = ((PriorityTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets DataTable create this typed class, not a plain DataTable, when it makes a copy
            /// of the table.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new PriorityTypeDataTable();
            }

            /// <summary>
            /// Looks the columns up by name; a missing column leaves its field null.
            /// </summary>
            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnDisplayName = base.Columns["DisplayName"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // MappingType.Element writes each column as a child element rather than an
                // attribute in XML.
                this.columnid = new DataColumn("id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnDisplayName = new DataColumn("DisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                // The final true makes this unique constraint the table's primary key on id, which
                // FindByid depends on.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnid}, true));
                // Null ids are refused, so every stored row has an id that FindByid can match.
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PriorityTypeRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(PriorityTypeRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ModuleTypeDataTable : TypedTableBase<ModuleTypeRow> {

            /// <summary>
            /// Same two columns, primary key on id and accessors as PriorityType; only the table
            /// name and row class differ.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnDisplayName;

            [DebuggerNonUserCode]
            public ModuleTypeDataTable() {
                this.TableName = "ModuleType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn DisplayNameColumn {
                get {
                    return this.columnDisplayName;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public ModuleTypeRow FindByid(int id) {
                return ((ModuleTypeRow)(this.Rows.Find(new object[] {
                            id})));
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                ModuleTypeDataTable cln = ((ModuleTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new ModuleTypeDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnDisplayName = base.Columns["DisplayName"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnDisplayName = new DataColumn("DisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnid}, true));
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ModuleTypeRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(ModuleTypeRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RegisterTypeDataTable : TypedTableBase<RegisterTypeRow> {

            /// <summary>
            /// Same layout as the other tables, with RegisterType as the name that InitVars on the
            /// set looks up.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnDisplayName;

            [DebuggerNonUserCode]
            public RegisterTypeDataTable() {
                this.TableName = "RegisterType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn DisplayNameColumn {
                get {
                    return this.columnDisplayName;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public RegisterTypeRow FindByid(int id) {
                return ((RegisterTypeRow)(this.Rows.Find(new object[] {
                            id})));
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // Without the InitVars call, idColumn and DisplayNameColumn on the clone would not
                // refer to the clone's own columns.
                RegisterTypeDataTable cln = ((RegisterTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new RegisterTypeDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnDisplayName = base.Columns["DisplayName"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // Column names here must match the names InitVars reads back, or the cached fields
                // end up null after a clone.
                this.columnid = new DataColumn("id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnDisplayName = new DataColumn("DisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnid}, true));
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new RegisterTypeRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(RegisterTypeRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ControlOptionDataTable : TypedTableBase<ControlOptionRow> {

            /// <summary>
            /// Same layout as the other tables, with ControlOption as its name.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnDisplayName;

            [DebuggerNonUserCode]
            public ControlOptionDataTable() {
                this.TableName = "ControlOption";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn DisplayNameColumn {
                get {
                    return this.columnDisplayName;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public ControlOptionRow FindByid(int id) {
                return ((ControlOptionRow)(this.Rows.Find(new object[] {
                            id})));
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                ControlOptionDataTable cln = ((ControlOptionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new ControlOptionDataTable();
            }

            /// <summary>
            /// Called by the set's InitVars and by Clone; it does not create columns, only finds
            /// existing ones.
            /// </summary>
            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnDisplayName = base.Columns["DisplayName"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnDisplayName = new DataColumn("DisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnid}, true));
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ControlOptionRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(ControlOptionRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ControlTypeDataTable : TypedTableBase<ControlTypeRow> {

            /// <summary>
            /// Same layout as the other tables, with ControlType as its name.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnDisplayName;

            [DebuggerNonUserCode]
            public ControlTypeDataTable() {
                this.TableName = "ControlType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn DisplayNameColumn {
                get {
                    return this.columnDisplayName;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public ControlTypeRow FindByid(int id) {
                // The key array holds one value because the primary key has the single column id.
                return ((ControlTypeRow)(this.Rows.Find(new object[] {
                            id})));
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                ControlTypeDataTable cln = ((ControlTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new ControlTypeDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnDisplayName = base.Columns["DisplayName"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnDisplayName = new DataColumn("DisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnid}, true));
                this.columnid.AllowDBNull = false;
                // Together with the constraint above, this keeps id both non-null and unique for
                // every row in the table.
                this.columnid.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ControlTypeRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(ControlTypeRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PriorityTypeRow : DataRow {

            /// <summary>
            /// The owning table, cached at construction so the properties can index the row by its
            /// column objects.
            /// </summary>
            private PriorityTypeDataTable tablePriorityType;

            [DebuggerNonUserCode]
            internal PriorityTypeRow(DataRowBuilder rb) : base(rb) {
                // The cast holds because NewRowFromBuilder on PriorityTypeDataTable is what builds
                // this row type.
                this.tablePriorityType = ((PriorityTypeDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public int id {
                get {
                    // Unboxes the stored int; setting id on a row already in the table is checked
                    // against the primary key, so a duplicate throws.
                    return ((int)(this[this.tablePriorityType.idColumn]));
                }
                set {
                    this[this.tablePriorityType.idColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string DisplayName {
                get {
                    try {
                        // A DisplayName holding DBNull fails the string cast, and that failure is
                        // reported as StrongTypingException with the cast error as inner
                        // exception.
                        return ((string)(this[this.tablePriorityType.DisplayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DisplayName\' in table \'PriorityType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePriorityType.DisplayNameColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ModuleTypeRow : DataRow {

            /// <summary>
            /// Same pattern as PriorityTypeRow, bound to ModuleTypeDataTable.
            /// </summary>
            private ModuleTypeDataTable tableModuleType;

            [DebuggerNonUserCode]
            internal ModuleTypeRow(DataRowBuilder rb) : base(rb) {
                this.tableModuleType = ((ModuleTypeDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public int id {
                get {
                    return ((int)(this[this.tableModuleType.idColumn]));
                }
                set {
                    this[this.tableModuleType.idColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string DisplayName {
                get {
                    try {
                        // A new row whose DisplayName was never set holds DBNull, so reading it
                        // here throws StrongTypingException.
                        return ((string)(this[this.tableModuleType.DisplayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DisplayName\' in table \'ModuleType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableModuleType.DisplayNameColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RegisterTypeRow : DataRow {

            /// <summary>
            /// Same pattern as PriorityTypeRow, bound to RegisterTypeDataTable.
            /// </summary>
            private RegisterTypeDataTable tableRegisterType;

            [DebuggerNonUserCode]
            internal RegisterTypeRow(DataRowBuilder rb) : base(rb) {
                this.tableRegisterType = ((RegisterTypeDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public int id {
                get {
                    return ((int)(this[this.tableRegisterType.idColumn]));
                }
                set {
                    this[this.tableRegisterType.idColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string DisplayName {
                get {
                    try {
                        return ((string)(this[this.tableRegisterType.DisplayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DisplayName\' in table \'RegisterType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRegisterType.DisplayNameColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ControlOptionRow : DataRow {

            /// <summary>
            /// Same pattern as PriorityTypeRow, bound to ControlOptionDataTable.
            /// </summary>
            private ControlOptionDataTable tableControlOption;

            [DebuggerNonUserCode]
            internal ControlOptionRow(DataRowBuilder rb) : base(rb) {
                this.tableControlOption = ((ControlOptionDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public int id {
                get {
                    return ((int)(this[this.tableControlOption.idColumn]));
                }
                set {
                    this[this.tableControlOption.idColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string DisplayName {
                get {
                    try {
                        return ((string)(this[this.tableControlOption.DisplayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DisplayName\' in table \'ControlOption\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlOption.DisplayNameColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ControlTypeRow : DataRow {

            /// <summary>
            /// Same pattern as PriorityTypeRow, bound to ControlTypeDataTable.
            /// </summary>
            private ControlTypeDataTable tableControlType;

            [DebuggerNonUserCode]
            internal ControlTypeRow(DataRowBuilder rb) : base(rb) {
                this.tableControlType = ((ControlTypeDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public int id {
                get {
                    return ((int)(this[this.tableControlType.idColumn]));
                }
                set {
                    this[this.tableControlType.idColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string DisplayName {
                get {
                    try {
                        // Only a DBNull value reaches the catch; any stored string is returned as
                        // is.
                        return ((string)(this[this.tableControlType.DisplayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DisplayName\' in table \'ControlType\' is DBNull.", e);
                    }
                }
                set {
                    // Writes through the cached column of the owning table, so this row must come
                    // from a ControlTypeDataTable whose column fields are bound.
                    this[this.tableControlType.DisplayNameColumn] = value;
                }
            }
        }
    }
}
