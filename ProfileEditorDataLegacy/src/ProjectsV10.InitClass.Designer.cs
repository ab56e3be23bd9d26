#pragma warning disable 1591

namespace ProfileEditor.Data.Legacy {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ProjectsV10 : global::System.Data.DataSet {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "Projects";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/Projects.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableProject = new ProjectDataTable();
            base.Tables.Add(this.tableProject);
            this.tableDeviceProfiles = new DeviceProfilesDataTable();
            base.Tables.Add(this.tableDeviceProfiles);
            this.tableDeviceProfile = new DeviceProfileDataTable();
            base.Tables.Add(this.tableDeviceProfile);
            this.tableRealTimeTags = new RealTimeTagsDataTable();
            base.Tables.Add(this.tableRealTimeTags);
            this.tableRealTimeTag = new RealTimeTagDataTable();
            base.Tables.Add(this.tableRealTimeTag);
            this.tableOnBoardAlarmTags = new OnBoardAlarmTagsDataTable();
            base.Tables.Add(this.tableOnBoardAlarmTags);
            this.tableOnBoardAlarmTag = new OnBoardAlarmTagDataTable();
            base.Tables.Add(this.tableOnBoardAlarmTag);
            this.tableControlTags = new ControlTagsDataTable();
            base.Tables.Add(this.tableControlTags);
            this.tableControlTag = new ControlTagDataTable();
            base.Tables.Add(this.tableControlTag);
            this.tablePCBasedAlarmTags = new PCBasedAlarmTagsDataTable();
            base.Tables.Add(this.tablePCBasedAlarmTags);
            this.tablePCBasedAlarmTag = new PCBasedAlarmTagDataTable();
            base.Tables.Add(this.tablePCBasedAlarmTag);
            this.tableTrendTags = new TrendTagsDataTable();
            base.Tables.Add(this.tableTrendTags);
            this.tableTrendTag = new TrendTagDataTable();
            base.Tables.Add(this.tableTrendTag);
            this.tableResetTags = new ResetTagsDataTable();
            base.Tables.Add(this.tableResetTags);
            this.tableResetTag = new ResetTagDataTable();
            base.Tables.Add(this.tableResetTag);
            this.tableFunctionalBlocks = new FunctionalBlocksDataTable();
            base.Tables.Add(this.tableFunctionalBlocks);
            this.tableFunctionalBlock = new FunctionalBlockDataTable();
            base.Tables.Add(this.tableFunctionalBlock);
            this.tableFunctionalBlockTags = new FunctionalBlockTagsDataTable();
            base.Tables.Add(this.tableFunctionalBlockTags);
            this.tableFunctionalBlockTag = new FunctionalBlockTagDataTable();
            base.Tables.Add(this.tableFunctionalBlockTag);
            this.tableRegister = new RegisterDataTable();
            base.Tables.Add(this.tableRegister);
            this.tableProfileVersion = new ProfileVersionDataTable();
            base.Tables.Add(this.tableProfileVersion);
            this.tableVersion = new VersionDataTable();
            base.Tables.Add(this.tableVersion);
            this.tableCustomTags = new CustomTagsDataTable();
            base.Tables.Add(this.tableCustomTags);
            this.tableCustomTag = new CustomTagDataTable();
            base.Tables.Add(this.tableCustomTag);
            this.tableCustomUnits = new CustomUnitsDataTable();
            base.Tables.Add(this.tableCustomUnits);
            this.tableCustomUnit = new CustomUnitDataTable();
            base.Tables.Add(this.tableCustomUnit);
            this.tableUnitTemplate = new UnitTemplateDataTable();
            base.Tables.Add(this.tableUnitTemplate);
            this.tableUnitTemplateUnit = new UnitTemplateUnitDataTable();
            base.Tables.Add(this.tableUnitTemplateUnit);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("Project_DeviceProfiles", new global::System.Data.DataColumn[] {
                        this.tableProject.Project_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDeviceProfiles.Project_IdColumn});
            this.tableDeviceProfiles.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DeviceProfiles_DeviceProfile", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfiles.DeviceProfiles_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfiles_IdColumn});
            this.tableDeviceProfile.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DeviceProfile_RealTimeTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableRealTimeTags.DeviceProfile_IdColumn});
            this.tableRealTimeTags.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("RealTimeTags_RealTimeTag", new global::System.Data.DataColumn[] {
                        this.tableRealTimeTags.RealTimeTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableRealTimeTag.RealTimeTags_IdColumn});
            this.tableRealTimeTag.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DeviceProfile_OnBoardAlarmTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOnBoardAlarmTags.DeviceProfile_IdColumn});
            this.tableOnBoardAlarmTags.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("OnBoardAlarmTags_OnBoardAlarmTag", new global::System.Data.DataColumn[] {
                        this.tableOnBoardAlarmTags.OnBoardAlarmTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOnBoardAlarmTag.OnBoardAlarmTags_IdColumn});
            this.tableOnBoardAlarmTag.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DeviceProfile_ControlTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableControlTags.DeviceProfile_IdColumn});
            this.tableControlTags.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ControlTags_ControlTag", new global::System.Data.DataColumn[] {
                        this.tableControlTags.ControlTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableControlTag.ControlTags_IdColumn});
            this.tableControlTag.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DeviceProfile_PCBasedAlarmTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePCBasedAlarmTags.DeviceProfile_IdColumn});
            this.tablePCBasedAlarmTags.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("PCBasedAlarmTags_PCBasedAlarmTag", new global::System.Data.DataColumn[] {
                        this.tablePCBasedAlarmTags.PCBasedAlarmTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePCBasedAlarmTag.PCBasedAlarmTags_IdColumn});
            this.tablePCBasedAlarmTag.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DeviceProfile_TrendTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTrendTags.DeviceProfile_IdColumn});
            this.tableTrendTags.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("TrendTags_TrendTag", new global::System.Data.DataColumn[] {
                        this.tableTrendTags.TrendTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTrendTag.TrendTags_IdColumn});
            this.tableTrendTag.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DeviceProfile_ResetTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableResetTags.DeviceProfile_IdColumn});
            this.tableResetTags.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ResetTags_ResetTag", new global::System.Data.DataColumn[] {
                        this.tableResetTags.ResetTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableResetTag.ResetTags_IdColumn});
            this.tableResetTag.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DeviceProfile_FunctionalBlocks", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableFunctionalBlocks.DeviceProfile_IdColumn});
            this.tableFunctionalBlocks.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FunctionalBlocks_FunctionalBlock", new global::System.Data.DataColumn[] {
                        this.tableFunctionalBlocks.FunctionalBlocks_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableFunctionalBlock.FunctionalBlocks_IdColumn});
            this.tableFunctionalBlock.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FunctionalBlock_FunctionalBlockTags", new global::System.Data.DataColumn[] {
                        this.tableFunctionalBlock.FunctionalBlock_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableFunctionalBlockTags.FunctionalBlock_IdColumn});
            this.tableFunctionalBlockTags.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FunctionalBlockTags_FunctionalBlockTag", new global::System.Data.DataColumn[] {
                        this.tableFunctionalBlockTags.FunctionalBlockTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableFunctionalBlockTag.FunctionalBlockTags_IdColumn});
            this.tableFunctionalBlockTag.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FunctionalBlockTag_Register", new global::System.Data.DataColumn[] {
                        this.tableFunctionalBlockTag.FunctionalBlockTag_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableRegister.FunctionalBlockTag_IdColumn});
            this.tableRegister.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DeviceProfile_ProfileVersion", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableProfileVersion.DeviceProfile_IdColumn});
            this.tableProfileVersion.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("Project_Version", new global::System.Data.DataColumn[] {
                        this.tableProject.Project_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableVersion.Project_IdColumn});
            this.tableVersion.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Project_CustomTags", new global::System.Data.DataColumn[] {
                        this.tableProject.Project_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCustomTags.Project_IdColumn});
            this.tableCustomTags.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_CustomTags_CustomTag", new global::System.Data.DataColumn[] {
                        this.tableCustomTags.CustomTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCustomTag.CustomTags_IdColumn});
            this.tableCustomTag.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Project_CustomUnits", new global::System.Data.DataColumn[] {
                        this.tableProject.Project_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCustomUnits.Project_IdColumn});
            this.tableCustomUnits.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_CustomUnits_CustomUnit", new global::System.Data.DataColumn[] {
                        this.tableCustomUnits.CustomUnits_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCustomUnit.CustomUnits_IdColumn});
            this.tableCustomUnit.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Project_UnitTempate", new global::System.Data.DataColumn[] {
                        this.tableProject.Project_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableUnitTemplate.Project_IdColumn});
            this.tableUnitTemplate.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_UnitTemplate_UnitTemplateUnit", new global::System.Data.DataColumn[] {
                        this.tableUnitTemplate.UnitTemplate_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableUnitTemplateUnit.UnitTemplate_IdColumn});
            this.tableUnitTemplateUnit.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationProject_DeviceProfiles = new global::System.Data.DataRelation("Project_DeviceProfiles", new global::System.Data.DataColumn[] {
                        this.tableProject.Project_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDeviceProfiles.Project_IdColumn}, false);
            this.relationProject_DeviceProfiles.Nested = true;
            this.Relations.Add(this.relationProject_DeviceProfiles);
            this.relationDeviceProfiles_DeviceProfile = new global::System.Data.DataRelation("DeviceProfiles_DeviceProfile", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfiles.DeviceProfiles_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfiles_IdColumn}, false);
            this.relationDeviceProfiles_DeviceProfile.Nested = true;
            this.Relations.Add(this.relationDeviceProfiles_DeviceProfile);
            this.relationDeviceProfile_RealTimeTags = new global::System.Data.DataRelation("DeviceProfile_RealTimeTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableRealTimeTags.DeviceProfile_IdColumn}, false);
            this.relationDeviceProfile_RealTimeTags.Nested = true;
            this.Relations.Add(this.relationDeviceProfile_RealTimeTags);
            this.relationRealTimeTags_RealTimeTag = new global::System.Data.DataRelation("RealTimeTags_RealTimeTag", new global::System.Data.DataColumn[] {
                        this.tableRealTimeTags.RealTimeTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableRealTimeTag.RealTimeTags_IdColumn}, false);
            this.relationRealTimeTags_RealTimeTag.Nested = true;
            this.Relations.Add(this.relationRealTimeTags_RealTimeTag);
            this.relationDeviceProfile_OnBoardAlarmTags = new global::System.Data.DataRelation("DeviceProfile_OnBoardAlarmTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOnBoardAlarmTags.DeviceProfile_IdColumn}, false);
            this.relationDeviceProfile_OnBoardAlarmTags.Nested = true;
            this.Relations.Add(this.relationDeviceProfile_OnBoardAlarmTags);
            this.relationOnBoardAlarmTags_OnBoardAlarmTag = new global::System.Data.DataRelation("OnBoardAlarmTags_OnBoardAlarmTag", new global::System.Data.DataColumn[] {
                        this.tableOnBoardAlarmTags.OnBoardAlarmTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOnBoardAlarmTag.OnBoardAlarmTags_IdColumn}, false);
            this.relationOnBoardAlarmTags_OnBoardAlarmTag.Nested = true;
            this.Relations.Add(this.relationOnBoardAlarmTags_OnBoardAlarmTag);
            this.relationDeviceProfile_ControlTags = new global::System.Data.DataRelation("DeviceProfile_ControlTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableControlTags.DeviceProfile_IdColumn}, false);
            this.relationDeviceProfile_ControlTags.Nested = true;
            this.Relations.Add(this.relationDeviceProfile_ControlTags);
            this.relationControlTags_ControlTag = new global::System.Data.DataRelation("ControlTags_ControlTag", new global::System.Data.DataColumn[] {
                        this.tableControlTags.ControlTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableControlTag.ControlTags_IdColumn}, false);
            this.relationControlTags_ControlTag.Nested = true;
            this.Relations.Add(this.relationControlTags_ControlTag);
            this.relationDeviceProfile_PCBasedAlarmTags = new global::System.Data.DataRelation("DeviceProfile_PCBasedAlarmTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePCBasedAlarmTags.DeviceProfile_IdColumn}, false);
            this.relationDeviceProfile_PCBasedAlarmTags.Nested = true;
            this.Relations.Add(this.relationDeviceProfile_PCBasedAlarmTags);
            this.relationPCBasedAlarmTags_PCBasedAlarmTag = new global::System.Data.DataRelation("PCBasedAlarmTags_PCBasedAlarmTag", new global::System.Data.DataColumn[] {
                        this.tablePCBasedAlarmTags.PCBasedAlarmTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePCBasedAlarmTag.PCBasedAlarmTags_IdColumn}, false);
            this.relationPCBasedAlarmTags_PCBasedAlarmTag.Nested = true;
            this.Relations.Add(this.relationPCBasedAlarmTags_PCBasedAlarmTag);
            this.relationDeviceProfile_TrendTags = new global::System.Data.DataRelation("DeviceProfile_TrendTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTrendTags.DeviceProfile_IdColumn}, false);
            this.relationDeviceProfile_TrendTags.Nested = true;
            this.Relations.Add(this.relationDeviceProfile_TrendTags);
            this.relationTrendTags_TrendTag = new global::System.Data.DataRelation("TrendTags_TrendTag", new global::System.Data.DataColumn[] {
                        this.tableTrendTags.TrendTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTrendTag.TrendTags_IdColumn}, false);
            this.relationTrendTags_TrendTag.Nested = true;
            this.Relations.Add(this.relationTrendTags_TrendTag);
            this.relationDeviceProfile_ResetTags = new global::System.Data.DataRelation("DeviceProfile_ResetTags", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableResetTags.DeviceProfile_IdColumn}, false);
            this.relationDeviceProfile_ResetTags.Nested = true;
            this.Relations.Add(this.relationDeviceProfile_ResetTags);
            this.relationResetTags_ResetTag = new global::System.Data.DataRelation("ResetTags_ResetTag", new global::System.Data.DataColumn[] {
                        this.tableResetTags.ResetTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableResetTag.ResetTags_IdColumn}, false);
            this.relationResetTags_ResetTag.Nested = true;
            this.Relations.Add(this.relationResetTags_ResetTag);
            this.relationDeviceProfile_FunctionalBlocks = new global::System.Data.DataRelation("DeviceProfile_FunctionalBlocks", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableFunctionalBlocks.DeviceProfile_IdColumn}, false);
            this.relationDeviceProfile_FunctionalBlocks.Nested = true;
            this.Relations.Add(this.relationDeviceProfile_FunctionalBlocks);
            this.relationFunctionalBlocks_FunctionalBlock = new global::System.Data.DataRelation("FunctionalBlocks_FunctionalBlock", new global::System.Data.DataColumn[] {
                        this.tableFunctionalBlocks.FunctionalBlocks_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableFunctionalBlock.FunctionalBlocks_IdColumn}, false);
            this.relationFunctionalBlocks_FunctionalBlock.Nested = true;
            this.Relations.Add(this.relationFunctionalBlocks_FunctionalBlock);
            this.relationFunctionalBlock_FunctionalBlockTags = new global::System.Data.DataRelation("FunctionalBlock_FunctionalBlockTags", new global::System.Data.DataColumn[] {
                        this.tableFunctionalBlock.FunctionalBlock_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableFunctionalBlockTags.FunctionalBlock_IdColumn}, false);
            this.relationFunctionalBlock_FunctionalBlockTags.Nested = true;
            this.Relations.Add(this.relationFunctionalBlock_FunctionalBlockTags);
            this.relationFunctionalBlockTags_FunctionalBlockTag = new global::System.Data.DataRelation("FunctionalBlockTags_FunctionalBlockTag", new global::System.Data.DataColumn[] {
                        this.tableFunctionalBlockTags.FunctionalBlockTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableFunctionalBlockTag.FunctionalBlockTags_IdColumn}, false);
            this.relationFunctionalBlockTags_FunctionalBlockTag.Nested = true;
            this.Relations.Add(this.relationFunctionalBlockTags_FunctionalBlockTag);
            this.relationFunctionalBlockTag_Register = new global::System.Data.DataRelation("FunctionalBlockTag_Register", new global::System.Data.DataColumn[] {
                        this.tableFunctionalBlockTag.FunctionalBlockTag_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableRegister.FunctionalBlockTag_IdColumn}, false);
            this.relationFunctionalBlockTag_Register.Nested = true;
            this.Relations.Add(this.relationFunctionalBlockTag_Register);
            this.relationDeviceProfile_ProfileVersion = new global::System.Data.DataRelation("DeviceProfile_ProfileVersion", new global::System.Data.DataColumn[] {
                        this.tableDeviceProfile.DeviceProfile_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableProfileVersion.DeviceProfile_IdColumn}, false);
            this.relationDeviceProfile_ProfileVersion.Nested = true;
            this.Relations.Add(this.relationDeviceProfile_ProfileVersion);
            this.relationProject_Version = new global::System.Data.DataRelation("Project_Version", new global::System.Data.DataColumn[] {
                        this.tableProject.Project_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableVersion.Project_IdColumn}, false);
            this.relationProject_Version.Nested = true;
            this.Relations.Add(this.relationProject_Version);
            this.relationFK_Project_CustomTags = new global::System.Data.DataRelation("FK_Project_CustomTags", new global::System.Data.DataColumn[] {
                        this.tableProject.Project_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCustomTags.Project_IdColumn}, false);
            this.relationFK_Project_CustomTags.Nested = true;
            this.Relations.Add(this.relationFK_Project_CustomTags);
            this.relationFK_CustomTags_CustomTag = new global::System.Data.DataRelation("FK_CustomTags_CustomTag", new global::System.Data.DataColumn[] {
                        this.tableCustomTags.CustomTags_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCustomTag.CustomTags_IdColumn}, false);
            this.relationFK_CustomTags_CustomTag.Nested = true;
            this.Relations.Add(this.relationFK_CustomTags_CustomTag);
            this.relationFK_Project_CustomUnits = new global::System.Data.DataRelation("FK_Project_CustomUnits", new global::System.Data.DataColumn[] {
                        this.tableProject.Project_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCustomUnits.Project_IdColumn}, false);
            this.relationFK_Project_CustomUnits.Nested = true;
            this.Relations.Add(this.relationFK_Project_CustomUnits);
            this.relationFK_CustomUnits_CustomUnit = new global::System.Data.DataRelation("FK_CustomUnits_CustomUnit", new global::System.Data.DataColumn[] {
                        this.tableCustomUnits.CustomUnits_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCustomUnit.CustomUnits_IdColumn}, false);
            this.relationFK_CustomUnits_CustomUnit.Nested = true;
            this.Relations.Add(this.relationFK_CustomUnits_CustomUnit);
            this.relationFK_Project_UnitTempate = new global::System.Data.DataRelation("FK_Project_UnitTempate", new global::System.Data.DataColumn[] {
                        this.tableProject.Project_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableUnitTemplate.Project_IdColumn}, false);
            this.relationFK_Project_UnitTempate.Nested = true;
            this.Relations.Add(this.relationFK_Project_UnitTempate);
            this.relationFK_UnitTemplate_UnitTemplateUnit = new global::System.Data.DataRelation("FK_UnitTemplate_UnitTemplateUnit", new global::System.Data.DataColumn[] {
                        this.tableUnitTemplate.UnitTemplate_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableUnitTemplateUnit.UnitTemplate_IdColumn}, false);
            this.relationFK_UnitTemplate_UnitTemplateUnit.Nested = true;
            this.Relations.Add(this.relationFK_UnitTemplate_UnitTemplateUnit);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProject() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDeviceProfiles() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeDeviceProfile() {
            return false;
        }
    }
}

#pragma warning restore 1591
