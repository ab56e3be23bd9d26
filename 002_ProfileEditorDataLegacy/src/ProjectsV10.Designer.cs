namespace ProfileEditor.Data.Legacy
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ProjectsV10 : global::System.Data.DataSet
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable)
        {
            this.tableProject = ((ProjectDataTable)(base.Tables["Project"]));
            if ((initTable == true))
            {
                if ((this.tableProject != null))
                {
                    this.tableProject.InitVars();
                }
            }
            this.tableDeviceProfiles = ((DeviceProfilesDataTable)(base.Tables["DeviceProfiles"]));
            if ((initTable == true))
            {
                if ((this.tableDeviceProfiles != null))
                {
                    this.tableDeviceProfiles.InitVars();
                }
            }
            this.tableDeviceProfile = ((DeviceProfileDataTable)(base.Tables["DeviceProfile"]));
            if ((initTable == true))
            {
                if ((this.tableDeviceProfile != null))
                {
                    this.tableDeviceProfile.InitVars();
                }
            }
            this.tableRealTimeTags = ((RealTimeTagsDataTable)(base.Tables["RealTimeTags"]));
            if ((initTable == true))
            {
                if ((this.tableRealTimeTags != null))
                {
                    this.tableRealTimeTags.InitVars();
                }
            }
            this.tableRealTimeTag = ((RealTimeTagDataTable)(base.Tables["RealTimeTag"]));
            if ((initTable == true))
            {
                if ((this.tableRealTimeTag != null))
                {
                    this.tableRealTimeTag.InitVars();
                }
            }
            this.tableOnBoardAlarmTags = ((OnBoardAlarmTagsDataTable)(base.Tables["OnBoardAlarmTags"]));
            if ((initTable == true))
            {
                if ((this.tableOnBoardAlarmTags != null))
                {
                    this.tableOnBoardAlarmTags.InitVars();
                }
            }
            this.tableOnBoardAlarmTag = ((OnBoardAlarmTagDataTable)(base.Tables["OnBoardAlarmTag"]));
            if ((initTable == true))
            {
                if ((this.tableOnBoardAlarmTag != null))
                {
                    this.tableOnBoardAlarmTag.InitVars();
                }
            }
            this.tableControlTags = ((ControlTagsDataTable)(base.Tables["ControlTags"]));
            if ((initTable == true))
            {
                if ((this.tableControlTags != null))
                {
                    this.tableControlTags.InitVars();
                }
            }
            this.tableControlTag = ((ControlTagDataTable)(base.Tables["ControlTag"]));
            if ((initTable == true))
            {
                if ((this.tableControlTag != null))
                {
                    this.tableControlTag.InitVars();
                }
            }
            this.tablePCBasedAlarmTags = ((PCBasedAlarmTagsDataTable)(base.Tables["PCBasedAlarmTags"]));
            if ((initTable == true))
            {
                if ((this.tablePCBasedAlarmTags != null))
                {
                    this.tablePCBasedAlarmTags.InitVars();
                }
            }
            this.tablePCBasedAlarmTag = ((PCBasedAlarmTagDataTable)(base.Tables["PCBasedAlarmTag"]));
            if ((initTable == true))
            {
                if ((this.tablePCBasedAlarmTag != null))
                {
                    this.tablePCBasedAlarmTag.InitVars();
                }
            }
            this.tableTrendTags = ((TrendTagsDataTable)(base.Tables["TrendTags"]));
            if ((initTable == true))
            {
                if ((this.tableTrendTags != null))
                {
                    this.tableTrendTags.InitVars();
                }
            }
            this.tableTrendTag = ((TrendTagDataTable)(base.Tables["TrendTag"]));
            if ((initTable == true))
            {
                if ((this.tableTrendTag != null))
                {
                    this.tableTrendTag.InitVars();
                }
            }
            this.tableResetTags = ((ResetTagsDataTable)(base.Tables["ResetTags"]));
            if ((initTable == true))
            {
                if ((this.tableResetTags != null))
                {
                    this.tableResetTags.InitVars();
                }
            }
            this.tableResetTag = ((ResetTagDataTable)(base.Tables["ResetTag"]));
            if ((initTable == true))
            {
                if ((this.tableResetTag != null))
                {
                    this.tableResetTag.InitVars();
                }
            }
            this.tableFunctionalBlocks = ((FunctionalBlocksDataTable)(base.Tables["FunctionalBlocks"]));
            if ((initTable == true))
            {
                if ((this.tableFunctionalBlocks != null))
                {
                    this.tableFunctionalBlocks.InitVars();
                }
            }
            this.tableFunctionalBlock = ((FunctionalBlockDataTable)(base.Tables["FunctionalBlock"]));
            if ((initTable == true))
            {
                if ((this.tableFunctionalBlock != null))
                {
                    this.tableFunctionalBlock.InitVars();
                }
            }
            this.tableFunctionalBlockTags = ((FunctionalBlockTagsDataTable)(base.Tables["FunctionalBlockTags"]));
            if ((initTable == true))
            {
                if ((this.tableFunctionalBlockTags != null))
                {
                    this.tableFunctionalBlockTags.InitVars();
                }
            }
            this.tableFunctionalBlockTag = ((FunctionalBlockTagDataTable)(base.Tables["FunctionalBlockTag"]));
            if ((initTable == true))
            {
                if ((this.tableFunctionalBlockTag != null))
                {
                    this.tableFunctionalBlockTag.InitVars();
                }
            }
            this.tableRegister = ((RegisterDataTable)(base.Tables["Register"]));
            if ((initTable == true))
            {
                if ((this.tableRegister != null))
                {
                    this.tableRegister.InitVars();
                }
            }
            this.tableProfileVersion = ((ProfileVersionDataTable)(base.Tables["ProfileVersion"]));
            if ((initTable == true))
            {
                if ((this.tableProfileVersion != null))
                {
                    this.tableProfileVersion.InitVars();
                }
            }
            this.tableVersion = ((VersionDataTable)(base.Tables["Version"]));
            if ((initTable == true))
            {
                if ((this.tableVersion != null))
                {
                    this.tableVersion.InitVars();
                }
            }
            this.tableCustomTags = ((CustomTagsDataTable)(base.Tables["CustomTags"]));
            if ((initTable == true))
            {
                if ((this.tableCustomTags != null))
                {
                    this.tableCustomTags.InitVars();
                }
            }
            this.tableCustomTag = ((CustomTagDataTable)(base.Tables["CustomTag"]));
            if ((initTable == true))
            {
                if ((this.tableCustomTag != null))
                {
                    this.tableCustomTag.InitVars();
                }
            }
            this.tableCustomUnits = ((CustomUnitsDataTable)(base.Tables["CustomUnits"]));
            if ((initTable == true))
            {
                if ((this.tableCustomUnits != null))
                {
                    this.tableCustomUnits.InitVars();
                }
            }
            this.tableCustomUnit = ((CustomUnitDataTable)(base.Tables["CustomUnit"]));
            if ((initTable == true))
            {
                if ((this.tableCustomUnit != null))
                {
                    this.tableCustomUnit.InitVars();
                }
            }
            this.tableUnitTemplate = ((UnitTemplateDataTable)(base.Tables["UnitTemplate"]));
            if ((initTable == true))
            {
                if ((this.tableUnitTemplate != null))
                {
                    this.tableUnitTemplate.InitVars();
                }
            }
            this.tableUnitTemplateUnit = ((UnitTemplateUnitDataTable)(base.Tables["UnitTemplateUnit"]));
            if ((initTable == true))
            {
                if ((this.tableUnitTemplateUnit != null))
                {
                    this.tableUnitTemplateUnit.InitVars();
                }
            }
            this.relationProject_DeviceProfiles = this.Relations["Project_DeviceProfiles"];
            this.relationDeviceProfiles_DeviceProfile = this.Relations["DeviceProfiles_DeviceProfile"];
            this.relationDeviceProfile_RealTimeTags = this.Relations["DeviceProfile_RealTimeTags"];
            this.relationRealTimeTags_RealTimeTag = this.Relations["RealTimeTags_RealTimeTag"];
            this.relationDeviceProfile_OnBoardAlarmTags = this.Relations["DeviceProfile_OnBoardAlarmTags"];
            this.relationOnBoardAlarmTags_OnBoardAlarmTag = this.Relations["OnBoardAlarmTags_OnBoardAlarmTag"];
            this.relationDeviceProfile_ControlTags = this.Relations["DeviceProfile_ControlTags"];
            this.relationControlTags_ControlTag = this.Relations["ControlTags_ControlTag"];
            this.relationDeviceProfile_PCBasedAlarmTags = this.Relations["DeviceProfile_PCBasedAlarmTags"];
            this.relationPCBasedAlarmTags_PCBasedAlarmTag = this.Relations["PCBasedAlarmTags_PCBasedAlarmTag"];
            this.relationDeviceProfile_TrendTags = this.Relations["DeviceProfile_TrendTags"];
            this.relationTrendTags_TrendTag = this.Relations["TrendTags_TrendTag"];
            this.relationDeviceProfile_ResetTags = this.Relations["DeviceProfile_ResetTags"];
            this.relationResetTags_ResetTag = this.Relations["ResetTags_ResetTag"];
            this.relationDeviceProfile_FunctionalBlocks = this.Relations["DeviceProfile_FunctionalBlocks"];
            this.relationFunctionalBlocks_FunctionalBlock = this.Relations["FunctionalBlocks_FunctionalBlock"];
            this.relationFunctionalBlock_FunctionalBlockTags = this.Relations["FunctionalBlock_FunctionalBlockTags"];
            this.relationFunctionalBlockTags_FunctionalBlockTag = this.Relations["FunctionalBlockTags_FunctionalBlockTag"];
            this.relationFunctionalBlockTag_Register = this.Relations["FunctionalBlockTag_Register"];
            this.relationDeviceProfile_ProfileVersion = this.Relations["DeviceProfile_ProfileVersion"];
            this.relationProject_Version = this.Relations["Project_Version"];
            this.relationFK_Project_CustomTags = this.Relations["FK_Project_CustomTags"];
            this.relationFK_CustomTags_CustomTag = this.Relations["FK_CustomTags_CustomTag"];
            this.relationFK_Project_CustomUnits = this.Relations["FK_Project_CustomUnits"];
            this.relationFK_CustomUnits_CustomUnit = this.Relations["FK_CustomUnits_CustomUnit"];
            this.relationFK_Project_UnitTempate = this.Relations["FK_Project_UnitTempate"];
            this.relationFK_UnitTemplate_UnitTemplateUnit = this.Relations["FK_UnitTemplate_UnitTemplateUnit"];
        }
    }
}
#pragma warning restore 1591
