/*
 * Strongly typed row wrappers for a DataSet of tag lists. A device profile row is the parent of
 * tag-group rows for control, PC-based alarm, trend and reset tags, and each group row is the
 * parent of its individual tag rows. The row classes read and write cells through the DataRow
 * indexer, using column objects taken from a typed reference to the owning table rather than
 * column names. Nullable columns come as a property plus an Is…Null/Set…Null pair, so callers test
 * the Is…Null method before reading a property that throws on DBNull. Parent and child navigation
 * looks up DataRelations by name, so a group row and its tag rows reach each other through one
 * named relation from opposite ends.
 */
namespace ProfileEditor.Data.Legacy {
    #pragma warning disable 1591
    
    
    public partial class ProjectsV10 : global::System.Data.DataSet {

        public partial class OnBoardAlarmTagRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Stores DBNull.Value, which is what Convert.DBNull holds, so IsNull on the Type
            /// column reports true afterwards. The DebuggerNonUserCode attribute on this and the
            /// other members makes the debugger step over them when Just My Code is on. Writing
            /// DBNull fails if the column does not allow nulls.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableOnBoardAlarmTag.TypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true only when the Address cell holds DBNull, as after SetAddressNull; a
            /// cell holding an empty string is not null by this test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tableOnBoardAlarmTag.AddressColumn);
            }
            
            /// <summary>
            /// Clears Address by writing DBNull through the indexer, which raises the table's
            /// column-change events like any other write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tableOnBoardAlarmTag.AddressColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks whether this row's OnBoardAlarmTags_Id cell is DBNull; a row in that state
            /// has no key value to link it to a group row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnBoardAlarmTags_IdNull() {
                return this.IsNull(this.tableOnBoardAlarmTag.OnBoardAlarmTags_IdColumn);
            }
            
            /// <summary>
            /// Writing DBNull here removes the key value that this row carries for
            /// OnBoardAlarmTags_Id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnBoardAlarmTags_IdNull() {
                this[this.tableOnBoardAlarmTag.OnBoardAlarmTags_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ControlTagsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed view of this.Table, set once in the constructor so that each accessor reaches
            /// the ControlTags column objects without casting again; a DataRow stays with the table
            /// that built it.
            /// </summary>
            private ControlTagsDataTable tableControlTags;

            /// <summary>
            /// DataRowBuilder cannot be created outside System.Data, so instances come from the
            /// owning table's row factory, for example through NewRow. The cast throws
            /// InvalidCastException if the builder's table is not a ControlTagsDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ControlTagsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableControlTags = ((ControlTagsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike DeviceProfile_Id, this getter has no DBNull guard: a DBNull cell reaches the
            /// caller as the raw InvalidCastException from the unboxing cast, not as a
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ControlTags_Id {
                get {
                    return ((int)(this[this.tableControlTags.ControlTags_IdColumn]));
                }
                set {
                    this[this.tableControlTags.ControlTags_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxing DBNull to int throws InvalidCastException; the catch rethrows it as a
            /// StrongTypingException that names the column and table and keeps the original as the
            /// inner exception. Call IsDeviceProfile_IdNull first when the cell may be empty. The
            /// setter stores any int with no range check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceProfile_Id {
                get {
                    try {
                        return ((int)(this[this.tableControlTags.DeviceProfile_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceProfile_Id\' in table \'ControlTags\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlTags.DeviceProfile_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Walks the "DeviceProfile_ControlTags" relation upward. GetParentRow returns null
            /// when no profile row matches this row's key, for example when DeviceProfile_Id is
            /// DBNull. The setter calls SetParentRow, which copies the profile's key values into
            /// this row's related columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceProfileRow DeviceProfileRow {
                get {
                    return ((DeviceProfileRow)(this.GetParentRow(this.Table.ParentRelations["DeviceProfile_ControlTags"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DeviceProfile_ControlTags"]);
                }
            }
            
            /// <summary>
            /// Tells whether the DeviceProfile_Id read above would throw; true means the cell is
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceProfile_IdNull() {
                return this.IsNull(this.tableControlTags.DeviceProfile_IdColumn);
            }
            
            /// <summary>
            /// After this call, DeviceProfileRow finds no parent and DeviceProfile_Id throws
            /// StrongTypingException until a new value is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceProfile_IdNull() {
                this[this.tableControlTags.DeviceProfile_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns an empty array instead of failing when this table has no
            /// "ControlTags_ControlTag" child relation, so callers can loop without a null check.
            /// Otherwise GetChildRows returns the rows linked to this one, and the cast to
            /// ControlTagRow[] works only if the array's runtime element type is ControlTagRow.
            /// Example: a group with three linked tag rows yields an array of length 3, and a group
            /// with none yields length 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlTagRow[] GetControlTagRows() {
                if ((this.Table.ChildRelations["ControlTags_ControlTag"] == null)) {
                    return new ControlTagRow[0];
                }
                else {
                    return ((ControlTagRow[])(this.GetChildRows(this.Table.ChildRelations["ControlTags_ControlTag"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ControlTagRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the ControlTag table, cast once at construction; every accessor
            /// below indexes cells through its column objects.
            /// </summary>
            private ControlTagDataTable tableControlTag;
            
            /// <summary>
            /// Built only through a DataRowBuilder; the cast fails with InvalidCastException if the
            /// builder's table is a different table type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ControlTagRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableControlTag = ((ControlTagDataTable)(this.Table));
            }
            
            /// <summary>
            /// Casting DBNull to string throws InvalidCastException, which is rethrown as a
            /// StrongTypingException naming CustomizedTagDisplayName and ControlTag. Check
            /// IsCustomizedTagDisplayNameNull before reading when the name may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomizedTagDisplayName {
                get {
                    try {
                        return ((string)(this[this.tableControlTag.CustomizedTagDisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomizedTagDisplayName\' in table \'ControlTag\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableControlTag.CustomizedTagDisplayNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads OnCommand and throws StrongTypingException on DBNull; unlike OffCommand, it
            /// has no empty-string fallback.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OnCommand {
                get {
                    try {
                        return ((string)(this[this.tableControlTag.OnCommandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OnCommand\' in table \'ControlTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlTag.OnCommandColumn] = value;
                }
            }
            
            /// <summary>
            /// Maps DBNull to string.Empty instead of throwing, so an unset cell and an empty
            /// string read the same. Example: a new row with a DBNull cell returns "" and
            /// IsOffCommandNull is true; after OffCommand = "" it still returns "", but
            /// IsOffCommandNull is now false. Use IsOffCommandNull when the difference matters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OffCommand {
                get {
                    if (this.IsOffCommandNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableControlTag.OffCommandColumn]));
                    }
                }
                set {
                    this[this.tableControlTag.OffCommandColumn] = value;
                }
            }
            
            /// <summary>
            /// Has no default of false: a DBNull cell fails the unboxing cast to bool and surfaces
            /// as a StrongTypingException, so a three-way state (true, false, unset) shows only
            /// through IsNormallyClosedNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool NormallyClosed {
                get {
                    try {
                        return ((bool)(this[this.tableControlTag.NormallyClosedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormallyClosed\' in table \'ControlTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlTag.NormallyClosedColumn] = value;
                }
            }
            
            /// <summary>
            /// TagID throws StrongTypingException when the cell is DBNull; the setter stores the
            /// string as given, with no check on format or duplicates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagID {
                get {
                    try {
                        return ((string)(this[this.tableControlTag.TagIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagID\' in table \'ControlTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlTag.TagIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Type is read as a plain string. A DBNull cell throws through the same
            /// cast-and-rethrow path as the other string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableControlTag.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'ControlTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlTag.TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// This row's copy of its group's key. A DBNull cell turns the failed int unboxing into
            /// StrongTypingException; writing a value changes which group row ControlTagsRow
            /// resolves to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ControlTags_Id {
                get {
                    try {
                        return ((int)(this[this.tableControlTag.ControlTags_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ControlTags_Id\' in table \'ControlTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlTag.ControlTags_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Same DBNull-to-empty mapping as OffCommand: readers see "" for both an unset cell
            /// and a stored empty string, and IsOverridden_Data_TypeNull tells them apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Overridden_Data_Type {
                get {
                    if (this.IsOverridden_Data_TypeNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableControlTag.Overridden_Data_TypeColumn]));
                    }
                }
                set {
                    this[this.tableControlTag.Overridden_Data_TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates upward through "ControlTags_ControlTag", the same relation that
            /// GetControlTagRows walks downward from the group row. The getter yields null when no
            /// group row matches ControlTags_Id; the setter copies the group's key into this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlTagsRow ControlTagsRow {
                get {
                    return ((ControlTagsRow)(this.GetParentRow(this.Table.ParentRelations["ControlTags_ControlTag"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ControlTags_ControlTag"]);
                }
            }
            
            /// <summary>
            /// True when CustomizedTagDisplayName is DBNull; reading the property in that state
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomizedTagDisplayNameNull() {
                return this.IsNull(this.tableControlTag.CustomizedTagDisplayNameColumn);
            }
            
            /// <summary>
            /// Once this runs, reading CustomizedTagDisplayName throws StrongTypingException until
            /// a string is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomizedTagDisplayNameNull() {
                this[this.tableControlTag.CustomizedTagDisplayNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for OnCommand, whose getter throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnCommandNull() {
                return this.IsNull(this.tableControlTag.OnCommandColumn);
            }
            
            /// <summary>
            /// Clears OnCommand to DBNull; this fails if the column disallows nulls.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnCommandNull() {
                this[this.tableControlTag.OnCommandColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The only way to tell an unset OffCommand from an empty one, because the property
            /// returns "" for both.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOffCommandNull() {
                return this.IsNull(this.tableControlTag.OffCommandColumn);
            }
            
            /// <summary>
            /// After this, OffCommand reads as "" rather than throwing, unlike the columns whose
            /// getters use try/catch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOffCommandNull() {
                this[this.tableControlTag.OffCommandColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check this before reading NormallyClosed, because the bool getter cannot represent
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNormallyClosedNull() {
                return this.IsNull(this.tableControlTag.NormallyClosedColumn);
            }
            
            /// <summary>
            /// Puts NormallyClosed into its unset state; the property then throws instead of
            /// returning false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNormallyClosedNull() {
                this[this.tableControlTag.NormallyClosedColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when TagID is DBNull; a whitespace or empty TagID counts as not null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagIDNull() {
                return this.IsNull(this.tableControlTag.TagIDColumn);
            }
            
            /// <summary>
            /// Writes DBNull into TagID so later reads of the property throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagIDNull() {
                this[this.tableControlTag.TagIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for Type, whose getter throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableControlTag.TypeColumn);
            }
            
            /// <summary>
            /// Clears the Type cell of this ControlTag row to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableControlTag.TypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when this tag row carries no group key, in which case ControlTagsRow returns
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsControlTags_IdNull() {
                return this.IsNull(this.tableControlTag.ControlTags_IdColumn);
            }
            
            /// <summary>
            /// Removing the key detaches this row from its group: ControlTagsRow returns null, and
            /// the group's GetControlTagRows no longer includes this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetControlTags_IdNull() {
                this[this.tableControlTag.ControlTags_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes a DBNull Overridden_Data_Type from a stored empty string, which the
            /// property alone cannot.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOverridden_Data_TypeNull() {
                return this.IsNull(this.tableControlTag.Overridden_Data_TypeColumn);
            }
            
            /// <summary>
            /// After this, Overridden_Data_Type reads as string.Empty instead of throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOverridden_Data_TypeNull() {
                this[this.tableControlTag.Overridden_Data_TypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PCBasedAlarmTagsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the PCBasedAlarmTags table, cached at construction for column
            /// access.
            /// </summary>
            private PCBasedAlarmTagsDataTable tablePCBasedAlarmTags;
            
            /// <summary>
            /// The cast ties this row to a PCBasedAlarmTagsDataTable and throws
            /// InvalidCastException for any other table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PCBasedAlarmTagsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePCBasedAlarmTags = ((PCBasedAlarmTagsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Group key, read with no try/catch, so a DBNull cell raises a plain
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PCBasedAlarmTags_Id {
                get {
                    return ((int)(this[this.tablePCBasedAlarmTags.PCBasedAlarmTags_IdColumn]));
                }
                set {
                    this[this.tablePCBasedAlarmTags.PCBasedAlarmTags_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Foreign key to the device profile; DBNull becomes a StrongTypingException naming
            /// PCBasedAlarmTags.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceProfile_Id {
                get {
                    try {
                        return ((int)(this[this.tablePCBasedAlarmTags.DeviceProfile_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceProfile_Id\' in table \'PCBasedAlarmTags\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePCBasedAlarmTags.DeviceProfile_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Resolves the owning profile through "DeviceProfile_PCBasedAlarmTags"; returns null
            /// when DeviceProfile_Id matches no profile row, and assigning a profile copies its key
            /// into this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceProfileRow DeviceProfileRow {
                get {
                    return ((DeviceProfileRow)(this.GetParentRow(this.Table.ParentRelations["DeviceProfile_PCBasedAlarmTags"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DeviceProfile_PCBasedAlarmTags"]);
                }
            }
            
            /// <summary>
            /// Guard for DeviceProfile_Id, whose getter throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceProfile_IdNull() {
                return this.IsNull(this.tablePCBasedAlarmTags.DeviceProfile_IdColumn);
            }
            
            /// <summary>
            /// Unlinks this group from its profile by writing DBNull into the key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceProfile_IdNull() {
                this[this.tablePCBasedAlarmTags.DeviceProfile_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Falls back to an empty array when the "PCBasedAlarmTags_PCBasedAlarmTag" relation is
            /// not in ChildRelations; otherwise returns the linked tag rows, cast to the typed
            /// array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PCBasedAlarmTagRow[] GetPCBasedAlarmTagRows() {
                if ((this.Table.ChildRelations["PCBasedAlarmTags_PCBasedAlarmTag"] == null)) {
                    return new PCBasedAlarmTagRow[0];
                }
                else {
                    return ((PCBasedAlarmTagRow[])(this.GetChildRows(this.Table.ChildRelations["PCBasedAlarmTags_PCBasedAlarmTag"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PCBasedAlarmTagRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the PCBasedAlarmTag table, set in the constructor.
            /// </summary>
            private PCBasedAlarmTagDataTable tablePCBasedAlarmTag;
            
            /// <summary>
            /// Created through the table's row factory; a builder for any other table type fails
            /// the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PCBasedAlarmTagRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePCBasedAlarmTag = ((PCBasedAlarmTagDataTable)(this.Table));
            }
            
            /// <summary>
            /// Display name override; the getter throws StrongTypingException when the cell is
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomizedTagDisplayName {
                get {
                    try {
                        return ((string)(this[this.tablePCBasedAlarmTag.CustomizedTagDisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomizedTagDisplayName\' in table \'PCBasedAlarmTag\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tablePCBasedAlarmTag.CustomizedTagDisplayNameColumn] = value;
                }
            }
            
            /// <summary>
            /// TagID throws on DBNull through the cast-and-rethrow path that names the
            /// PCBasedAlarmTag table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagID {
                get {
                    try {
                        return ((string)(this[this.tablePCBasedAlarmTag.TagIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagID\' in table \'PCBasedAlarmTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePCBasedAlarmTag.TagIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Type is read as a string; a DBNull cell surfaces as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tablePCBasedAlarmTag.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'PCBasedAlarmTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePCBasedAlarmTag.TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// No try/catch and no empty fallback: a DBNull cell makes the string cast throw a bare
            /// InvalidCastException to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string On_String {
                get {
                    return ((string)(this[this.tablePCBasedAlarmTag.On_StringColumn]));
                }
                set {
                    this[this.tablePCBasedAlarmTag.On_StringColumn] = value;
                }
            }
            
            /// <summary>
            /// Read like On_String, so a DBNull cell throws an unwrapped InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Off_String {
                get {
                    return ((string)(this[this.tablePCBasedAlarmTag.Off_StringColumn]));
                }
                set {
                    this[this.tablePCBasedAlarmTag.Off_StringColumn] = value;
                }
            }
            
            /// <summary>
            /// Key of the owning group row; a DBNull cell is reported as StrongTypingException, and
            /// setting it changes which group PCBasedAlarmTagsRow resolves to.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PCBasedAlarmTags_Id {
                get {
                    try {
                        return ((int)(this[this.tablePCBasedAlarmTag.PCBasedAlarmTags_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PCBasedAlarmTags_Id\' in table \'PCBasedAlarmTag\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tablePCBasedAlarmTag.PCBasedAlarmTags_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns string.Empty for DBNull, so check IsOverridden_Data_TypeNull to tell unset
            /// from empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Overridden_Data_Type {
                get {
                    if (this.IsOverridden_Data_TypeNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tablePCBasedAlarmTag.Overridden_Data_TypeColumn]));
                    }
                }
                set {
                    this[this.tablePCBasedAlarmTag.Overridden_Data_TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Upward end of "PCBasedAlarmTags_PCBasedAlarmTag"; the getter is null when no group
            /// row matches PCBasedAlarmTags_Id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PCBasedAlarmTagsRow PCBasedAlarmTagsRow {
                get {
                    return ((PCBasedAlarmTagsRow)(this.GetParentRow(this.Table.ParentRelations["PCBasedAlarmTags_PCBasedAlarmTag"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["PCBasedAlarmTags_PCBasedAlarmTag"]);
                }
            }
            
            /// <summary>
            /// True when the display name cell is DBNull; reading the property then throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomizedTagDisplayNameNull() {
                return this.IsNull(this.tablePCBasedAlarmTag.CustomizedTagDisplayNameColumn);
            }
            
            /// <summary>
            /// Clears the display name, after which the property throws until it is reassigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomizedTagDisplayNameNull() {
                this[this.tablePCBasedAlarmTag.CustomizedTagDisplayNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for TagID in this alarm tag table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagIDNull() {
                return this.IsNull(this.tablePCBasedAlarmTag.TagIDColumn);
            }
            
            /// <summary>
            /// Writes DBNull into TagID; this fails if the column disallows nulls.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagIDNull() {
                this[this.tablePCBasedAlarmTag.TagIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for Type, whose getter throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tablePCBasedAlarmTag.TypeColumn);
            }
            
            /// <summary>
            /// Clears Type so IsTypeNull reports true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tablePCBasedAlarmTag.TypeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True when the row has no group key, which leaves PCBasedAlarmTagsRow null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPCBasedAlarmTags_IdNull() {
                return this.IsNull(this.tablePCBasedAlarmTag.PCBasedAlarmTags_IdColumn);
            }
            
            /// <summary>
            /// Detaches this tag from its group, so the group's GetPCBasedAlarmTagRows stops
            /// returning it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPCBasedAlarmTags_IdNull() {
                this[this.tablePCBasedAlarmTag.PCBasedAlarmTags_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells an unset Overridden_Data_Type apart from an empty one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOverridden_Data_TypeNull() {
                return this.IsNull(this.tablePCBasedAlarmTag.Overridden_Data_TypeColumn);
            }
            
            /// <summary>
            /// Afterwards the property reads "" rather than throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOverridden_Data_TypeNull() {
                this[this.tablePCBasedAlarmTag.Overridden_Data_TypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TrendTagsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the TrendTags table, fixed at construction.
            /// </summary>
            private TrendTagsDataTable tableTrendTags;
            
            /// <summary>
            /// Casts the builder's table to TrendTagsDataTable and throws InvalidCastException on a
            /// mismatch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TrendTagsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTrendTags = ((TrendTagsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unguarded int read: DBNull reaches callers as InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrendTags_Id {
                get {
                    return ((int)(this[this.tableTrendTags.TrendTags_IdColumn]));
                }
                set {
                    this[this.tableTrendTags.TrendTags_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Profile key; DBNull is rethrown as StrongTypingException naming TrendTags.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceProfile_Id {
                get {
                    try {
                        return ((int)(this[this.tableTrendTags.DeviceProfile_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceProfile_Id\' in table \'TrendTags\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrendTags.DeviceProfile_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Profile lookup via "DeviceProfile_TrendTags"; null when no profile matches, and
            /// setting it copies the profile's key into this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceProfileRow DeviceProfileRow {
                get {
                    return ((DeviceProfileRow)(this.GetParentRow(this.Table.ParentRelations["DeviceProfile_TrendTags"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DeviceProfile_TrendTags"]);
                }
            }
            
            /// <summary>
            /// Guard for DeviceProfile_Id before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceProfile_IdNull() {
                return this.IsNull(this.tableTrendTags.DeviceProfile_IdColumn);
            }
            
            /// <summary>
            /// Writing DBNull leaves DeviceProfileRow with nothing to resolve.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceProfile_IdNull() {
                this[this.tableTrendTags.DeviceProfile_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Empty array when "TrendTags_TrendTag" is absent from ChildRelations; otherwise the
            /// linked TrendTag rows, whose runtime element type must be TrendTagRow for the cast to
            /// succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TrendTagRow[] GetTrendTagRows() {
                if ((this.Table.ChildRelations["TrendTags_TrendTag"] == null)) {
                    return new TrendTagRow[0];
                }
                else {
                    return ((TrendTagRow[])(this.GetChildRows(this.Table.ChildRelations["TrendTags_TrendTag"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TrendTagRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the TrendTag table used by each accessor.
            /// </summary>
            private TrendTagDataTable tableTrendTag;
            
            /// <summary>
            /// Ties the row to a TrendTagDataTable; the cast throws if the table is of another
            /// type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TrendTagRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTrendTag = ((TrendTagDataTable)(this.Table));
            }
            
            /// <summary>
            /// Throws StrongTypingException naming TrendTag when the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomizedTagDisplayName {
                get {
                    try {
                        return ((string)(this[this.tableTrendTag.CustomizedTagDisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomizedTagDisplayName\' in table \'TrendTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrendTag.CustomizedTagDisplayNameColumn] = value;
                }
            }
            
            /// <summary>
            /// TagID read; DBNull is rethrown as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagID {
                get {
                    try {
                        return ((string)(this[this.tableTrendTag.TagIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagID\' in table \'TrendTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrendTag.TagIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Type read; DBNull is rethrown as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableTrendTag.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'TrendTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrendTag.TypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Group key for this trend tag; setting it relinks the row to whichever TrendTags row
            /// matches the new value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TrendTags_Id {
                get {
                    try {
                        return ((int)(this[this.tableTrendTag.TrendTags_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TrendTags_Id\' in table \'TrendTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrendTag.TrendTags_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Upward side of "TrendTags_TrendTag"; null when TrendTags_Id matches no group row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TrendTagsRow TrendTagsRow {
                get {
                    return ((TrendTagsRow)(this.GetParentRow(this.Table.ParentRelations["TrendTags_TrendTag"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TrendTags_TrendTag"]);
                }
            }
            
            /// <summary>
            /// Check this before reading CustomizedTagDisplayName, which throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomizedTagDisplayNameNull() {
                return this.IsNull(this.tableTrendTag.CustomizedTagDisplayNameColumn);
            }
            
            /// <summary>
            /// Clears the display name to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomizedTagDisplayNameNull() {
                this[this.tableTrendTag.CustomizedTagDisplayNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for TagID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagIDNull() {
                return this.IsNull(this.tableTrendTag.TagIDColumn);
            }

            /// <summary>
            /// Writes DBNull into TagID, after which the property throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagIDNull() {
                this[this.tableTrendTag.TagIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for Type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableTrendTag.TypeColumn);
            }
            
            /// <summary>
            /// Clears Type to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableTrendTag.TypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the tag has no group key, so TrendTagsRow is null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTrendTags_IdNull() {
                return this.IsNull(this.tableTrendTag.TrendTags_IdColumn);
            }
            
            /// <summary>
            /// Detaches the tag from its group; GetTrendTagRows on the former group then omits it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTrendTags_IdNull() {
                this[this.tableTrendTag.TrendTags_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ResetTagsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the ResetTags table, cached in the constructor.
            /// </summary>
            private ResetTagsDataTable tableResetTags;
            
            /// <summary>
            /// Casts the builder's table to ResetTagsDataTable, throwing InvalidCastException for
            /// any other type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResetTagsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableResetTags = ((ResetTagsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unguarded int read, so DBNull surfaces as InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ResetTags_Id {
                get {
                    return ((int)(this[this.tableResetTags.ResetTags_IdColumn]));
                }
                set {
                    this[this.tableResetTags.ResetTags_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Profile key; DBNull is rethrown as StrongTypingException naming ResetTags.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceProfile_Id {
                get {
                    try {
                        return ((int)(this[this.tableResetTags.DeviceProfile_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceProfile_Id\' in table \'ResetTags\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResetTags.DeviceProfile_IdColumn] = value;
                }
            }
            
            /// <summary>
            /// Resolves the profile via "DeviceProfile_ResetTags"; null when no profile row
            /// matches, and the setter copies the profile's key here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceProfileRow DeviceProfileRow {
                get {
                    return ((DeviceProfileRow)(this.GetParentRow(this.Table.ParentRelations["DeviceProfile_ResetTags"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DeviceProfile_ResetTags"]);
                }
            }
            
            /// <summary>
            /// Guard for DeviceProfile_Id.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceProfile_IdNull() {
                return this.IsNull(this.tableResetTags.DeviceProfile_IdColumn);
            }
            
            /// <summary>
            /// Unlinks this group from its profile.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceProfile_IdNull() {
                this[this.tableResetTags.DeviceProfile_IdColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Empty array when "ResetTags_ResetTag" is missing from ChildRelations; otherwise the
            /// linked rows cast to ResetTagRow[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResetTagRow[] GetResetTagRows() {
                if ((this.Table.ChildRelations["ResetTags_ResetTag"] == null)) {
                    return new ResetTagRow[0];
                }
                else {
                    return ((ResetTagRow[])(this.GetChildRows(this.Table.ChildRelations["ResetTags_ResetTag"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ResetTagRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the ResetTag table, set when the row is built.
            /// </summary>
            private ResetTagDataTable tableResetTag;
            
            /// <summary>
            /// The cast fails with InvalidCastException unless the builder's table is a
            /// ResetTagDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResetTagRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableResetTag = ((ResetTagDataTable)(this.Table));
            }
            
            /// <summary>
            /// Throws StrongTypingException naming ResetTag when the display name cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomizedTagDisplayName {
                get {
                    try {
                        return ((string)(this[this.tableResetTag.CustomizedTagDisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomizedTagDisplayName\' in table \'ResetTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResetTag.CustomizedTagDisplayNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Command read with the cast-and-rethrow guard, so DBNull becomes
            /// StrongTypingException and there is no empty fallback.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Command {
                get {
                    try {
                        return ((string)(this[this.tableResetTag.CommandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Command\' in table \'ResetTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResetTag.CommandColumn] = value;
                }
            }
            
            /// <summary>
            /// TagID throws StrongTypingException on DBNull; the setter stores the value unchecked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagID {
                get {
                    try {
                        return ((string)(this[this.tableResetTag.TagIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagID\' in table \'ResetTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResetTag.TagIDColumn] = value;
                }
            }

            /// <summary>
            /// Type read; a DBNull cell is rethrown as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableResetTag.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'ResetTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResetTag.TypeColumn] = value;
                }
            }

            /// <summary>
            /// Returns "" for DBNull, so IsOverridden_Data_TypeNull is what separates unset from
            /// empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Overridden_Data_Type {
                get {
                    if (this.IsOverridden_Data_TypeNull()) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableResetTag.Overridden_Data_TypeColumn]));
                    }
                }
                set {
                    this[this.tableResetTag.Overridden_Data_TypeColumn] = value;
                }
            }

            /// <summary>
            /// True when the display name is DBNull, the case in which CustomizedTagDisplayName
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomizedTagDisplayNameNull() {
                return this.IsNull(this.tableResetTag.CustomizedTagDisplayNameColumn);
            }

            /// <summary>
            /// Tells an unset Overridden_Data_Type apart from a stored empty string, which the
            /// property reports identically.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOverridden_Data_TypeNull() {
                return this.IsNull(this.tableResetTag.Overridden_Data_TypeColumn);
            }
        }
    }
}

#pragma warning restore 1591
