/*
 * Holds a DataSet with one table of group tag rows, each with four string columns and two boolean
 * columns. The GroupTags constructor builds that table, and the table's own constructor creates
 * its six columns, both between BeginInit and EndInit. The table caches each DataColumn in a field
 * so GroupTagRow's properties can index cells without looking up names. After cloning, InitVars
 * re-reads these cached fields from the copy's collections. Rows come only from NewRowFromBuilder,
 * which hands each GroupTagRow the table that owns it.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace ProfileEditor.Data {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("GroupTags")]
    public partial class GroupTags : DataSet {

        /// <summary>
        /// Holds the only table in this DataSet; InitClass sets it at construction, InitVars resets
        /// it after cloning, and the GroupTag property returns it.
        /// </summary>
        private GroupTagDataTable tableGroupTag;

        [DebuggerNonUserCode]
        public GroupTags() {
            // InitClass runs between BeginInit and EndInit, so the table is added while the
            // DataSet is in its initialization state.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public GroupTagDataTable GroupTag {
            get {
                return this.tableGroupTag;
            }
        }

        [DebuggerNonUserCode]
        public override DataSet Clone() {
            // base.Clone copies the schema but not the rows, and the cast relies on the copy being
            // a GroupTags. InitVars then reads tableGroupTag back from the copy's own Tables
            // collection by name.
            GroupTags cln = ((GroupTags)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [DebuggerNonUserCode]
        internal void InitVars() {
            // This overload also refreshes the column fields cached in the table.
            this.InitVars(true);
        }

        [DebuggerNonUserCode]
        internal void InitVars(bool initTable) {
            // The table is found by the name "GroupTag". If no such table exists, the field
            // becomes null and the column refresh below is skipped.
            this.tableGroupTag = ((GroupTagDataTable)(base.Tables["GroupTag"]));
            if ((initTable == true)) {
                if ((this.tableGroupTag != null)) {
                    this.tableGroupTag.InitVars();
                }
            }
        }

        [DebuggerNonUserCode]
        private void InitClass() {
            this.DataSetName = "GroupTags";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/GroupTags.xsd";
            // With EnforceConstraints on, any constraints placed on the table are checked as rows
            // change.
            this.EnforceConstraints = true;
            this.tableGroupTag = new GroupTagDataTable();
            base.Tables.Add(this.tableGroupTag);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GroupTagDataTable : TypedTableBase<GroupTagRow> {

            /// <summary>
            /// These fields are set by InitClass and re-read by InitVars; GroupTagRow reads them
            /// through its table reference.
            /// </summary>
            private DataColumn columnTagID;
            private DataColumn columnTagOverrideID;
            private DataColumn columnType;
            private DataColumn columnGroupName;
            private DataColumn columnPCBased;
            private DataColumn columnTrend;

            [DebuggerNonUserCode]
            public GroupTagDataTable() {
                // The name is set before the columns are built and must stay "GroupTag", because
                // the DataSet's InitVars finds the table by that name.
                this.TableName = "GroupTag";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn TagIDColumn {
                get {
                    return this.columnTagID;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn TagOverrideIDColumn {
                get {
                    return this.columnTagOverrideID;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn GroupNameColumn {
                get {
                    return this.columnGroupName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn PCBasedColumn {
                get {
                    return this.columnPCBased;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn TrendColumn {
                get {
                    return this.columnTrend;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    // Rows.Count includes rows marked Deleted until their changes are accepted.
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public GroupTagRow AddGroupTagRow(string TagID, string TagOverrideID, string Type, string GroupName, bool PCBased, bool Trend) {
                // NewRow creates the row through NewRowFromBuilder, so the cast to GroupTagRow
                // holds.
                GroupTagRow rowGroupTagRow = ((GroupTagRow)(this.NewRow()));
                // The value order must match the column order in InitClass: TagID, TagOverrideID,
                // Type, GroupName, PCBased, Trend. For example, AddGroupTagRow("T1", "", "Analog",
                // "Line A", true, false) puts true in PCBased and false in Trend.
                object[] columnValuesArray = new object[] {
                        TagID,
                        TagOverrideID,
                        Type,
                        GroupName,
                        PCBased,
                        Trend};
                // All values are filled in while the row is still detached, and Rows.Add then
                // attaches it to the table.
                rowGroupTagRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGroupTagRow);
                return rowGroupTagRow;
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                // This is the same pattern as the DataSet Clone: the base copies the schema, then
                // InitVars rebinds the column fields to the copy's own columns.
                GroupTagDataTable cln = ((GroupTagDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                // Returning the typed table lets the base Clone build a GroupTagDataTable, which
                // the cast in Clone depends on.
                return new GroupTagDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars() {
                // Each column is found by name; a name that is not present leaves its field null.
                this.columnTagID = base.Columns["TagID"];
                this.columnTagOverrideID = base.Columns["TagOverrideID"];
                this.columnType = base.Columns["Type"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnPCBased = base.Columns["PCBased"];
                this.columnTrend = base.Columns["Trend"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                // Each column is declared with no expression and with Element mapping, so in XML
                // each value is written as a child element rather than an attribute.
                this.columnTagID = new DataColumn("TagID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagID);
                this.columnTagOverrideID = new DataColumn("TagOverrideID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnTagOverrideID);
                this.columnType = new DataColumn("Type", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnGroupName = new DataColumn("GroupName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnPCBased = new DataColumn("PCBased", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnPCBased);
                this.columnTrend = new DataColumn("Trend", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnTrend);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // This is the row factory for NewRow and for rows the base class creates, so every
                // row in this table is a GroupTagRow; GetRowType reports the same type.
                return new GroupTagRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(GroupTagRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GroupTagRow : DataRow {

            private GroupTagDataTable tableGroupTag;

            [DebuggerNonUserCode]
            internal GroupTagRow(DataRowBuilder rb) : base(rb) {
                // The owning table is cached here, and every property indexes cells through its
                // column fields.
                this.tableGroupTag = ((GroupTagDataTable)(this.Table));
            }

            [DebuggerNonUserCode]
            public string TagID {
                get {
                    try {
                        // A cell holding DBNull fails the string cast with InvalidCastException,
                        // which is rethrown as StrongTypingException with the original as inner
                        // exception.
                        return ((string)(this[this.tableGroupTag.TagIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TagID\' in table \'GroupTag\' is DBNull.", e);
                    }
                }
                set {
                    // The setter writes straight to the cell, and the DataRow indexer applies the
                    // column's type and constraint checks.
                    this[this.tableGroupTag.TagIDColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string TagOverrideID {
                get {
                    try {
                        return ((string)(this[this.tableGroupTag.TagOverrideIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TagOverrideID\' in table \'GroupTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupTag.TagOverrideIDColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableGroupTag.TypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Type\' in table \'GroupTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupTag.TypeColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string GroupName {
                get {
                    try {
                        return ((string)(this[this.tableGroupTag.GroupNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'GroupName\' in table \'GroupTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupTag.GroupNameColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool PCBased {
                get {
                    try {
                        // Unboxing DBNull to bool also throws InvalidCastException. Rows made by
                        // AddGroupTagRow always get a bool here, but a row from NewRow that never
                        // had PCBased set throws on this read.
                        return ((bool)(this[this.tableGroupTag.PCBasedColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PCBased\' in table \'GroupTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupTag.PCBasedColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool Trend {
                get {
                    try {
                        // This read works like PCBased: a DBNull cell becomes a
                        // StrongTypingException rather than a default of false.
                        return ((bool)(this[this.tableGroupTag.TrendColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Trend\' in table \'GroupTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGroupTag.TrendColumn] = value;
                }
            }
        }
    }
}
