namespace ProfileEditor.Data.Legacy {
    using System;
    
    
    public partial class DeviceTypesV10 : global::System.Data.DataSet {
        public partial class OnBoardAlarmTagRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableOnBoardAlarmTag.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnBoardAlarmTags_IdNull() {
                return this.IsNull(this.tableOnBoardAlarmTag.OnBoardAlarmTags_IdColumn);
            }
            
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
            private ControlTagsDataTable tableControlTags;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ControlTagsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableControlTags = ((ControlTagsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ControlTags_Id {
                get {
                    return ((int)(this[this.tableControlTags.ControlTags_IdColumn]));
                }
                set {
                    this[this.tableControlTags.ControlTags_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceType_Id {
                get {
                    try {
                        return ((int)(this[this.tableControlTags.DeviceType_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceType_Id\' in table \'ControlTags\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlTags.DeviceType_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceTypeRow DeviceTypeRow {
                get {
                    return ((DeviceTypeRow)(this.GetParentRow(this.Table.ParentRelations["DeviceType_ControlTags"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DeviceType_ControlTags"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceType_IdNull() {
                return this.IsNull(this.tableControlTags.DeviceType_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceType_IdNull() {
                this[this.tableControlTags.DeviceType_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlTagRow[] GetControlTagRows() {
                if ((this.Table.ChildRelations["ControlTags_ControlTag"] == null)) {
                    return new ControlTagRow[0];
                }
                else {
                    return ((ControlTagRow[])(base.GetChildRows(this.Table.ChildRelations["ControlTags_ControlTag"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ControlTagRow : global::System.Data.DataRow {
            private ControlTagDataTable tableControlTag;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ControlTagRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableControlTag = ((ControlTagDataTable)(this.Table));
            }
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OffCommand {
                get {
                    try {
                        return ((string)(this[this.tableControlTag.OffCommandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OffCommand\' in table \'ControlTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlTag.OffCommandColumn] = value;
                }
            }
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlTagsRow ControlTagsRow {
                get {
                    return ((ControlTagsRow)(this.GetParentRow(this.Table.ParentRelations["ControlTags_ControlTag"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ControlTags_ControlTag"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnCommandNull() {
                return this.IsNull(this.tableControlTag.OnCommandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnCommandNull() {
                this[this.tableControlTag.OnCommandColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOffCommandNull() {
                return this.IsNull(this.tableControlTag.OffCommandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOffCommandNull() {
                this[this.tableControlTag.OffCommandColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagIDNull() {
                return this.IsNull(this.tableControlTag.TagIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagIDNull() {
                this[this.tableControlTag.TagIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableControlTag.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableControlTag.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsControlTags_IdNull() {
                return this.IsNull(this.tableControlTag.ControlTags_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetControlTags_IdNull() {
                this[this.tableControlTag.ControlTags_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNormallyClosedNull() {
                return this.IsNull(this.tableControlTag.NormallyClosedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNormallyClosedNull() {
                this[this.tableControlTag.NormallyClosedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOverridden_Data_TypeNull() {
                return this.IsNull(this.tableControlTag.Overridden_Data_TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOverridden_Data_TypeNull() {
                this[this.tableControlTag.Overridden_Data_TypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ResetTagsRow : global::System.Data.DataRow {
            private ResetTagsDataTable tableResetTags;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResetTagsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableResetTags = ((ResetTagsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ResetTags_Id {
                get {
                    return ((int)(this[this.tableResetTags.ResetTags_IdColumn]));
                }
                set {
                    this[this.tableResetTags.ResetTags_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceType_Id {
                get {
                    try {
                        return ((int)(this[this.tableResetTags.DeviceType_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceType_Id\' in table \'ResetTags\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResetTags.DeviceType_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceTypeRow DeviceTypeRow {
                get {
                    return ((DeviceTypeRow)(this.GetParentRow(this.Table.ParentRelations["DeviceType_ResetTags"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DeviceType_ResetTags"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceType_IdNull() {
                return this.IsNull(this.tableResetTags.DeviceType_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceType_IdNull() {
                this[this.tableResetTags.DeviceType_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResetTagRow[] GetResetTagRows() {
                if ((this.Table.ChildRelations["ResetTags_ResetTag"] == null)) {
                    return new ResetTagRow[0];
                }
                else {
                    return ((ResetTagRow[])(base.GetChildRows(this.Table.ChildRelations["ResetTags_ResetTag"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ResetTagRow : global::System.Data.DataRow {
            private ResetTagDataTable tableResetTag;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ResetTagRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableResetTag = ((ResetTagDataTable)(this.Table));
            }
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ResetTags_Id {
                get {
                    try {
                        return ((int)(this[this.tableResetTag.ResetTags_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResetTags_Id\' in table \'ResetTag\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResetTag.ResetTags_IdColumn] = value;
                }
            }
            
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResetTagsRow ResetTagsRow {
                get {
                    return ((ResetTagsRow)(this.GetParentRow(this.Table.ParentRelations["ResetTags_ResetTag"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["ResetTags_ResetTag"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommandNull() {
                return this.IsNull(this.tableResetTag.CommandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommandNull() {
                this[this.tableResetTag.CommandColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTagIDNull() {
                return this.IsNull(this.tableResetTag.TagIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTagIDNull() {
                this[this.tableResetTag.TagIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.tableResetTag.TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.tableResetTag.TypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResetTags_IdNull() {
                return this.IsNull(this.tableResetTag.ResetTags_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResetTags_IdNull() {
                this[this.tableResetTag.ResetTags_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOverridden_Data_TypeNull() {
                return this.IsNull(this.tableResetTag.Overridden_Data_TypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOverridden_Data_TypeNull() {
                this[this.tableResetTag.Overridden_Data_TypeColumn] = global::System.Convert.DBNull;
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
            public int DeviceType_Id {
                get {
                    try {
                        return ((int)(this[this.tableVersion.DeviceType_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceType_Id\' in table \'Version\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVersion.DeviceType_IdColumn] = value;
                }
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
            public DeviceTypeRow DeviceTypeRow {
                get {
                    return ((DeviceTypeRow)(this.GetParentRow(this.Table.ParentRelations["DeviceType_Version"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DeviceType_Version"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceType_IdNull() {
                return this.IsNull(this.tableVersion.DeviceType_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceType_IdNull() {
                this[this.tableVersion.DeviceType_IdColumn] = global::System.Convert.DBNull;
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
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class InvalidGroupsRow : global::System.Data.DataRow {
            private InvalidGroupsDataTable tableInvalidGroups;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvalidGroupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInvalidGroups = ((InvalidGroupsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InvalidGroups_Id {
                get {
                    return ((int)(this[this.tableInvalidGroups.InvalidGroups_IdColumn]));
                }
                set {
                    this[this.tableInvalidGroups.InvalidGroups_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceTypeRow DeviceTypeRow {
                get {
                    return ((DeviceTypeRow)(this.GetParentRow(this.Table.ParentRelations["DeviceType_InvalidGroups"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DeviceType_InvalidGroups"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupRow[] GetGroupRows() {
                if ((this.Table.ChildRelations["FK_InvalidGroups_Group"] == null)) {
                    return new GroupRow[0];
                }
                else {
                    return ((GroupRow[])(base.GetChildRows(this.Table.ChildRelations["FK_InvalidGroups_Group"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GroupRow : global::System.Data.DataRow {
            private GroupDataTable tableGroup;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGroup = ((GroupDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Group_Id {
                get {
                    return ((int)(this[this.tableGroup.Group_IdColumn]));
                }
                set {
                    this[this.tableGroup.Group_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InvalidGroups_Id {
                get {
                    return ((int)(this[this.tableGroup.InvalidGroups_IdColumn]));
                }
                set {
                    this[this.tableGroup.InvalidGroups_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvalidGroupsRow InvalidGroupsRow {
                get {
                    return ((InvalidGroupsRow)(this.GetParentRow(this.Table.ParentRelations["FK_InvalidGroups_Group"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_InvalidGroups_Group"]);
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DeviceTypeRowChangeEvent : global::System.EventArgs {
            
            private DeviceTypeRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceTypeRowChangeEvent(DeviceTypeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DeviceTypeRow Row {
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
        public class ControlTagsRowChangeEvent : global::System.EventArgs {
            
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ControlTagRowChangeEvent : global::System.EventArgs {
            
            private ControlTagRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlTagRowChangeEvent(ControlTagRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlTagRow Row {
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
        public class ResetTagsRowChangeEvent : global::System.EventArgs {
            
            private ResetTagsRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResetTagsRowChangeEvent(ResetTagsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResetTagsRow Row {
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
        public class ResetTagRowChangeEvent : global::System.EventArgs {
            
            private ResetTagRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResetTagRowChangeEvent(ResetTagRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResetTagRow Row {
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
        public class GroupRowChangeEvent : global::System.EventArgs {
            
            private GroupRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupRowChangeEvent(GroupRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GroupRow Row {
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
        
        public delegate void GroupRowChangeEventHandler(object sender, GroupRowChangeEvent e);
    }
}

#pragma warning restore 1591
