namespace ProfileEditor.Data.Legacy {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ProjectsV10 : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CustomTagRow : global::System.Data.DataRow {
            private CustomTagDataTable tableCustomTag;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomTagRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustomTag = ((CustomTagDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagDisplayName {
                get {
                    try {
                        return ((string)(this[this.tableCustomTag.TagDisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagDisplayName\' in table \'CustomTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomTag.TagDisplayNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CitectFormat {
                get {
                    try {
                        return ((string)(this[this.tableCustomTag.CitectFormatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CitectFormat\' in table \'CustomTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomTag.CitectFormatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataType {
                get {
                    try {
                        return ((string)(this[this.tableCustomTag.DataTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataType\' in table \'CustomTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomTag.DataTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TagDescription {
                get {
                    try {
                        return ((string)(this[this.tableCustomTag.TagDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TagDescription\' in table \'CustomTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomTag.TagDescriptionColumn] = value;
                }
            }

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
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProjectRow : global::System.Data.DataRow {

            private ProjectDataTable tableProject;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProjectRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProject = ((ProjectDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjectName {
                get {
                    try {
                        return ((string)(this[this.tableProject.ProjectNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjectName\' in table \'Project\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProject.ProjectNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjectDisplayName {
                get {
                    try {
                        return ((string)(this[this.tableProject.ProjectDisplayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjectDisplayName\' in table \'Project\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProject.ProjectDisplayNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjectDescription {
                get {
                    try {
                        return ((string)(this[this.tableProject.ProjectDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProjectDescription\' in table \'Project\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProject.ProjectDescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Locked {
                get {
                    try {
                        return ((bool)(this[this.tableProject.LockedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Locked\' in table \'Project\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProject.LockedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnitTemplateName {
                get {
                    try {
                        return ((string)(this[this.tableProject.UnitTemplateNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitTemplateName\' in table \'Project\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProject.UnitTemplateNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Project_Id {
                get {
                    return ((int)(this[this.tableProject.Project_IdColumn]));
                }
                set {
                    this[this.tableProject.Project_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProjectNameNull() {
                return this.IsNull(this.tableProject.ProjectNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProjectNameNull() {
                this[this.tableProject.ProjectNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProjectDisplayNameNull() {
                return this.IsNull(this.tableProject.ProjectDisplayNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProjectDisplayNameNull() {
                this[this.tableProject.ProjectDisplayNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProjectDescriptionNull() {
                return this.IsNull(this.tableProject.ProjectDescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProjectDescriptionNull() {
                this[this.tableProject.ProjectDescriptionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLockedNull() {
                return this.IsNull(this.tableProject.LockedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLockedNull() {
                this[this.tableProject.LockedColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitTemplateNameNull() {
                return this.IsNull(this.tableProject.UnitTemplateNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitTemplateNameNull() {
                this[this.tableProject.UnitTemplateNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceProfilesRow[] GetDeviceProfilesRows() {
                if ((this.Table.ChildRelations["Project_DeviceProfiles"] == null)) {
                    return new DeviceProfilesRow[0];
                }
                else {
                    return ((DeviceProfilesRow[])(base.GetChildRows(this.Table.ChildRelations["Project_DeviceProfiles"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VersionRow[] GetVersionRows() {
                if ((this.Table.ChildRelations["Project_Version"] == null)) {
                    return new VersionRow[0];
                }
                else {
                    return ((VersionRow[])(base.GetChildRows(this.Table.ChildRelations["Project_Version"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomTagsRow[] GetCustomTagsRows() {
                if ((this.Table.ChildRelations["FK_Project_CustomTags"] == null)) {
                    return new CustomTagsRow[0];
                }
                else {
                    return ((CustomTagsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Project_CustomTags"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomUnitsRow[] GetCustomUnitsRows() {
                if ((this.Table.ChildRelations["FK_Project_CustomUnits"] == null)) {
                    return new CustomUnitsRow[0];
                }
                else {
                    return ((CustomUnitsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Project_CustomUnits"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UnitTemplateRow[] GetUnitTemplateRows() {
                if ((this.Table.ChildRelations["FK_Project_UnitTempate"] == null)) {
                    return new UnitTemplateRow[0];
                }
                else {
                    return ((UnitTemplateRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Project_UnitTempate"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DeviceProfilesRow : global::System.Data.DataRow {

            private DeviceProfilesDataTable tableDeviceProfiles;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DeviceProfilesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDeviceProfiles = ((DeviceProfilesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceProfiles_Id {
                get {
                    return ((int)(this[this.tableDeviceProfiles.DeviceProfiles_IdColumn]));
                }
                set {
                    this[this.tableDeviceProfiles.DeviceProfiles_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Project_Id {
                get {
                    try {
                        return ((int)(this[this.tableDeviceProfiles.Project_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Project_Id\' in table \'DeviceProfiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDeviceProfiles.Project_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectRow ProjectRow {
                get {
                    return ((ProjectRow)(this.GetParentRow(this.Table.ParentRelations["Project_DeviceProfiles"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Project_DeviceProfiles"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProject_IdNull() {
                return this.IsNull(this.tableDeviceProfiles.Project_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProject_IdNull() {
                this[this.tableDeviceProfiles.Project_IdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceProfileRow[] GetDeviceProfileRows() {
                if ((this.Table.ChildRelations["DeviceProfiles_DeviceProfile"] == null)) {
                    return new DeviceProfileRow[0];
                }
                else {
                    return ((DeviceProfileRow[])(base.GetChildRows(this.Table.ChildRelations["DeviceProfiles_DeviceProfile"])));
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FunctionalBlocksRow : global::System.Data.DataRow {

            private FunctionalBlocksDataTable tableFunctionalBlocks;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FunctionalBlocksRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFunctionalBlocks = ((FunctionalBlocksDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FunctionalBlockRow : global::System.Data.DataRow {

            private FunctionalBlockDataTable tableFunctionalBlock;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FunctionalBlockRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFunctionalBlock = ((FunctionalBlockDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FunctionalBlockTagsRow : global::System.Data.DataRow {

            private FunctionalBlockTagsDataTable tableFunctionalBlockTags;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FunctionalBlockTagsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFunctionalBlockTags = ((FunctionalBlockTagsDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FunctionalBlockTagRow : global::System.Data.DataRow {

            private FunctionalBlockTagDataTable tableFunctionalBlockTag;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FunctionalBlockTagRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFunctionalBlockTag = ((FunctionalBlockTagDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RegisterRow : global::System.Data.DataRow {

            private RegisterDataTable tableRegister;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RegisterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRegister = ((RegisterDataTable)(this.Table));
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ProfileVersionRow : global::System.Data.DataRow {

            private ProfileVersionDataTable tableProfileVersion;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProfileVersionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProfileVersion = ((ProfileVersionDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductVersion {
                get {
                    try {
                        return ((string)(this[this.tableProfileVersion.ProductVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductVersion\' in table \'ProfileVersion\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProfileVersion.ProductVersionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FileVersion {
                get {
                    try {
                        return ((string)(this[this.tableProfileVersion.FileVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FileVersion\' in table \'ProfileVersion\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProfileVersion.FileVersionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceProfile_Id {
                get {
                    try {
                        return ((int)(this[this.tableProfileVersion.DeviceProfile_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceProfile_Id\' in table \'ProfileVersion\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProfileVersion.DeviceProfile_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceProfileRow DeviceProfileRow {
                get {
                    return ((DeviceProfileRow)(this.GetParentRow(this.Table.ParentRelations["DeviceProfile_ProfileVersion"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DeviceProfile_ProfileVersion"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductVersionNull() {
                return this.IsNull(this.tableProfileVersion.ProductVersionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductVersionNull() {
                this[this.tableProfileVersion.ProductVersionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFileVersionNull() {
                return this.IsNull(this.tableProfileVersion.FileVersionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFileVersionNull() {
                this[this.tableProfileVersion.FileVersionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceProfile_IdNull() {
                return this.IsNull(this.tableProfileVersion.DeviceProfile_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceProfile_IdNull() {
                this[this.tableProfileVersion.DeviceProfile_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class VersionRow : global::System.Data.DataRow {

            private VersionDataTable tableVersion;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VersionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVersion = ((VersionDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductVersion {
                get {
                    try {
                        return ((string)(this[this.tableVersion.ProductVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductVersion\' in table \'Version\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVersion.ProductVersionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FileVersion {
                get {
                    try {
                        return ((string)(this[this.tableVersion.FileVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FileVersion\' in table \'Version\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVersion.FileVersionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Project_Id {
                get {
                    try {
                        return ((int)(this[this.tableVersion.Project_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Project_Id\' in table \'Version\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVersion.Project_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectRow ProjectRow {
                get {
                    return ((ProjectRow)(this.GetParentRow(this.Table.ParentRelations["Project_Version"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Project_Version"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductVersionNull() {
                return this.IsNull(this.tableVersion.ProductVersionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductVersionNull() {
                this[this.tableVersion.ProductVersionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFileVersionNull() {
                return this.IsNull(this.tableVersion.FileVersionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFileVersionNull() {
                this[this.tableVersion.FileVersionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProject_IdNull() {
                return this.IsNull(this.tableVersion.Project_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProject_IdNull() {
                this[this.tableVersion.Project_IdColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CustomTagsRow : global::System.Data.DataRow {

            private CustomTagsDataTable tableCustomTags;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomTagsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustomTags = ((CustomTagsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomTags_Id {
                get {
                    return ((int)(this[this.tableCustomTags.CustomTags_IdColumn]));
                }
                set {
                    this[this.tableCustomTags.CustomTags_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Project_Id {
                get {
                    try {
                        return ((int)(this[this.tableCustomTags.Project_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Project_Id\' in table \'CustomTags\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCustomTags.Project_IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectRow ProjectRow {
                get {
                    return ((ProjectRow)(this.GetParentRow(this.Table.ParentRelations["FK_Project_CustomTags"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Project_CustomTags"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProject_IdNull() {
                return this.IsNull(this.tableCustomTags.Project_IdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProject_IdNull() {
                this[this.tableCustomTags.Project_IdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomTagRow[] GetCustomTagRows() {
                if ((this.Table.ChildRelations["FK_CustomTags_CustomTag"] == null)) {
                    return new CustomTagRow[0];
                }
                else {
                    return ((CustomTagRow[])(base.GetChildRows(this.Table.ChildRelations["FK_CustomTags_CustomTag"])));
                }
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlTagsRow Row {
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
    }
}
