namespace ProfileEditor.Data.Legacy {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ProjectsV10 : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CustomTagRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short EngUnits {
                get {
                    try {
                        return ((short)(this[this.tableCustomTag.EngUnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EngUnits\' in table \'CustomTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomTag.EngUnitsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IECTagName {
                get {
                    try {
                        return ((string)(this[this.tableCustomTag.IECTagNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IECTagName\' in table \'CustomTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomTag.IECTagNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Priority {
                get {
                    try {
                        return ((int)(this[this.tableCustomTag.PriorityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Priority\' in table \'CustomTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomTag.PriorityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShortName {
                get {
                    try {
                        return ((string)(this[this.tableCustomTag.ShortNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShortName\' in table \'CustomTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomTag.ShortNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagName {
                get {
                    return ((string)(this[this.tableCustomTag.TagNameColumn]));
                }
                set {
                    this[this.tableCustomTag.TagNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomTags_Id {
                get {
                    return ((int)(this[this.tableCustomTag.CustomTags_IdColumn]));
                }
                set {
                    this[this.tableCustomTag.CustomTags_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagID {
                get {
                    return ((string)(this[this.tableCustomTag.TagIDColumn]));
                }
                set {
                    this[this.tableCustomTag.TagIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Eng_TagDisplayName {
                get {
                    try {
                        return ((string)(this[this.tableCustomTag.Eng_TagDisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Eng_TagDisplayName\' in table \'CustomTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomTag.Eng_TagDisplayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Eng_TagDescription {
                get {
                    try {
                        return ((string)(this[this.tableCustomTag.Eng_TagDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Eng_TagDescription\' in table \'CustomTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomTag.Eng_TagDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IgnoreConv {
                get {
                    return ((bool)(this[this.tableCustomTag.IgnoreConvColumn]));
                }
                set {
                    this[this.tableCustomTag.IgnoreConvColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RTMetadataField1 {
                get {
                    return ((int)(this[this.tableCustomTag.RTMetadataField1Column]));
                }
                set {
                    this[this.tableCustomTag.RTMetadataField1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RTMetadataField2 {
                get {
                    return ((int)(this[this.tableCustomTag.RTMetadataField2Column]));
                }
                set {
                    this[this.tableCustomTag.RTMetadataField2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RTMetadataField3 {
                get {
                    return ((int)(this[this.tableCustomTag.RTMetadataField3Column]));
                }
                set {
                    this[this.tableCustomTag.RTMetadataField3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RTMetadataField4 {
                get {
                    return ((int)(this[this.tableCustomTag.RTMetadataField4Column]));
                }
                set {
                    this[this.tableCustomTag.RTMetadataField4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RTMetadataField5 {
                get {
                    return ((int)(this[this.tableCustomTag.RTMetadataField5Column]));
                }
                set {
                    this[this.tableCustomTag.RTMetadataField5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RTMetadataField6 {
                get {
                    return ((int)(this[this.tableCustomTag.RTMetadataField6Column]));
                }
                set {
                    this[this.tableCustomTag.RTMetadataField6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RTMetadataField7 {
                get {
                    return ((int)(this[this.tableCustomTag.RTMetadataField7Column]));
                }
                set {
                    this[this.tableCustomTag.RTMetadataField7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OBMetadataField1 {
                get {
                    return ((int)(this[this.tableCustomTag.OBMetadataField1Column]));
                }
                set {
                    this[this.tableCustomTag.OBMetadataField1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OBMetadataField2 {
                get {
                    return ((int)(this[this.tableCustomTag.OBMetadataField2Column]));
                }
                set {
                    this[this.tableCustomTag.OBMetadataField2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OBMetadataField3 {
                get {
                    return ((int)(this[this.tableCustomTag.OBMetadataField3Column]));
                }
                set {
                    this[this.tableCustomTag.OBMetadataField3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OBMetadataField4 {
                get {
                    return ((int)(this[this.tableCustomTag.OBMetadataField4Column]));
                }
                set {
                    this[this.tableCustomTag.OBMetadataField4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OBMetadataField5 {
                get {
                    return ((int)(this[this.tableCustomTag.OBMetadataField5Column]));
                }
                set {
                    this[this.tableCustomTag.OBMetadataField5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OBMetadataField6 {
                get {
                    return ((int)(this[this.tableCustomTag.OBMetadataField6Column]));
                }
                set {
                    this[this.tableCustomTag.OBMetadataField6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string On_String {
                get {
                    if ((this.IsOn_StringNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableCustomTag.On_StringColumn]));
                    }
                }
                set {
                    this[this.tableCustomTag.On_StringColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Off_String {
                get {
                    if ((this.IsOff_StringNull() == true)) {
                        return string.Empty;
                    }
                    else {
                        return ((string)(this[this.tableCustomTag.Off_StringColumn]));
                    }
                }
                set {
                    this[this.tableCustomTag.Off_StringColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    return ((string)(this[this.tableCustomTag.TypeColumn]));
                }
                set {
                    this[this.tableCustomTag.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomTagsRow CustomTagsRow {
                get {
                    return ((CustomTagsRow)(this.GetParentRow(this.Table.ParentRelations["FK_CustomTags_CustomTag"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_CustomTags_CustomTag"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagDisplayNameNull() {
                return this.IsNull(this.tableCustomTag.TagDisplayNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagDisplayNameNull() {
                this[this.tableCustomTag.TagDisplayNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCitectFormatNull() {
                return this.IsNull(this.tableCustomTag.CitectFormatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCitectFormatNull() {
                this[this.tableCustomTag.CitectFormatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataTypeNull() {
                return this.IsNull(this.tableCustomTag.DataTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataTypeNull() {
                this[this.tableCustomTag.DataTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagDescriptionNull() {
                return this.IsNull(this.tableCustomTag.TagDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagDescriptionNull() {
                this[this.tableCustomTag.TagDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEngUnitsNull() {
                return this.IsNull(this.tableCustomTag.EngUnitsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEngUnitsNull() {
                this[this.tableCustomTag.EngUnitsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIECTagNameNull() {
                return this.IsNull(this.tableCustomTag.IECTagNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIECTagNameNull() {
                this[this.tableCustomTag.IECTagNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriorityNull() {
                return this.IsNull(this.tableCustomTag.PriorityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriorityNull() {
                this[this.tableCustomTag.PriorityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShortNameNull() {
                return this.IsNull(this.tableCustomTag.ShortNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShortNameNull() {
                this[this.tableCustomTag.ShortNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEng_TagDisplayNameNull() {
                return this.IsNull(this.tableCustomTag.Eng_TagDisplayNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEng_TagDisplayNameNull() {
                this[this.tableCustomTag.Eng_TagDisplayNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEng_TagDescriptionNull() {
                return this.IsNull(this.tableCustomTag.Eng_TagDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEng_TagDescriptionNull() {
                this[this.tableCustomTag.Eng_TagDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOn_StringNull() {
                return this.IsNull(this.tableCustomTag.On_StringColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOn_StringNull() {
                this[this.tableCustomTag.On_StringColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOff_StringNull() {
                return this.IsNull(this.tableCustomTag.Off_StringColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOff_StringNull() {
                this[this.tableCustomTag.Off_StringColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CustomUnitsRow : global::System.Data.DataRow {
            
            private CustomUnitsDataTable tableCustomUnits;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomUnitsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustomUnits = ((CustomUnitsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Project_Id {
                get {
                    try {
                        return ((int)(this[this.tableCustomUnits.Project_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Project_Id\' in table \'CustomUnits\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomUnits.Project_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomUnits_Id {
                get {
                    return ((int)(this[this.tableCustomUnits.CustomUnits_IdColumn]));
                }
                set {
                    this[this.tableCustomUnits.CustomUnits_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectRow ProjectRow {
                get {
                    return ((ProjectRow)(this.GetParentRow(this.Table.ParentRelations["FK_Project_CustomUnits"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Project_CustomUnits"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProject_IdNull() {
                return this.IsNull(this.tableCustomUnits.Project_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProject_IdNull() {
                this[this.tableCustomUnits.Project_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomUnitRow[] GetCustomUnitRows() {
                if ((this.Table.ChildRelations["FK_CustomUnits_CustomUnit"] == null)) {
                    return new CustomUnitRow[0];
                }
                else {
                    return ((CustomUnitRow[])(base.GetChildRows(this.Table.ChildRelations["FK_CustomUnits_CustomUnit"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CustomUnitRow : global::System.Data.DataRow {
            
            private CustomUnitDataTable tableCustomUnit;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomUnitRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustomUnit = ((CustomUnitDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Id {
                get {
                    return ((short)(this[this.tableCustomUnit.IdColumn]));
                }
                set {
                    this[this.tableCustomUnit.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short BaseUnitId {
                get {
                    return ((short)(this[this.tableCustomUnit.BaseUnitIdColumn]));
                }
                set {
                    this[this.tableCustomUnit.BaseUnitIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableCustomUnit.NameColumn]));
                }
                set {
                    this[this.tableCustomUnit.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DisplayName {
                get {
                    return ((string)(this[this.tableCustomUnit.DisplayNameColumn]));
                }
                set {
                    this[this.tableCustomUnit.DisplayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Multiplier {
                get {
                    return ((double)(this[this.tableCustomUnit.MultiplierColumn]));
                }
                set {
                    this[this.tableCustomUnit.MultiplierColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Offset {
                get {
                    try {
                        return ((double)(this[this.tableCustomUnit.OffsetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Offset\' in table \'CustomUnit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomUnit.OffsetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomUnits_Id {
                get {
                    return ((int)(this[this.tableCustomUnit.CustomUnits_IdColumn]));
                }
                set {
                    this[this.tableCustomUnit.CustomUnits_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomUnitsRow CustomUnitsRow {
                get {
                    return ((CustomUnitsRow)(this.GetParentRow(this.Table.ParentRelations["FK_CustomUnits_CustomUnit"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_CustomUnits_CustomUnit"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOffsetNull() {
                return this.IsNull(this.tableCustomUnit.OffsetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOffsetNull() {
                this[this.tableCustomUnit.OffsetColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UnitTemplateRow : global::System.Data.DataRow {
            
            private UnitTemplateDataTable tableUnitTemplate;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnitTemplateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUnitTemplate = ((UnitTemplateDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Project_Id {
                get {
                    try {
                        return ((int)(this[this.tableUnitTemplate.Project_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Project_Id\' in table \'UnitTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnitTemplate.Project_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UnitTemplate_Id {
                get {
                    try {
                        return ((int)(this[this.tableUnitTemplate.UnitTemplate_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitTemplate_Id\' in table \'UnitTemplate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnitTemplate.UnitTemplate_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectRow ProjectRow {
                get {
                    return ((ProjectRow)(this.GetParentRow(this.Table.ParentRelations["FK_Project_UnitTempate"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Project_UnitTempate"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProject_IdNull() {
                return this.IsNull(this.tableUnitTemplate.Project_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProject_IdNull() {
                this[this.tableUnitTemplate.Project_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitTemplate_IdNull() {
                return this.IsNull(this.tableUnitTemplate.UnitTemplate_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitTemplate_IdNull() {
                this[this.tableUnitTemplate.UnitTemplate_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitTemplateUnitRow[] GetUnitTemplateUnitRows() {
                if ((this.Table.ChildRelations["FK_UnitTemplate_UnitTemplateUnit"] == null)) {
                    return new UnitTemplateUnitRow[0];
                }
                else {
                    return ((UnitTemplateUnitRow[])(base.GetChildRows(this.Table.ChildRelations["FK_UnitTemplate_UnitTemplateUnit"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UnitTemplateUnitRow : global::System.Data.DataRow {
            
            private UnitTemplateUnitDataTable tableUnitTemplateUnit;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UnitTemplateUnitRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUnitTemplateUnit = ((UnitTemplateUnitDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short BaseUnitId {
                get {
                    return ((short)(this[this.tableUnitTemplateUnit.BaseUnitIdColumn]));
                }
                set {
                    this[this.tableUnitTemplateUnit.BaseUnitIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short SelectedUnitId {
                get {
                    try {
                        return ((short)(this[this.tableUnitTemplateUnit.SelectedUnitIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SelectedUnitId\' in table \'UnitTemplateUnit\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUnitTemplateUnit.SelectedUnitIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UnitTemplate_Id {
                get {
                    return ((int)(this[this.tableUnitTemplateUnit.UnitTemplate_IdColumn]));
                }
                set {
                    this[this.tableUnitTemplateUnit.UnitTemplate_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitTemplateRow UnitTemplateRow {
                get {
                    return ((UnitTemplateRow)(this.GetParentRow(this.Table.ParentRelations["FK_UnitTemplate_UnitTemplateUnit"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_UnitTemplate_UnitTemplateUnit"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSelectedUnitIdNull() {
                return this.IsNull(this.tableUnitTemplateUnit.SelectedUnitIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSelectedUnitIdNull() {
                this[this.tableUnitTemplateUnit.SelectedUnitIdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProjectRowChangeEvent : global::System.EventArgs {
            
            private ProjectRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectRowChangeEvent(ProjectRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DeviceProfilesRowChangeEvent : global::System.EventArgs {
            
            private DeviceProfilesRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceProfilesRowChangeEvent(DeviceProfilesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceProfilesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DeviceProfileRowChangeEvent : global::System.EventArgs {
            
            private DeviceProfileRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceProfileRowChangeEvent(DeviceProfileRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceProfileRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RealTimeTagsRowChangeEvent : global::System.EventArgs {
            
            private RealTimeTagsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RealTimeTagsRowChangeEvent(RealTimeTagsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RealTimeTagsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RealTimeTagRowChangeEvent : global::System.EventArgs {
            
            private RealTimeTagRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RealTimeTagRowChangeEvent(RealTimeTagRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RealTimeTagRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class OnBoardAlarmTagsRowChangeEvent : global::System.EventArgs {
            
            private OnBoardAlarmTagsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnBoardAlarmTagsRowChangeEvent(OnBoardAlarmTagsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnBoardAlarmTagsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class OnBoardAlarmTagRowChangeEvent : global::System.EventArgs {
            
            private OnBoardAlarmTagRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnBoardAlarmTagRowChangeEvent(OnBoardAlarmTagRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnBoardAlarmTagRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ControlTagsRowChangeEvent : global::System.EventArgs {
            
            private ControlTagsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlTagsRowChangeEvent(ControlTagsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        }
    }
}
