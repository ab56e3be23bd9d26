/*
 * Typed DataSet with a single table, ImportTemplate, whose rows hold a template's Name, Locked
 * flag and ImportType; clsDALlib.LoadImportTemplates reads ImportTemplates.xml into it. The
 * constructors build the schema inside BeginInit/EndInit, and the set and the table keep their
 * table and columns in fields for typed access. Clone on either one calls InitVars afterwards to
 * point those fields at the copy's own table and columns by name. The table's row overrides make
 * each new row an ImportTemplateRow, whose typed properties read through the columns its table
 * cached.
 */
using System;
using System.Data;

namespace ProfileEditor.Business.ImportExport {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ImportTemplates")]
    public partial class ImportTemplates : DataSet {

        private ImportTemplateDataTable tableImportTemplate;
        public ImportTemplates() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public ImportTemplateDataTable ImportTemplate { get { return this.tableImportTemplate; } }

        /// <summary>
        /// InitVars rebinds the cached table field to the clone's table named ImportTemplate, so
        /// ImportTemplate on the copy returns the copy's table.
        /// </summary>
        public override DataSet Clone() {
            ImportTemplates cln = ((ImportTemplates)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            this.tableImportTemplate = ((ImportTemplateDataTable)(base.Tables["ImportTemplate"]));
            // A set whose tables lack ImportTemplate leaves the field null, and ImportTemplate
            // then returns null.
            if ((this.tableImportTemplate != null)) {
                this.tableImportTemplate.InitVars();
            }
        }

        private void InitClass() {
            this.DataSetName = "ImportTemplates";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ImportTemplates.xsd";
            this.EnforceConstraints = true;
            this.tableImportTemplate = new ImportTemplateDataTable();
            base.Tables.Add(this.tableImportTemplate);
        }

        public partial class ImportTemplateDataTable : TypedTableBase<ImportTemplateRow> {

            private DataColumn columnName;
            private DataColumn columnLocked;
            private DataColumn columnImportType;
            public ImportTemplateDataTable() {
                this.TableName = "ImportTemplate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn ImportTypeColumn { get { return this.columnImportType; } }
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Values go into ItemArray by position, so their order must match the column order
            /// InitClass adds: Name, Locked, ImportType. For example, ImportType -3 stores a
            /// template added to every ConfPQ import, since ConfPQ is 3 in ImportExportFileType.
            /// </summary>
            public ImportTemplateRow AddImportTemplateRow(string Name, bool Locked, int ImportType) {
                // The cast holds because NewRowFromBuilder creates ImportTemplateRow.
                ImportTemplateRow rowImportTemplateRow = ((ImportTemplateRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Name,
                        Locked,
                        ImportType};
                rowImportTemplateRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowImportTemplateRow);
                return rowImportTemplateRow;
            }

            public override DataTable Clone() {
                ImportTemplateDataTable cln = ((ImportTemplateDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() { return new ImportTemplateDataTable(); }

            /// <summary>
            /// Columns are looked up by name, so a missing column leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnLocked = base.Columns["Locked"];
                this.columnImportType = base.Columns["ImportType"];
            }

            private void InitClass() {
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnLocked = new DataColumn("Locked", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnLocked);
                this.columnImportType = new DataColumn("ImportType", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnImportType);
            }

            /// <summary>
            /// Overridden so rows this table creates are ImportTemplateRow instances.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ImportTemplateRow(builder); }

            protected override Type GetRowType() { return typeof(ImportTemplateRow); }
        }

        public partial class ImportTemplateRow : DataRow {

            private ImportTemplateDataTable tableImportTemplate;

            internal ImportTemplateRow(DataRowBuilder rb) : 
                    base(rb) {
                // The row keeps its table in a field so the typed properties can reach the cached
                // column objects.
                this.tableImportTemplate = ((ImportTemplateDataTable)(this.Table));
            }

            public string Name {
                get {
                    // A DBNull value fails the cast, and the InvalidCastException is rethrown as
                    // StrongTypingException; test the column with IsNull first.
                    try { return ((string)(this[this.tableImportTemplate.NameColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'Name\' in table \'ImportTemplate\' is DBNull.", e); }
                }
                set { this[this.tableImportTemplate.NameColumn] = value; }
            }

            public int ImportType {
                get {
                    // Same DBNull rule as Name: a row whose ImportType was never set throws here.
                    try { return ((int)(this[this.tableImportTemplate.ImportTypeColumn])); }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column \'ImportType\' in table \'ImportTemplate\' is DBNull.", e); }
                }
                set { this[this.tableImportTemplate.ImportTypeColumn] = value; }
            }
        }
    }
}
