/*
 * Holds an in-memory set of device type categories and subcategories as four typed tables joined
 * by two parent-child links. The set's constructor builds each table, which defines its own
 * columns, and then adds cascading foreign keys and nested relations between the Categories and
 * Category tables and between the Subcategories and Subcategory tables. Each table turns `NewRow`
 * into its typed row class, and each child row reads its columns through the table it belongs to.
 * After any clone, `InitVars` must run again so that the cached table, column and relation fields
 * point at the objects in the new copy.
 */
using System;
using System.Data;
using System.Diagnostics;

namespace ProfileEditor.Data {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("DeviceTypeCategories")]
    public partial class DeviceTypeCategories : DataSet {

        /// <summary>
        /// Cached typed references to the four tables added by `InitClass`; the public properties
        /// return these fields and do no lookup by name, so they must be reset by `InitVars`
        /// whenever the underlying `Tables` collection is replaced, as after a clone.
        /// </summary>
        private CategoriesDataTable tableCategories;
        private CategoryDataTable tableCategory;
        private SubcategoriesDataTable tableSubcategories;
        private SubcategoryDataTable tableSubcategory;
        /// <summary>
        /// Cached links from each wrapper table's auto-numbered id to the matching id column in its
        /// child table; rebound by name in `InitVars`.
        /// </summary>
        private DataRelation relationCategories_Category;
        private DataRelation relationSubcategories_Subcategory;

        /// <summary>
        /// Wraps the schema setup in `BeginInit`/`EndInit` so the tables, constraints and relations
        /// added in `InitClass` are applied as one batch once initialization ends.
        /// </summary>
        [DebuggerNonUserCode]
        public DeviceTypeCategories() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the cached field as it is; on a set whose tables were not rebound this can be
        /// null.
        /// </summary>
        [DebuggerNonUserCode]
        public CategoriesDataTable Categories {
            get {
                return this.tableCategories;
            }
        }

        [DebuggerNonUserCode]
        public CategoryDataTable Category {
            get {
                return this.tableCategory;
            }
        }

        [DebuggerNonUserCode]
        public SubcategoriesDataTable Subcategories {
            get {
                return this.tableSubcategories;
            }
        }

        [DebuggerNonUserCode]
        public SubcategoryDataTable Subcategory {
            get {
                return this.tableSubcategory;
            }
        }

        /// <summary>
        /// `base.Clone` copies the schema without any rows into a new instance of this class, but
        /// its private fields still point at nothing useful, so `InitVars` rebinds them to the
        /// copied tables and relations before the copy is returned.
        /// </summary>
        [DebuggerNonUserCode]
        public override DataSet Clone() {
            DeviceTypeCategories cln = ((DeviceTypeCategories)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Rebinds the set's fields and also each table's column fields.
        /// </summary>
        [DebuggerNonUserCode]
        internal void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Looks each table up by its name in `Tables`; a missing table leaves its field null and
        /// skips that table's own rebinding. With `initTable` false only the table fields and
        /// relations are reset, and the tables keep their current column fields.
        /// </summary>
        [DebuggerNonUserCode]
        internal void InitVars(bool initTable) {
            // The cast is to the typed table class, so a table with this name of any other type
            // would fail here with an invalid cast.
            this.tableCategories = ((CategoriesDataTable)(base.Tables["Categories"]));
            if ((initTable == true)) {
                if ((this.tableCategories != null)) {
                    this.tableCategories.InitVars();
                }
            }
            this.tableCategory = ((CategoryDataTable)(base.Tables["Category"]));
            if ((initTable == true)) {
                if ((this.tableCategory != null)) {
                    this.tableCategory.InitVars();
                }
            }
            this.tableSubcategories = ((SubcategoriesDataTable)(base.Tables["Subcategories"]));
            if ((initTable == true)) {
                if ((this.tableSubcategories != null)) {
                    this.tableSubcategories.InitVars();
                }
            }
            this.tableSubcategory = ((SubcategoryDataTable)(base.Tables["Subcategory"]));
            if ((initTable == true)) {
                if ((this.tableSubcategory != null)) {
                    this.tableSubcategory.InitVars();
                }
            }
            // Relation lookups are by name, matching the names given in `InitClass`; if no
            // relation has this name the field ends up null.
            this.relationCategories_Category = this.Relations["Categories_Category"];
            this.relationSubcategories_Subcategory = this.Relations["Subcategories_Subcategory"];
        }

        /// <summary>
        /// Fixes the set's name and XML settings, adds the four tables, and then ties each id-only
        /// wrapper table to its child table through a foreign key and a nested relation. The tables
        /// must be in `Tables` before the constraints are built, because each constraint joins
        /// columns from two tables of the same set.
        /// </summary>
        [DebuggerNonUserCode]
        private void InitClass() {
            this.DataSetName = "DeviceTypeCategories";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DeviceTypeCategories.xsd";
            // With constraints enforced, every non-null parent id in a child row must match an
            // existing parent id, and every change to a row is checked as it is made.
            this.EnforceConstraints = true;
            this.tableCategories = new CategoriesDataTable();
            base.Tables.Add(this.tableCategories);
            this.tableCategory = new CategoryDataTable();
            base.Tables.Add(this.tableCategory);
            this.tableSubcategories = new SubcategoriesDataTable();
            base.Tables.Add(this.tableSubcategories);
            this.tableSubcategory = new SubcategoryDataTable();
            base.Tables.Add(this.tableSubcategory);
            // One constraint variable is reused for both links; its rules are set after
            // `Constraints.Add`, which still works because the collection holds the same object.
            ForeignKeyConstraint fkc;
            fkc = new ForeignKeyConstraint("Categories_Category", new DataColumn[] {
                        this.tableCategories.Categories_IdColumn}, new DataColumn[] {
                        this.tableCategory.Categories_IdColumn});
            this.tableCategory.Constraints.Add(fkc);
            // With `AcceptRejectRule.None`, accepting or rejecting changes on a parent row leaves
            // its child rows as they are.
            fkc.AcceptRejectRule = AcceptRejectRule.None;
            // Deleting a Categories row also deletes every Category row that holds its id, and
            // changing that id rewrites it in those children.
            fkc.DeleteRule = Rule.Cascade;
            fkc.UpdateRule = Rule.Cascade;
            // Same setup for the Subcategories to Subcategory link: cascading delete and update,
            // no cascade on accept or reject.
            fkc = new ForeignKeyConstraint("Subcategories_Subcategory", new DataColumn[] {
                        this.tableSubcategories.Subcategories_IdColumn}, new DataColumn[] {
                        this.tableSubcategory.Subcategories_IdColumn});
            this.tableSubcategory.Constraints.Add(fkc);
            fkc.AcceptRejectRule = AcceptRejectRule.None;
            fkc.DeleteRule = Rule.Cascade;
            fkc.UpdateRule = Rule.Cascade;
            // The last argument is false because the matching foreign key already exists; asking
            // the relation to create constraints as well would make a second one over the same
            // columns.
            this.relationCategories_Category = new DataRelation("Categories_Category", new DataColumn[] {
                        this.tableCategories.Categories_IdColumn}, new DataColumn[] {
                        this.tableCategory.Categories_IdColumn}, false);
            // A nested relation makes XML output place each child row inside its parent's element.
            // Because the id columns are hidden, the parent-child link appears only through that
            // nesting.
            this.relationCategories_Category.Nested = true;
            this.Relations.Add(this.relationCategories_Category);
            this.relationSubcategories_Subcategory = new DataRelation("Subcategories_Subcategory", new DataColumn[] {
                        this.tableSubcategories.Subcategories_IdColumn}, new DataColumn[] {
                        this.tableSubcategory.Subcategories_IdColumn}, false);
            // Nested for the same reason as the category link, so Subcategory elements are written
            // within their Subcategories element.
            this.relationSubcategories_Subcategory.Nested = true;
            this.Relations.Add(this.relationSubcategories_Subcategory);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CategoriesDataTable : TypedTableBase<CategoriesRow> {

            /// <summary>
            /// A table whose single column is an automatically numbered id; each of its rows serves
            /// only as a parent to group Category rows.
            /// </summary>
            private DataColumn columnCategories_Id;

            /// <summary>
            /// Sets the name first, because `InitVars` in the set and the relations find the table
            /// by this name.
            /// </summary>
            [DebuggerNonUserCode]
            public CategoriesDataTable() {
                this.TableName = "Categories";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn Categories_IdColumn {
                get {
                    return this.columnCategories_Id;
                }
            }

            /// <summary>
            /// Number of rows in the collection, including rows that are marked deleted but not yet
            /// accepted.
            /// </summary>
            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at that position to the typed row class; an index outside the range
            /// fails in the row collection.
            /// </summary>
            [DebuggerNonUserCode]
            public CategoriesRow this[int index] {
                get {
                    return ((CategoriesRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Creates and adds a parent row whose id comes from the auto-increment column. With
            /// the default seed and step, the first row added gets 0, the next 1, and so on.
            /// </summary>
            [DebuggerNonUserCode]
            public CategoriesRow AddCategoriesRow() {
                CategoriesRow rowCategoriesRow = ((CategoriesRow)(this.NewRow()));
                // A null entry in `ItemArray` leaves that column at its default, so the
                // auto-increment value filled in by `NewRow` stays in place.
                object[] columnValuesArray = new object[] {
                        null};
                rowCategoriesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCategoriesRow);
                return rowCategoriesRow;
            }

            /// <summary>
            /// Rebinds the column field of the copy, which would otherwise be null, for the same
            /// reason as the set's `Clone`.
            /// </summary>
            [DebuggerNonUserCode]
            public override DataTable Clone() {
                CategoriesDataTable cln = ((CategoriesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets base routines such as `Clone` and `Copy` build an instance of this class
            /// instead of a plain `DataTable`.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new CategoriesDataTable();
            }

            /// <summary>
            /// Finds the id column by name in the current `Columns`; it gives null if the column is
            /// absent.
            /// </summary>
            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnCategories_Id = base.Columns["Categories_Id"];
            }

            /// <summary>
            /// The id column is marked Hidden, so it is not written as an element or attribute in
            /// XML; AutoIncrement, non-null and Unique together make it a usable key for the
            /// foreign key in the set.
            /// </summary>
            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnCategories_Id = new DataColumn("Categories_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnCategories_Id);
                this.columnCategories_Id.AutoIncrement = true;
                this.columnCategories_Id.AllowDBNull = false;
                this.columnCategories_Id.Unique = true;
            }

            /// <summary>
            /// Makes `NewRow` return a `CategoriesRow`, which is what lets `AddCategoriesRow` and
            /// the indexer cast their results.
            /// </summary>
            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CategoriesRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(CategoriesRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CategoryDataTable : TypedTableBase<CategoryRow> {

            /// <summary>
            /// Three text columns plus the hidden parent id that links each row to one Categories
            /// row.
            /// </summary>
            private DataColumn columnCategoryDisplayName;
            private DataColumn columnLocked;
            private DataColumn columnName;
            private DataColumn columnCategories_Id;

            /// <summary>
            /// The name must stay "Category"; the set's `InitVars` casts the table it finds under
            /// this name to this class.
            /// </summary>
            [DebuggerNonUserCode]
            public CategoryDataTable() {
                this.TableName = "Category";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn CategoryDisplayNameColumn {
                get {
                    return this.columnCategoryDisplayName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn LockedColumn {
                get {
                    return this.columnLocked;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Categories_IdColumn {
                get {
                    return this.columnCategories_Id;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public CategoryRow this[int index] {
                get {
                    return ((CategoryRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Values go into the array in column order: display name, locked, name, parent id.
            /// With a null parent the id stays DBNull and the row is stored without a parent, which
            /// the foreign key allows because that column accepts nulls.
            /// </summary>
            [DebuggerNonUserCode]
            public CategoryRow AddCategoryRow(string CategoryDisplayName, string Locked, string Name, CategoriesRow parentCategoriesRowByCategories_Category) {
                CategoryRow rowCategoryRow = ((CategoryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CategoryDisplayName,
                        Locked,
                        Name,
                        null};
                if ((parentCategoriesRowByCategories_Category != null)) {
                    // Index 0 of the parent is its only column, the auto-numbered id. For example,
                    // a parent with id 3 gives this row a `Categories_Id` of 3, and deleting that
                    // parent later also deletes this row.
                    columnValuesArray[3] = parentCategoriesRowByCategories_Category[0];
                }
                // Assigning the whole array sets all four columns in one step; the foreign key is
                // checked when the row is added just below, and an id that matches no parent is
                // rejected there.
                rowCategoryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCategoryRow);
                return rowCategoryRow;
            }

            /// <summary>
            /// Rebinds all four column fields on the copy so its typed column properties and the
            /// `CategoryRow` properties read from that copy's columns.
            /// </summary>
            [DebuggerNonUserCode]
            public override DataTable Clone() {
                CategoryDataTable cln = ((CategoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new CategoryDataTable();
            }

            /// <summary>
            /// Column names must match those in `InitClass`; any column not found leaves its field
            /// null, and the row property that uses it will then fail.
            /// </summary>
            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnCategoryDisplayName = base.Columns["CategoryDisplayName"];
                this.columnLocked = base.Columns["Locked"];
                this.columnName = base.Columns["Name"];
                this.columnCategories_Id = base.Columns["Categories_Id"];
            }

            /// <summary>
            /// Unlike the parent table, none of these columns is unique or required, so duplicates
            /// and DBNull values are accepted in every column.
            /// </summary>
            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnCategoryDisplayName = new DataColumn("CategoryDisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCategoryDisplayName);
                this.columnLocked = new DataColumn("Locked", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLocked);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                // The child id is a hidden int with no auto-increment; its values come only from a
                // parent row or from the `Categories_Id` setter.
                this.columnCategories_Id = new DataColumn("Categories_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnCategories_Id);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new CategoryRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(CategoryRow);
            }

            /// <summary>
            /// `Rows.Remove` takes the row out of the table at once instead of marking it deleted,
            /// so no deleted version is kept for later accept or reject.
            /// </summary>
            [DebuggerNonUserCode]
            public void RemoveCategoryRow(CategoryRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SubcategoriesDataTable : TypedTableBase<SubcategoriesRow> {

            /// <summary>
            /// Id-only parent for Subcategory rows, set up in the same way as
            /// `CategoriesDataTable`: hidden, auto-numbered, unique and not null.
            /// </summary>
            private DataColumn columnSubcategories_Id;

            [DebuggerNonUserCode]
            public SubcategoriesDataTable() {
                this.TableName = "Subcategories";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn Subcategories_IdColumn {
                get {
                    return this.columnSubcategories_Id;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public SubcategoriesRow this[int index] {
                get {
                    return ((SubcategoriesRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Adds an id-only parent; the null entry in the array keeps the auto-increment value
            /// that `NewRow` filled in, so ids start at 0 and go up by 1 by default.
            /// </summary>
            [DebuggerNonUserCode]
            public SubcategoriesRow AddSubcategoriesRow() {
                SubcategoriesRow rowSubcategoriesRow = ((SubcategoriesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null};
                rowSubcategoriesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSubcategoriesRow);
                return rowSubcategoriesRow;
            }

            [DebuggerNonUserCode]
            public override DataTable Clone() {
                SubcategoriesDataTable cln = ((SubcategoriesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new SubcategoriesDataTable();
            }

            /// <summary>
            /// Rebinds the id column by name after a clone, giving null if no column with that name
            /// exists.
            /// </summary>
            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnSubcategories_Id = base.Columns["Subcategories_Id"];
            }

            /// <summary>
            /// These column settings make the id usable as the parent key in the
            /// Subcategories_Subcategory foreign key built by the set.
            /// </summary>
            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnSubcategories_Id = new DataColumn("Subcategories_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnSubcategories_Id);
                this.columnSubcategories_Id.AutoIncrement = true;
                this.columnSubcategories_Id.AllowDBNull = false;
                this.columnSubcategories_Id.Unique = true;
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SubcategoriesRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(SubcategoriesRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SubcategoryDataTable : TypedTableBase<SubcategoryRow> {

            /// <summary>
            /// Subcategory rows have the same shape as Category rows: display name, locked, name,
            /// and a hidden parent id.
            /// </summary>
            private DataColumn columnSubcategoryDisplayName;
            private DataColumn columnLocked;
            private DataColumn columnName;
            private DataColumn columnSubcategories_Id;

            [DebuggerNonUserCode]
            public SubcategoryDataTable() {
                this.TableName = "Subcategory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            public DataColumn SubcategoryDisplayNameColumn {
                get {
                    return this.columnSubcategoryDisplayName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn LockedColumn {
                get {
                    return this.columnLocked;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Subcategories_IdColumn {
                get {
                    return this.columnSubcategories_Id;
                }
            }

            [DebuggerNonUserCode]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public SubcategoryRow this[int index] {
                get {
                    return ((SubcategoryRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Fills the columns in declaration order and takes the parent's id when a parent row
            /// is given; a null parent leaves `Subcategories_Id` as DBNull.
            /// </summary>
            [DebuggerNonUserCode]
            public SubcategoryRow AddSubcategoryRow(string SubcategoryDisplayName, string Locked, string Name, SubcategoriesRow parentSubcategoriesRowBySubcategories_Subcategory) {
                SubcategoryRow rowSubcategoryRow = ((SubcategoryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SubcategoryDisplayName,
                        Locked,
                        Name,
                        null};
                // The parent's column 0 is its auto-numbered id, so a Subcategories row with id 5
                // gives this row the id 5, and cascade rules then tie the two rows together.
                if ((parentSubcategoriesRowBySubcategories_Subcategory != null)) {
                    columnValuesArray[3] = parentSubcategoriesRowBySubcategories_Subcategory[0];
                }
                rowSubcategoryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSubcategoryRow);
                return rowSubcategoryRow;
            }

            /// <summary>
            /// After the base copy, rebinds the four column fields so the copy does not use columns
            /// from the source table.
            /// </summary>
            [DebuggerNonUserCode]
            public override DataTable Clone() {
                SubcategoryDataTable cln = ((SubcategoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance() {
                return new SubcategoryDataTable();
            }

            /// <summary>
            /// Each lookup is by name; a column that cannot be found leaves its field null.
            /// </summary>
            [DebuggerNonUserCode]
            internal void InitVars() {
                this.columnSubcategoryDisplayName = base.Columns["SubcategoryDisplayName"];
                this.columnLocked = base.Columns["Locked"];
                this.columnName = base.Columns["Name"];
                this.columnSubcategories_Id = base.Columns["Subcategories_Id"];
            }

            [DebuggerNonUserCode]
            private void InitClass() {
                this.columnSubcategoryDisplayName = new DataColumn("SubcategoryDisplayName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSubcategoryDisplayName);
                this.columnLocked = new DataColumn("Locked", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLocked);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                // The parent id is hidden from XML, where the nested relation shows the link
                // through element placement instead.
                this.columnSubcategories_Id = new DataColumn("Subcategories_Id", typeof(int), null, MappingType.Hidden);
                base.Columns.Add(this.columnSubcategories_Id);
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SubcategoryRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType() {
                return typeof(SubcategoryRow);
            }

            /// <summary>
            /// Takes the row out of the collection at once; it is not marked deleted.
            /// </summary>
            [DebuggerNonUserCode]
            public void RemoveSubcategoryRow(SubcategoryRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CategoriesRow : DataRow {

            /// <summary>
            /// A parent row has no typed properties; its id is read by position, as the child
            /// tables' add methods do with index 0.
            /// </summary>
            [DebuggerNonUserCode]
            internal CategoriesRow(DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CategoryRow : DataRow {

            /// <summary>
            /// The owning table is cached when the row is built, so each property reads the column
            /// object from that table.
            /// </summary>
            private CategoryDataTable tableCategory;

            /// <summary>
            /// `this.Table` is already set by the row builder, so the cast gives the table that
            /// called `NewRowFromBuilder`.
            /// </summary>
            [DebuggerNonUserCode]
            internal CategoryRow(DataRowBuilder rb) : base(rb) {
                this.tableCategory = ((CategoryDataTable)(this.Table));
            }

            /// <summary>
            /// The getter casts the stored value to string; a DBNull value makes that cast fail,
            /// and the failure is rethrown as a `StrongTypingException` that names the column and
            /// keeps the first error as its inner exception.
            /// </summary>
            [DebuggerNonUserCode]
            public string CategoryDisplayName {
                get {
                    try {
                        return ((string)(this[this.tableCategory.CategoryDisplayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        // Only a failed cast is turned into this exception; any other error from
                        // the indexer passes through unchanged.
                        throw new StrongTypingException("The value for column \'CategoryDisplayName\' in table \'Category\' is DBNull.", e);
                    }
                }
                // Writes straight to the row; when the row is in a table with enforced
                // constraints, the change is checked at once.
                set {
                    this[this.tableCategory.CategoryDisplayNameColumn] = value;
                }
            }

            /// <summary>
            /// Stored as text, not as a bool; the getter throws a `StrongTypingException` when the
            /// value is DBNull.
            /// </summary>
            [DebuggerNonUserCode]
            public string Locked {
                get {
                    try {
                        return ((string)(this[this.tableCategory.LockedColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Locked\' in table \'Category\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCategory.LockedColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableCategory.NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Name\' in table \'Category\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCategory.NameColumn] = value;
                }
            }

            /// <summary>
            /// Unboxing DBNull to int fails, so a row added without a parent throws here; the
            /// getter returns an id only when one is set.
            /// </summary>
            [DebuggerNonUserCode]
            public int Categories_Id {
                get {
                    try {
                        return ((int)(this[this.tableCategory.Categories_IdColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Categories_Id\' in table \'Category\' is DBNull.", e);
                    }
                }
                // A new id is checked against the foreign key, and a value that no Categories row
                // holds is rejected while constraints are enforced.
                set {
                    this[this.tableCategory.Categories_IdColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SubcategoriesRow : DataRow {

            /// <summary>
            /// Has no typed members; child tables read its id through index 0.
            /// </summary>
            [DebuggerNonUserCode]
            internal SubcategoriesRow(DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SubcategoryRow : DataRow {

            /// <summary>
            /// Table reference cached at construction so the column lookups below use this row's
            /// own table.
            /// </summary>
            private SubcategoryDataTable tableSubcategory;

            /// <summary>
            /// The row builder has already set `this.Table`, so the cast gives the owning
            /// `SubcategoryDataTable`.
            /// </summary>
            [DebuggerNonUserCode]
            internal SubcategoryRow(DataRowBuilder rb) : base(rb) {
                this.tableSubcategory = ((SubcategoryDataTable)(this.Table));
            }

            /// <summary>
            /// A DBNull value fails the string cast, and that failure is rethrown as a
            /// `StrongTypingException` that names the column.
            /// </summary>
            [DebuggerNonUserCode]
            public string SubcategoryDisplayName {
                get {
                    try {
                        return ((string)(this[this.tableSubcategory.SubcategoryDisplayNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SubcategoryDisplayName\' in table \'Subcategory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSubcategory.SubcategoryDisplayNameColumn] = value;
                }
            }

            /// <summary>
            /// Text column; reading it while it holds DBNull throws a `StrongTypingException`.
            /// </summary>
            [DebuggerNonUserCode]
            public string Locked {
                get {
                    try {
                        return ((string)(this[this.tableSubcategory.LockedColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Locked\' in table \'Subcategory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSubcategory.LockedColumn] = value;
                }
            }

            /// <summary>
            /// The same pattern as the other text properties: cast on read and write straight to
            /// the column on set.
            /// </summary>
            [DebuggerNonUserCode]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableSubcategory.NameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Name\' in table \'Subcategory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSubcategory.NameColumn] = value;
                }
            }

            /// <summary>
            /// Reading fails with a `StrongTypingException` for a row that has no parent, because
            /// DBNull cannot be unboxed to int.
            /// </summary>
            [DebuggerNonUserCode]
            public int Subcategories_Id {
                get {
                    try {
                        return ((int)(this[this.tableSubcategory.Subcategories_IdColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Subcategories_Id\' in table \'Subcategory\' is DBNull.", e);
                    }
                }
                // The new value must match an existing Subcategories id or be cleared, or the
                // enforced foreign key rejects the change.
                set {
                    this[this.tableSubcategory.Subcategories_IdColumn] = value;
                }
            }
        }
    }
}
