/*
 * Holds a tree of setup options in eight linked tables, in this order: SetupOptions, SetupOption,
 * GroupTypes, GroupType, Properties, Property, Selections and Selection. Each table points at its
 * parent through an integer column named after the parent's id. Every table except Selection has
 * an auto-incrementing, unique, non-null id column, which the next table down stores as its link.
 * InitClass builds the tables, then a cascading foreign key for each link, then a nested relation
 * over the same columns. Typed rows expose the data columns plus one method that follows a
 * relation down one level, and every Clone is followed by InitVars so cached fields point at the
 * clone's own objects.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace ProfileEditor.Data {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("Functionalities")]
    public partial class Functionalities : DataSet {

        /// <summary>
        /// Cached references to the eight tables held in Tables. InitClass sets them when the set
        /// is built, and InitVars re-reads them by name after a clone.
        /// </summary>
        private SetupOptionsDataTable tableSetupOptions;
        private SetupOptionDataTable tableSetupOption;
        private GroupTypesDataTable tableGroupTypes;
        private GroupTypeDataTable tableGroupType;
        private PropertiesDataTable tableProperties;
        private PropertyDataTable tableProperty;
        private SelectionsDataTable tableSelections;
        private SelectionDataTable tableSelection;
        /// <summary>
        /// Cached references to the seven relations. Each one links a table's id column to the
        /// same-named column in the next table down, forming a single chain from SetupOptions to
        /// Selection.
        /// </summary>
        private DataRelation relationSetupOptions_SetupOption;
        private DataRelation relationSetupOption_GroupTypes;
        private DataRelation relationGroupTypes_GroupType;
        private DataRelation relationGroupType_Properties;
        private DataRelation relationProperties_Property;
        private DataRelation relationProperty_Selections;
        private DataRelation relationSelections_Selection;

        [DebuggerNonUserCode]
        public Functionalities() {
            // InitClass runs between BeginInit and EndInit, so the tables, constraints and
            // relations are added while the set is in initialization mode.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the cached top-level table. After Clone, the value is only correct once InitVars
        /// has re-read it from the clone's Tables.
        /// </summary>
        [DebuggerNonUserCode]
        public SetupOptionsDataTable SetupOptions {
            get {
                return this.tableSetupOptions;
            }
        }

        [DebuggerNonUserCode]
        public GroupTypesDataTable GroupTypes {
            get {
                return this.tableGroupTypes;
            }
        }

        [DebuggerNonUserCode]
        public PropertyDataTable Property {
            get {
                return this.tableProperty;
            }
        }

        [DebuggerNonUserCode]
        public SelectionDataTable Selection {
            get {
                return this.tableSelection;
            }
        }

        [DebuggerNonUserCode]
        public override DataSet Clone() {
            // base.Clone copies tables, constraints and relations but no rows. InitVars then
            // re-reads every cached table and relation field from the clone's collections; without
            // it, the typed properties could refer to tables the clone does not hold.
            Functionalities cln = ((Functionalities)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [DebuggerNonUserCode]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Each table is looked up under the name its constructor assigns. If a name is not found,
        /// the field becomes null and that table's column fields are not rebound. With initTable
        /// false, only the set's fields change and each table's own column fields are left
        /// untouched.
        /// </summary>
        [DebuggerNonUserCode]
        internal void InitVars(bool initTable) {
            this.tableSetupOptions = ((SetupOptionsDataTable)(base.Tables["SetupOptions"]));
            if ((initTable == true)) {
                if ((this.tableSetupOptions != null)) {
                    this.tableSetupOptions.InitVars();
                }
            }
            this.tableSetupOption = ((SetupOptionDataTable)(base.Tables["SetupOption"]));
            if ((initTable == true)) {
                if ((this.tableSetupOption != null)) {
                    this.tableSetupOption.InitVars();
                }
            }
            this.tableGroupTypes = ((GroupTypesDataTable)(base.Tables["GroupTypes"]));
            if ((initTable == true)) {
                if ((this.tableGroupTypes != null)) {
                    this.tableGroupTypes.InitVars();
                }
            }
            this.tableGroupType = ((GroupTypeDataTable)(base.Tables["GroupType"]));
            if ((initTable == true)) {
                if ((this.tableGroupType != null)) {
                    this.tableGroupType.InitVars();
                }
            }
            this.tableProperties = ((PropertiesDataTable)(base.Tables["Properties"]));
            if ((initTable == true)) {
                if ((this.tableProperties != null)) {
                    this.tableProperties.InitVars();
                }
            }
            this.tableProperty = ((PropertyDataTable)(base.Tables["Property"]));
            if ((initTable == true)) {
                if ((this.tableProperty != null)) {
                    this.tableProperty.InitVars();
                }
            }
            this.tableSelections = ((SelectionsDataTable)(base.Tables["Selections"]));
            if ((initTable == true)) {
                if ((this.tableSelections != null)) {
                    this.tableSelections.InitVars();
                }
            }
            this.tableSelection = ((SelectionDataTable)(base.Tables["Selection"]));
            if ((initTable == true)) {
                if ((this.tableSelection != null)) {
                    this.tableSelection.InitVars();
                }
            }
            // Relations are looked up by the names InitClass gave them; a name that is not found
            // leaves its field null.
            this.relationSetupOptions_SetupOption = this.Relations["SetupOptions_SetupOption"];
            this.relationSetupOption_GroupTypes = this.Relations["SetupOption_GroupTypes"];
            this.relationGroupTypes_GroupType = this.Relations["GroupTypes_GroupType"];
            this.relationGroupType_Properties = this.Relations["GroupType_Properties"];
            this.relationProperties_Property = this.Relations["Properties_Property"];
            this.relationProperty_Selections = this.Relations["Property_Selections"];
            this.relationSelections_Selection = this.Relations["Selections_Selection"];
        }

        [DebuggerNonUserCode]
        private void InitClass() {
            // Sets the name and the XML namespace used by ReadXml and WriteXml. Enabling
            // constraint checks means the unique ids and the foreign keys added below are enforced
            // whenever rows change.
            this.DataSetName = "Functionalities";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Functionalities.xsd";
            this.EnforceConstraints = true;
            // Tables are added from the top of the chain down. Each must already be in Tables
            // before a constraint or relation can span it, which is why all eight come before any
            // foreign key.
            this.tableSetupOptions = new SetupOptionsDataTable();
            base.Tables.Add(this.tableSetupOptions);
            this.tableSetupOption = new SetupOptionDataTable();
            base.Tables.Add(this.tableSetupOption);
            this.tableGroupTypes = new GroupTypesDataTable();
            base.Tables.Add(this.tableGroupTypes);
            this.tableGroupType = new GroupTypeDataTable();
            base.Tables.Add(this.tableGroupType);
            this.tableProperties = new PropertiesDataTable();
            base.Tables.Add(this.tableProperties);
            this.tableProperty = new PropertyDataTable();
            base.Tables.Add(this.tableProperty);
            this.tableSelections = new SelectionsDataTable();
            base.Tables.Add(this.tableSelections);
            this.tableSelection = new SelectionDataTable();
            base.Tables.Add(this.tableSelection);
            // One foreign key per link, always added to the child table's Constraints. DeleteRule
            // Cascade removes a parent's children when the parent is deleted. UpdateRule Cascade
            // copies a changed parent id into those children. AcceptRejectRule None keeps
            // AcceptChanges and RejectChanges on a parent row from being applied to its children.
            ForeignKeyConstraint fkc;
            // Links SetupOptions_Id in SetupOptions to the same-named column in SetupOption. While
            // constraints are enforced, a SetupOption row whose link holds an id no SetupOptions
            // row has is rejected. A DBNull link is not checked.
            fkc = new ForeignKeyConstraint("SetupOptions_SetupOption", new DataColumn[] {
                        this.tableSetupOptions.SetupOptions_IdColumn}, new DataColumn[] {
                        this.tableSetupOption.SetupOptions_IdColumn});
            this.tableSetupOption.Constraints.Add(fkc);
            // The rules are set after the constraint is in the child's collection; they take
            // effect from then on for every later change.
            fkc.AcceptRejectRule = AcceptRejectRule.None;
            fkc.DeleteRule = Rule.Cascade;
            fkc.UpdateRule = Rule.Cascade;
            // Same pattern for SetupOption to GroupTypes, so deleting one SetupOptions row
            // cascades through SetupOption into GroupTypes and on down the chain.
            fkc = new ForeignKeyConstraint("SetupOption_GroupTypes", new DataColumn[] {
                        this.tableSetupOption.SetupOption_IdColumn}, new DataColumn[] {
                        this.tableGroupTypes.SetupOption_IdColumn});
            this.tableGroupTypes.Constraints.Add(fkc);
            fkc.AcceptRejectRule = AcceptRejectRule.None;
            fkc.DeleteRule = Rule.Cascade;
            fkc.UpdateRule = Rule.Cascade;
            // Links GroupTypes to GroupType with the same cascade and accept/reject rules.
            fkc = new ForeignKeyConstraint("GroupTypes_GroupType", new DataColumn[] {
                        this.tableGroupTypes.GroupTypes_IdColumn}, new DataColumn[] {
                        this.tableGroupType.GroupTypes_IdColumn});
            this.tableGroupType.Constraints.Add(fkc);
            fkc.AcceptRejectRule = AcceptRejectRule.None;
            fkc.DeleteRule = Rule.Cascade;
            fkc.UpdateRule = Rule.Cascade;
            // Example of the cascade: deleting the GroupType row whose GroupType_Id is 3 deletes
            // every Properties row whose GroupType_Id is 3, and in turn their Property, Selections
            // and Selection rows.
            fkc = new ForeignKeyConstraint("GroupType_Properties", new DataColumn[] {
                        this.tableGroupType.GroupType_IdColumn}, new DataColumn[] {
                        this.tableProperties.GroupType_IdColumn});
            this.tableProperties.Constraints.Add(fkc);
            fkc.AcceptRejectRule = AcceptRejectRule.None;
            fkc.DeleteRule = Rule.Cascade;
            fkc.UpdateRule = Rule.Cascade;
            // Links Properties to Property. Changing a Properties_Id from 2 to 7 rewrites the
            // Properties_Id of each Property row that held 2 to 7.
            fkc = new ForeignKeyConstraint("Properties_Property", new DataColumn[] {
                        this.tableProperties.Properties_IdColumn}, new DataColumn[] {
                        this.tableProperty.Properties_IdColumn});
            this.tableProperty.Constraints.Add(fkc);
            fkc.AcceptRejectRule = AcceptRejectRule.None;
            fkc.DeleteRule = Rule.Cascade;
            fkc.UpdateRule = Rule.Cascade;
            // Links Property to Selections, with the same rules as the links above.
            fkc = new ForeignKeyConstraint("Property_Selections", new DataColumn[] {
                        this.tableProperty.Property_IdColumn}, new DataColumn[] {
                        this.tableSelections.Property_IdColumn});
            this.tableSelections.Constraints.Add(fkc);
            fkc.AcceptRejectRule = AcceptRejectRule.None;
            fkc.DeleteRule = Rule.Cascade;
            fkc.UpdateRule = Rule.Cascade;
            // Last link: Selections to Selection, which ends the chain because Selection has no id
            // of its own for a further table to reference.
            fkc = new ForeignKeyConstraint("Selections_Selection", new DataColumn[] {
                        this.tableSelections.Selections_IdColumn}, new DataColumn[] {
                        this.tableSelection.Selections_IdColumn});
            this.tableSelection.Constraints.Add(fkc);
            fkc.AcceptRejectRule = AcceptRejectRule.None;
            fkc.DeleteRule = Rule.Cascade;
            fkc.UpdateRule = Rule.Cascade;
            // Each relation is built over the same columns as the foreign key with the same name,
            // with createConstraints false, because that foreign key is already in place.
            this.relationSetupOptions_SetupOption = new DataRelation("SetupOptions_SetupOption", new DataColumn[] {
                        this.tableSetupOptions.SetupOptions_IdColumn}, new DataColumn[] {
                        this.tableSetupOption.SetupOptions_IdColumn}, false);
            // Nested makes WriteXml write each child row as an element inside its parent's
            // element, and makes ReadXml read that nesting back into the hidden id links.
            this.relationSetupOptions_SetupOption.Nested = true;
            this.Relations.Add(this.relationSetupOptions_SetupOption);
            // Relation from SetupOption to GroupTypes; GetGroupTypesRows on a SetupOption row
            // follows it.
            this.relationSetupOption_GroupTypes = new DataRelation("SetupOption_GroupTypes", new DataColumn[] {
                        this.tableSetupOption.SetupOption_IdColumn}, new DataColumn[] {
                        this.tableGroupTypes.SetupOption_IdColumn}, false);
            this.relationSetupOption_GroupTypes.Nested = true;
            this.Relations.Add(this.relationSetupOption_GroupTypes);
            // Relation from GroupTypes to GroupType; GetGroupTypeRows follows it.
            this.relationGroupTypes_GroupType = new DataRelation("GroupTypes_GroupType", new DataColumn[] {
                        this.tableGroupTypes.GroupTypes_IdColumn}, new DataColumn[] {
                        this.tableGroupType.GroupTypes_IdColumn}, false);
            this.relationGroupTypes_GroupType.Nested = true;
            this.Relations.Add(this.relationGroupTypes_GroupType);
            // Relation from GroupType to Properties; GetPropertiesRows follows it.
            this.relationGroupType_Properties = new DataRelation("GroupType_Properties", new DataColumn[] {
                        this.tableGroupType.GroupType_IdColumn}, new DataColumn[] {
                        this.tableProperties.GroupType_IdColumn}, false);
            this.relationGroupType_Properties.Nested = true;
            this.Relations.Add(this.relationGroupType_Properties);
            // Relation from Properties to Property; GetPropertyRows follows it.
            this.relationProperties_Property = new DataRelation("Properties_Property", new DataColumn[] {
                        this.tableProperties.Properties_IdColumn}, new DataColumn[] {
                        this.tableProperty.Properties_IdColumn}, false);
            this.relationProperties_Property.Nested = true;
            this.Relations.Add(this.relationProperties_Property);
            // Relation from Property to Selections; GetSelectionsRows follows it.
            this.relationProperty_Selections = new DataRelation("Property_Selections", new DataColumn[] {
                        this.tableProperty.Property_IdColumn}, new DataColumn[] {
                        this.tableSelections.Property_IdColumn}, false);
            this.relationProperty_Selections.Nested = true;
            this.Relations.Add(this.relationProperty_Selections);
            // Relation from Selections to Selection, the last step of the tree; GetSelectionRows
            // follows it.
            this.relationSelections_Selection = new DataRelation("Selections_Selection", new DataColumn[] {
                        this.tableSelections.Selections_IdColumn}, new DataColumn[] {
                        this.tableSelection.Selections_IdColumn}, false);
            this.relationSelections_Selection.Nested = true;
            this.Relations.Add(this.relationSelections_Selection);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SetupOptionsDataTable : TypedTableBase<SetupOptionsRow> {

            /// <summary>
            /// Functionality_Id is a plain data column. SetupOptions_Id is the hidden key that
            /// SetupOption rows point at.
            /// </summary>
            private DataColumn columnFunctionality_Id;
            private DataColumn columnSetupOptions_Id;

            [DebuggerNonUserCode]
            public SetupOptionsDataTable() {
                // The table name must match the name InitVars looks up and the name the foreign
                // keys and relations expect.
                this.TableName = "SetupOptions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn Functionality_IdColumn {
                get {
                    return this.columnFunctionality_Id;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn SetupOptions_IdColumn {
                get {
                    return this.columnSetupOptions_Id;
                }
            }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted until their changes are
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
                // base.Clone builds the copy through CreateInstance and copies the columns without
                // rows. InitVars rebinds the cached column fields to the copy's columns.
                SetupOptionsDataTable cln = ((SetupOptionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Makes the base Clone and Copy return this typed table, which the cast in Clone
            /// relies on.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new SetupOptionsDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                // Columns are found by the names InitClass gave them; renaming one there without
                // changing it here would leave its field null.
                this.columnFunctionality_Id = base.Columns["Functionality_Id"];
                this.columnSetupOptions_Id = base.Columns["SetupOptions_Id"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // Functionality_Id accepts DBNull, because no AllowDBNull rule is set on it, which
                // is why the row getter guards against it.
                this.columnFunctionality_Id = new DataColumn("Functionality_Id", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnFunctionality_Id);
                // Mapped as Hidden rather than as an element, so it acts as internal link
                // structure. The parent-child relationship is expressed in XML by nesting.
                this.columnSetupOptions_Id = new DataColumn("SetupOptions_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnSetupOptions_Id);
                // AutoIncrement uses the default seed 0 and step 1, so new rows get 0, 1, 2 and so
                // on. AllowDBNull false and Unique make the column a reliable target for the
                // foreign key in SetupOption.
                this.columnSetupOptions_Id.AutoIncrement = true;
                this.columnSetupOptions_Id.AllowDBNull = false;
                this.columnSetupOptions_Id.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Rows created by this table are SetupOptionsRow instances, so casting this
                // table's rows to SetupOptionsRow succeeds.
                return new SetupOptionsRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                // Used by the base when it builds row arrays, so a GetChildRows call ending in
                // this table returns an array castable to SetupOptionsRow[].
                return typeof(SetupOptionsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SetupOptionDataTable : TypedTableBase<SetupOptionRow> {

            /// <summary>
            /// Four string data columns plus two hidden ints. SetupOption_Id is this level's own
            /// key, and SetupOptions_Id links the row to its SetupOptions parent.
            /// </summary>
            private DataColumn columnName;
            private DataColumn columnDisplayName;
            private DataColumn columnAssembly;
            private DataColumn columnUserControl;
            private DataColumn columnSetupOption_Id;
            private DataColumn columnSetupOptions_Id;

            [DebuggerNonUserCode]
            public SetupOptionDataTable() {
                // The name "SetupOption" is what InitVars and the relation lookups rely on.
                this.TableName = "SetupOption";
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
            public DataColumn AssemblyColumn {
                get {
                    return this.columnAssembly;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn UserControlColumn {
                get {
                    return this.columnUserControl;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn SetupOption_IdColumn {
                get {
                    return this.columnSetupOption_Id;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn SetupOptions_IdColumn {
                get {
                    return this.columnSetupOptions_Id;
                }
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges removes them.
            /// </summary>
            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // The clone gets the same columns and no rows; InitVars makes the typed column
                // properties refer to the clone's columns.
                SetupOptionDataTable cln = ((SetupOptionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                // Required so the base Clone creates a SetupOptionDataTable that the cast above
                // can accept.
                return new SetupOptionDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                // Re-reads all six column fields by name after a clone. A name that is not found
                // leaves its field null, and the matching row accessor then fails.
                this.columnName = base.Columns["Name"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnAssembly = base.Columns["Assembly"];
                this.columnUserControl = base.Columns["UserControl"];
                this.columnSetupOption_Id = base.Columns["SetupOption_Id"];
                this.columnSetupOptions_Id = base.Columns["SetupOptions_Id"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // The four string columns carry no AllowDBNull rule, so each may hold DBNull, and
                // the row getters guard against that.
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDisplayName = new DataColumn("DisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                this.columnAssembly = new DataColumn("Assembly", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAssembly);
                this.columnUserControl = new DataColumn("UserControl", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUserControl);
                // Hidden auto-incrementing key referenced by GroupTypes rows. It starts at 0 and
                // rises by 1 for each row added.
                this.columnSetupOption_Id = new DataColumn("SetupOption_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnSetupOption_Id);
                // Parent link. It has no AutoIncrement or Unique setting, since many SetupOption
                // rows may share one SetupOptions parent, and it may be DBNull.
                this.columnSetupOptions_Id = new DataColumn("SetupOptions_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnSetupOptions_Id);
                this.columnSetupOption_Id.AutoIncrement = true;
                this.columnSetupOption_Id.AllowDBNull = false;
                this.columnSetupOption_Id.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Rows created by this table are SetupOptionRow instances.
                return new SetupOptionRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                // Lets GetSetupOptionRows cast the array GetChildRows returns to SetupOptionRow[].
                return typeof(SetupOptionRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GroupTypesDataTable : TypedTableBase<GroupTypesRow> {

            /// <summary>
            /// Holds only ids: its own key and the link to its SetupOption parent. Its rows connect
            /// one SetupOption row to a set of GroupType rows.
            /// </summary>
            private DataColumn columnGroupTypes_Id;
            private DataColumn columnSetupOption_Id;

            [DebuggerNonUserCode]
            public GroupTypesDataTable() {
                // The name "GroupTypes" must match the InitVars lookup and the relation names that
                // use it.
                this.TableName = "GroupTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn GroupTypes_IdColumn {
                get {
                    return this.columnGroupTypes_Id;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn SetupOption_IdColumn {
                get {
                    return this.columnSetupOption_Id;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                // Includes rows marked Deleted until their changes are accepted.
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // Copies the two id columns without rows, then rebinds the column fields to them.
                GroupTypesDataTable cln = ((GroupTypesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                // Makes the base Clone create a GroupTypesDataTable so the cast in Clone holds.
                return new GroupTypesDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                // Rebinds both id column fields by name after a clone.
                this.columnGroupTypes_Id = base.Columns["GroupTypes_Id"];
                this.columnSetupOption_Id = base.Columns["SetupOption_Id"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // Own key, mapped Hidden and auto-incremented from 0 by steps of 1; GroupType rows
                // store it as their link.
                this.columnGroupTypes_Id = new DataColumn("GroupTypes_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnGroupTypes_Id);
                // Link to the parent SetupOption row; it may be DBNull and need not be unique.
                this.columnSetupOption_Id = new DataColumn("SetupOption_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnSetupOption_Id);
                this.columnGroupTypes_Id.AutoIncrement = true;
                this.columnGroupTypes_Id.AllowDBNull = false;
                this.columnGroupTypes_Id.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Rows created here are GroupTypesRow instances.
                return new GroupTypesRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                // Gives the row type used when GetGroupTypesRows builds its array, so the cast to
                // GroupTypesRow[] succeeds.
                return typeof(GroupTypesRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GroupTypeDataTable : TypedTableBase<GroupTypeRow> {

            /// <summary>
            /// Name and AllowModifyRows are data columns. GroupType_Id is this level's key, and
            /// GroupTypes_Id links the row to its GroupTypes parent.
            /// </summary>
            private DataColumn columnName;
            private DataColumn columnAllowModifyRows;
            private DataColumn columnGroupType_Id;
            private DataColumn columnGroupTypes_Id;

            [DebuggerNonUserCode]
            public GroupTypeDataTable() {
                // Table name used by InitVars and by the foreign keys and relations on both sides
                // of this table.
                this.TableName = "GroupType";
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
            public DataColumn AllowModifyRowsColumn {
                get {
                    return this.columnAllowModifyRows;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn GroupType_IdColumn {
                get {
                    return this.columnGroupType_Id;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn GroupTypes_IdColumn {
                get {
                    return this.columnGroupTypes_Id;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                // Includes rows marked Deleted until changes are accepted.
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // The copy keeps the four columns and no rows; InitVars rebinds the column fields
                // to them.
                GroupTypeDataTable cln = ((GroupTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                // Makes the base Clone create a GroupTypeDataTable.
                return new GroupTypeDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                // Rebinds all four column fields by name after a clone.
                this.columnName = base.Columns["Name"];
                this.columnAllowModifyRows = base.Columns["AllowModifyRows"];
                this.columnGroupType_Id = base.Columns["GroupType_Id"];
                this.columnGroupTypes_Id = base.Columns["GroupTypes_Id"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                // AllowModifyRows has no default value and may be DBNull; in that case the typed
                // getter throws rather than returning false.
                this.columnAllowModifyRows = new DataColumn("AllowModifyRows", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnAllowModifyRows);
                // Own key, hidden and auto-incremented; Properties rows store it as their link.
                this.columnGroupType_Id = new DataColumn("GroupType_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnGroupType_Id);
                // Link to the parent GroupTypes row; it may be DBNull and may repeat across rows.
                this.columnGroupTypes_Id = new DataColumn("GroupTypes_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnGroupTypes_Id);
                this.columnGroupType_Id.AutoIncrement = true;
                this.columnGroupType_Id.AllowDBNull = false;
                this.columnGroupType_Id.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Rows created here are GroupTypeRow instances.
                return new GroupTypeRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                // Gives the row type used when GetGroupTypeRows builds its array.
                return typeof(GroupTypeRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PropertiesDataTable : TypedTableBase<PropertiesRow> {

            /// <summary>
            /// Holds only ids: its own key and the link to its GroupType parent. Its rows connect
            /// one GroupType row to a set of Property rows.
            /// </summary>
            private DataColumn columnProperties_Id;
            private DataColumn columnGroupType_Id;

            [DebuggerNonUserCode]
            public PropertiesDataTable() {
                // Table name used by InitVars and by the GroupType_Properties and
                // Properties_Property lookups.
                this.TableName = "Properties";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn Properties_IdColumn {
                get {
                    return this.columnProperties_Id;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn GroupType_IdColumn {
                get {
                    return this.columnGroupType_Id;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                // Includes rows marked Deleted until their changes are accepted.
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // The copy keeps the two id columns and no rows; InitVars rebinds the fields.
                PropertiesDataTable cln = ((PropertiesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                // Makes the base Clone create a PropertiesDataTable so the cast in Clone holds.
                return new PropertiesDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                // Rebinds both id column fields by name after a clone.
                this.columnProperties_Id = base.Columns["Properties_Id"];
                this.columnGroupType_Id = base.Columns["GroupType_Id"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // Own key, hidden and auto-incremented from 0; Property rows store it as their
                // link, and PropertiesRow exposes it through Properties_Id.
                this.columnProperties_Id = new DataColumn("Properties_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnProperties_Id);
                // Link to the parent GroupType row; it may be DBNull and may repeat.
                this.columnGroupType_Id = new DataColumn("GroupType_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnGroupType_Id);
                this.columnProperties_Id.AutoIncrement = true;
                this.columnProperties_Id.AllowDBNull = false;
                this.columnProperties_Id.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Rows created here are PropertiesRow instances.
                return new PropertiesRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                // Gives the row type used when GetPropertiesRows builds its array.
                return typeof(PropertiesRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PropertyDataTable : TypedTableBase<PropertyRow> {

            /// <summary>
            /// Nine data columns followed by two hidden ids: Property_Id is this level's key, and
            /// Properties_Id links the row to its Properties parent.
            /// </summary>
            private DataColumn columnName;
            private DataColumn columnType;
            private DataColumn columnDisplayName;
            private DataColumn columnAdvanced;
            private DataColumn columnReadOnly;
            private DataColumn columnPrintable;
            private DataColumn columnPrintWidth;
            private DataColumn columnButtonText;
            private DataColumn columnOnClickMethod;
            private DataColumn columnProperty_Id;
            private DataColumn columnProperties_Id;

            [DebuggerNonUserCode]
            public PropertyDataTable() {
                // Table name used by InitVars and by the Properties_Property and
                // Property_Selections lookups.
                this.TableName = "Property";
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
            public DataColumn TypeColumn {
                get {
                    return this.columnType;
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
            public DataColumn ReadOnlyColumn {
                get {
                    return this.columnReadOnly;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn PrintableColumn {
                get {
                    return this.columnPrintable;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn PrintWidthColumn {
                get {
                    return this.columnPrintWidth;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn ButtonTextColumn {
                get {
                    return this.columnButtonText;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn OnClickMethodColumn {
                get {
                    return this.columnOnClickMethod;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Property_IdColumn {
                get {
                    return this.columnProperty_Id;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Properties_IdColumn {
                get {
                    return this.columnProperties_Id;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                // Includes rows marked Deleted until changes are accepted.
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // The copy keeps all eleven columns and no rows; InitVars rebinds every column
                // field to them.
                PropertyDataTable cln = ((PropertyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                // Makes the base Clone create a PropertyDataTable.
                return new PropertyDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                // Rebinds each of the eleven column fields by name; a column name that is not
                // found leaves its field null and breaks the matching accessor on PropertyRow.
                this.columnName = base.Columns["Name"];
                this.columnType = base.Columns["Type"];
                this.columnDisplayName = base.Columns["DisplayName"];
                this.columnAdvanced = base.Columns["Advanced"];
                this.columnReadOnly = base.Columns["ReadOnly"];
                this.columnPrintable = base.Columns["Printable"];
                this.columnPrintWidth = base.Columns["PrintWidth"];
                this.columnButtonText = base.Columns["ButtonText"];
                this.columnOnClickMethod = base.Columns["OnClickMethod"];
                this.columnProperty_Id = base.Columns["Property_Id"];
                this.columnProperties_Id = base.Columns["Properties_Id"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // None of the data columns has an AllowDBNull or default rule, so any of them may
                // hold DBNull, and every PropertyRow getter guards against it.
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnDisplayName = new DataColumn("DisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDisplayName);
                // Advanced, ReadOnly and Printable are bool columns; an unset value reads back as
                // DBNull, not as false.
                this.columnAdvanced = new DataColumn("Advanced", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnAdvanced);
                this.columnReadOnly = new DataColumn("ReadOnly", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnReadOnly);
                this.columnPrintable = new DataColumn("Printable", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnPrintable);
                // PrintWidth is an int column; an unset value reads back as DBNull, not as 0.
                this.columnPrintWidth = new DataColumn("PrintWidth", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPrintWidth);
                this.columnButtonText = new DataColumn("ButtonText", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnButtonText);
                this.columnOnClickMethod = new DataColumn("OnClickMethod", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOnClickMethod);
                // Own key, hidden and auto-incremented; Selections rows store it as their link.
                this.columnProperty_Id = new DataColumn("Property_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnProperty_Id);
                // Link to the parent Properties row; it may be DBNull and may repeat across rows.
                this.columnProperties_Id = new DataColumn("Properties_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnProperties_Id);
                this.columnProperty_Id.AutoIncrement = true;
                this.columnProperty_Id.AllowDBNull = false;
                this.columnProperty_Id.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Rows created here are PropertyRow instances.
                return new PropertyRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                // Gives the row type used when GetPropertyRows builds its array.
                return typeof(PropertyRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SelectionsDataTable : TypedTableBase<SelectionsRow> {

            /// <summary>
            /// Holds only ids: its own key and the link to its Property parent. Its rows connect
            /// one Property row to a list of Selection rows.
            /// </summary>
            private DataColumn columnSelections_Id;
            private DataColumn columnProperty_Id;

            [DebuggerNonUserCode]
            public SelectionsDataTable() {
                // Table name used by InitVars and by the Property_Selections and
                // Selections_Selection lookups.
                this.TableName = "Selections";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn Selections_IdColumn {
                get {
                    return this.columnSelections_Id;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Property_IdColumn {
                get {
                    return this.columnProperty_Id;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                // Includes rows marked Deleted until their changes are accepted.
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // The copy keeps both id columns and no rows; InitVars rebinds the fields.
                SelectionsDataTable cln = ((SelectionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                // Makes the base Clone create a SelectionsDataTable.
                return new SelectionsDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                // Rebinds both id column fields by name after a clone.
                this.columnSelections_Id = base.Columns["Selections_Id"];
                this.columnProperty_Id = base.Columns["Property_Id"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // Own key, hidden and auto-incremented from 0; Selection rows store it as their
                // link.
                this.columnSelections_Id = new DataColumn("Selections_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnSelections_Id);
                // Link to the parent Property row; it may be DBNull and may repeat.
                this.columnProperty_Id = new DataColumn("Property_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnProperty_Id);
                this.columnSelections_Id.AutoIncrement = true;
                this.columnSelections_Id.AllowDBNull = false;
                this.columnSelections_Id.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Rows created here are SelectionsRow instances.
                return new SelectionsRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                // Gives the row type used when GetSelectionsRows builds its array.
                return typeof(SelectionsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SelectionDataTable : TypedTableBase<SelectionRow> {

            /// <summary>
            /// Leaf table, holding a string value and the link to its Selections parent. It has no
            /// key of its own and no unique rule, so one parent may hold the same value more than
            /// once.
            /// </summary>
            private DataColumn columnValue;
            private DataColumn columnSelections_Id;

            [DebuggerNonUserCode]
            public SelectionDataTable() {
                // Table name used by InitVars and by the Selections_Selection lookup.
                this.TableName = "Selection";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Selections_IdColumn {
                get {
                    return this.columnSelections_Id;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                // Includes rows marked Deleted until changes are accepted.
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // The copy keeps both columns and no rows; InitVars rebinds the fields.
                SelectionDataTable cln = ((SelectionDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                // Makes the base Clone create a SelectionDataTable.
                return new SelectionDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                // Rebinds both column fields by name after a clone.
                this.columnValue = base.Columns["Value"];
                this.columnSelections_Id = base.Columns["Selections_Id"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // Value has no AllowDBNull rule, so an unset value reaches the DBNull guard in
                // SelectionRow.Value.
                this.columnValue = new DataColumn("Value", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
                // Only a link, with no AutoIncrement, Unique or non-null rule: it holds the
                // Selections_Id of the parent row, or DBNull if the row is unattached.
                this.columnSelections_Id = new DataColumn("Selections_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnSelections_Id);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Rows created here are SelectionRow instances.
                return new SelectionRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                // Gives the row type used when GetSelectionRows builds its array, so the cast to
                // SelectionRow[] succeeds.
                return typeof(SelectionRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SetupOptionsRow : DataRow {

            /// <summary>
            /// Owning table, cached in the constructor so the accessor reaches the column reference
            /// without casting Table each time.
            /// </summary>
            private SetupOptionsDataTable tableSetupOptions;

            [DebuggerNonUserCode]
            internal SetupOptionsRow(DataRowBuilder rb) : base(rb) {
                this.tableSetupOptions = ((SetupOptionsDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public int Functionality_Id {
                get {
                    try {
                        // Functionality_Id may be DBNull; the failed int cast is rethrown as
                        // StrongTypingException naming the column and table.
                        return ((int)(this[this.tableSetupOptions.Functionality_IdColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Functionality_Id\' in table \'SetupOptions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSetupOptions.Functionality_IdColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public SetupOptionRow[] GetSetupOptionRows() {
                // Looks the relation up by name on every call. When the table has no child
                // relation of that name, for instance a table standing outside this set, it
                // returns an empty array instead of throwing.
                if ((this.Table.ChildRelations["SetupOptions_SetupOption"] == null)) {
                    return new SetupOptionRow[0];
                }
                else {
                    // Returns the SetupOption rows whose SetupOptions_Id equals this row's
                    // SetupOptions_Id. For example, a row with id 0 gets every SetupOption row
                    // linked to 0. The cast holds because the child table's GetRowType makes the
                    // array a SetupOptionRow[].
                    return ((SetupOptionRow[])(base.GetChildRows(this.Table.ChildRelations["SetupOptions_SetupOption"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SetupOptionRow : DataRow {

            /// <summary>
            /// Owning table, cached so the accessors reach the column references directly.
            /// </summary>
            private SetupOptionDataTable tableSetupOption;

            [DebuggerNonUserCode]
            internal SetupOptionRow(DataRowBuilder rb) : base(rb) {
                this.tableSetupOption = ((SetupOptionDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public string Name {
                get {
                    try {
                        // This Name column carries no non-null rule, so a missing value fails the
                        // cast and surfaces as StrongTypingException. DisplayName, Assembly and
                        // UserControl behave the same way.
                        return ((string)(this[this.tableSetupOption.NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Name\' in table \'SetupOption\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSetupOption.NameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string DisplayName {
                get {
                    try {
                        return ((string)(this[this.tableSetupOption.DisplayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DisplayName\' in table \'SetupOption\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSetupOption.DisplayNameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Assembly {
                get {
                    try {
                        // Returned exactly as stored; nothing here checks or loads what the string
                        // names.
                        return ((string)(this[this.tableSetupOption.AssemblyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Assembly\' in table \'SetupOption\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSetupOption.AssemblyColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string UserControl {
                get {
                    try {
                        return ((string)(this[this.tableSetupOption.UserControlColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UserControl\' in table \'SetupOption\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSetupOption.UserControlColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int SetupOption_Id {
                get {
                    // No DBNull guard, because the key column is non-null and filled
                    // automatically. Setting it changes the key GroupTypes rows point at, and the
                    // cascade update rule rewrites their links to the new value; a value another
                    // row already has raises a ConstraintException.
                    return ((int)(this[this.tableSetupOption.SetupOption_IdColumn]));
                }
                set {
                    this[this.tableSetupOption.SetupOption_IdColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public GroupTypesRow[] GetGroupTypesRows() {
                // Returns an empty array when the relation is not present on this row's table,
                // rather than throwing.
                if ((this.Table.ChildRelations["SetupOption_GroupTypes"] == null)) {
                    return new GroupTypesRow[0];
                }
                else {
                    // Returns the GroupTypes rows whose SetupOption_Id equals this row's key,
                    // typed through GroupTypesDataTable.GetRowType.
                    return ((GroupTypesRow[])(base.GetChildRows(this.Table.ChildRelations["SetupOption_GroupTypes"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GroupTypesRow : DataRow {

            /// <summary>
            /// Caches no table reference, because this row exposes no column accessors and only
            /// navigates down to GroupType rows.
            /// </summary>
            [DebuggerNonUserCode]
            internal GroupTypesRow(DataRowBuilder rb) : base(rb) {
            }

            [DebuggerNonUserCode]
            public GroupTypeRow[] GetGroupTypeRows() {
                // Returns an empty array when the relation is not present on this row's table.
                if ((this.Table.ChildRelations["GroupTypes_GroupType"] == null)) {
                    return new GroupTypeRow[0];
                }
                else {
                    // Returns the GroupType rows whose GroupTypes_Id equals this row's
                    // GroupTypes_Id.
                    return ((GroupTypeRow[])(base.GetChildRows(this.Table.ChildRelations["GroupTypes_GroupType"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GroupTypeRow : DataRow {

            /// <summary>
            /// Owning table, cached so the accessors reach the column references directly.
            /// </summary>
            private GroupTypeDataTable tableGroupType;

            [DebuggerNonUserCode]
            internal GroupTypeRow(DataRowBuilder rb) : base(rb) {
                this.tableGroupType = ((GroupTypeDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public string Name {
                get {
                    try {
                        // An unset Name fails the cast and is rethrown as StrongTypingException.
                        return ((string)(this[this.tableGroupType.NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Name\' in table \'GroupType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupType.NameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool AllowModifyRows {
                get {
                    try {
                        // A DBNull flag throws StrongTypingException rather than reading as false.
                        return ((bool)(this[this.tableGroupType.AllowModifyRowsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AllowModifyRows\' in table \'GroupType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupType.AllowModifyRowsColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public PropertiesRow[] GetPropertiesRows() {
                // Returns an empty array when the relation is not present on this row's table.
                if ((this.Table.ChildRelations["GroupType_Properties"] == null)) {
                    return new PropertiesRow[0];
                }
                else {
                    // Returns the Properties rows whose GroupType_Id equals this row's
                    // GroupType_Id.
                    return ((PropertiesRow[])(base.GetChildRows(this.Table.ChildRelations["GroupType_Properties"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PropertiesRow : DataRow {

            /// <summary>
            /// Owning table, cached so the accessor reaches the key column directly.
            /// </summary>
            private PropertiesDataTable tableProperties;

            [DebuggerNonUserCode]
            internal PropertiesRow(DataRowBuilder rb) : base(rb) {
                this.tableProperties = ((PropertiesDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public int Properties_Id {
                get {
                    // No DBNull guard, since the key is non-null and auto-filled. Assigning a new
                    // value cascades to the Property rows linked to the old one; a value already
                    // used by another row raises a ConstraintException.
                    return ((int)(this[this.tableProperties.Properties_IdColumn]));
                }
                set {
                    this[this.tableProperties.Properties_IdColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public PropertyRow[] GetPropertyRows() {
                // Returns an empty array when the relation is not present on this row's table.
                if ((this.Table.ChildRelations["Properties_Property"] == null)) {
                    return new PropertyRow[0];
                }
                else {
                    // Returns the Property rows whose Properties_Id equals this row's key.
                    return ((PropertyRow[])(base.GetChildRows(this.Table.ChildRelations["Properties_Property"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PropertyRow : DataRow {

            /// <summary>
            /// Owning table, cached so the nine accessors reach their column references without
            /// casting Table each time.
            /// </summary>
            private PropertyDataTable tableProperty;

            [DebuggerNonUserCode]
            internal PropertyRow(DataRowBuilder rb) : base(rb) {
                this.tableProperty = ((PropertyDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public string Name {
                get {
                    try {
                        // Every PropertyRow getter converts a DBNull value, which fails the cast,
                        // into a StrongTypingException naming its column and the Property table.
                        return ((string)(this[this.tableProperty.NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Name\' in table \'Property\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperty.NameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Type {
                get {
                    try {
                        // Returned as the stored string; nothing here checks it or converts it
                        // into a type.
                        return ((string)(this[this.tableProperty.TypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Type\' in table \'Property\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperty.TypeColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string DisplayName {
                get {
                    try {
                        return ((string)(this[this.tableProperty.DisplayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DisplayName\' in table \'Property\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperty.DisplayNameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool Advanced {
                get {
                    try {
                        // The three bool flags read DBNull as an error, never as false.
                        return ((bool)(this[this.tableProperty.AdvancedColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Advanced\' in table \'Property\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperty.AdvancedColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool ReadOnly {
                get {
                    try {
                        return ((bool)(this[this.tableProperty.ReadOnlyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ReadOnly\' in table \'Property\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperty.ReadOnlyColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool Printable {
                get {
                    try {
                        return ((bool)(this[this.tableProperty.PrintableColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Printable\' in table \'Property\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperty.PrintableColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public int PrintWidth {
                get {
                    try {
                        // An unset width throws StrongTypingException rather than returning 0.
                        return ((int)(this[this.tableProperty.PrintWidthColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PrintWidth\' in table \'Property\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperty.PrintWidthColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string ButtonText {
                get {
                    try {
                        return ((string)(this[this.tableProperty.ButtonTextColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ButtonText\' in table \'Property\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperty.ButtonTextColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string OnClickMethod {
                get {
                    try {
                        // Returned as the stored string; no method is looked up or invoked here.
                        return ((string)(this[this.tableProperty.OnClickMethodColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'OnClickMethod\' in table \'Property\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperty.OnClickMethodColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public SelectionsRow[] GetSelectionsRows() {
                // Returns an empty array when the relation is not present on this row's table.
                if ((this.Table.ChildRelations["Property_Selections"] == null)) {
                    return new SelectionsRow[0];
                }
                else {
                    // Returns the Selections rows whose Property_Id equals this row's Property_Id.
                    return ((SelectionsRow[])(base.GetChildRows(this.Table.ChildRelations["Property_Selections"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SelectionsRow : DataRow {

            /// <summary>
            /// Caches no table reference, because this row has no column accessors and only
            /// navigates down to Selection rows.
            /// </summary>
            [DebuggerNonUserCode]
            internal SelectionsRow(DataRowBuilder rb) : base(rb) {
            }

            [DebuggerNonUserCode]
            public SelectionRow[] GetSelectionRows() {
                // Returns an empty array when the relation is not present on this row's table.
                if ((this.Table.ChildRelations["Selections_Selection"] == null)) {
                    return new SelectionRow[0];
                }
                else {
                    // Returns the Selection rows whose Selections_Id equals this row's
                    // Selections_Id, in the order the base returns them.
                    return ((SelectionRow[])(base.GetChildRows(this.Table.ChildRelations["Selections_Selection"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SelectionRow : DataRow {

            /// <summary>
            /// Owning table, cached so the accessor reaches the Value column directly.
            /// </summary>
            private SelectionDataTable tableSelection;

            [DebuggerNonUserCode]
            internal SelectionRow(DataRowBuilder rb) : base(rb) {
                this.tableSelection = ((SelectionDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public string Value {
                get {
                    try {
                        // An unset Value fails the string cast and is rethrown as
                        // StrongTypingException naming the column and table.
                        return ((string)(this[this.tableSelection.ValueColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Value\' in table \'Selection\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSelection.ValueColumn] = value;
                }
            }
        }
    }
}
