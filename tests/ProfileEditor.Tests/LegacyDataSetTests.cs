using System.IO;
using ProfileEditor.Data.Legacy;
using Xunit;

namespace ProfileEditor.Tests
{
    /// <summary>
    /// Reads 1.0 files into the legacy typed DataSets the way the upgrade code does: into a
    /// Copy() of an empty instance, then walks the rows through the typed parent/child accessors.
    /// </summary>
    public class LegacyDataSetTests
    {
        static string Data(string name)
        {
            return Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "TestData", "Legacy", name);
        }

        [Fact]
        public void Project10_ReadIntoTypedCopy_WalksProfilesAndTags()
        {
            ProjectsV10 ds = new ProjectsV10().Copy() as ProjectsV10;
            Assert.NotNull(ds);
            ds.ReadXml(Data("Project10.xml"));

            Assert.Equal(1, ds.Project.Rows.Count);
            ProjectsV10.ProjectRow project = (ProjectsV10.ProjectRow)ds.Project.Rows[0];
            Assert.Equal("Test One", project.ProjectDisplayName);
            Assert.False(project.Locked);
            Assert.Equal("1.0.3", Assert.Single(project.GetVersionRows()).FileVersion);

            ProjectsV10.CustomTagRow customTag = Assert.Single(Assert.Single(project.GetCustomTagsRows()).GetCustomTagRows());
            Assert.Equal("My Tag", customTag.TagDisplayName);
            Assert.Equal("REAL", customTag.DataType);
            Assert.Equal(7, customTag.RTMetadataField7);
            Assert.Equal(1000d, Assert.Single(Assert.Single(project.GetCustomUnitsRows()).GetCustomUnitRows()).Multiplier);
            Assert.Equal((short)501, Assert.Single(Assert.Single(project.GetUnitTemplateRows()).GetUnitTemplateUnitRows()).SelectedUnitId);

            ProjectsV10.DeviceProfileRow profile = Assert.Single(Assert.Single(project.GetDeviceProfilesRows()).GetDeviceProfileRows());
            Assert.Equal("d", profile.DeviceProfileDescription);
            Assert.Equal("PM800", profile.DeviceTypeDisplayName);
            Assert.Equal("PM800", profile.Driver);
            Assert.Equal("1.0.3", Assert.Single(profile.GetProfileVersionRows()).FileVersion);

            ProjectsV10.RealTimeTagRow[] rt = Assert.Single(profile.GetRealTimeTagsRows()).GetRealTimeTagRows();
            Assert.Equal(2, rt.Length);
            Assert.Equal("Current A", rt[0].CustomizedTagDisplayName);
            Assert.Equal("0.5", rt[0].Deadband);
            Assert.True(Assert.Single(Assert.Single(profile.GetOnBoardAlarmTagsRows()).GetOnBoardAlarmTagRows()).HasWaveform);
            Assert.True(Assert.Single(Assert.Single(profile.GetControlTagsRows()).GetControlTagRows()).NormallyClosed);
            Assert.Equal("High", Assert.Single(Assert.Single(profile.GetPCBasedAlarmTagsRows()).GetPCBasedAlarmTagRows()).On_String);
            Assert.Equal("2", Assert.Single(Assert.Single(profile.GetTrendTagsRows()).GetTrendTagRows()).TagID);

            ProjectsV10.ResetTagRow reset = Assert.Single(Assert.Single(profile.GetResetTagsRows()).GetResetTagRows());
            Assert.Equal("Reset", reset.Type);
            Assert.Equal("INT", reset.Overridden_Data_Type);
            Assert.Same(profile, reset.ResetTagsRow.DeviceProfileRow);
        }

        [Fact]
        public void DeviceType10_ReadIntoTypedCopy_WalksTagsAndVersion()
        {
            DeviceTypesV10 ds = new DeviceTypesV10().Copy() as DeviceTypesV10;
            Assert.NotNull(ds);
            ds.ReadXml(Data("DeviceType10.xml"));

            DeviceTypesV10.DeviceTypeRow dt = (DeviceTypesV10.DeviceTypeRow)Assert.Single(ds.DeviceType.Rows);
            Assert.Equal("PM800", dt.Driver);
            Assert.True(dt.Locked);
            Assert.False(dt.Custom);
            Assert.Equal("1.0.2", Assert.Single(dt.GetVersionRows()).FileVersion);

            DeviceTypesV10.RealTimeTagRow[] rt = Assert.Single(dt.GetRealTimeTagsRows()).GetRealTimeTagRows();
            Assert.Equal(new[] { "1", "2" }, new[] { rt[0].TagID, rt[1].TagID });
            Assert.Equal("100", rt[0].Eng_Full);
            Assert.Equal("2000", Assert.Single(Assert.Single(dt.GetOnBoardAlarmTagsRows()).GetOnBoardAlarmTagRows()).Address);
            DeviceTypesV10.ControlTagRow ctl = Assert.Single(Assert.Single(dt.GetControlTagsRows()).GetControlTagRows());
            Assert.Equal("0", ctl.OffCommand);
            Assert.True(ctl.IsNormallyClosedNull());
            Assert.Equal("R1", Assert.Single(Assert.Single(dt.GetResetTagsRows()).GetResetTagRows()).Command);
            Assert.Single(Assert.Single(dt.GetInvalidGroupsRows()).GetGroupRows());
        }

        [Fact]
        public void DeviceProfile10_ReadIntoTypedCopy_WalksTagGroups()
        {
            DeviceProfilesV10 ds = new DeviceProfilesV10().Copy() as DeviceProfilesV10;
            Assert.NotNull(ds);
            ds.ReadXml(Data("DeviceProfile10.xml"));

            DeviceProfilesV10.DeviceProfileRow dp = (DeviceProfilesV10.DeviceProfileRow)Assert.Single(ds.DeviceProfile.Rows);
            Assert.True(dp.Custom);
            Assert.False(dp.Locked);
            Assert.Equal("PM800", dp.DeviceTypeDisplayName);
            Assert.Equal("1.0.1", Assert.Single(dp.GetVersionRows()).FileVersion);
            Assert.Equal(2, Assert.Single(dp.GetRealTimeTagsRows()).GetRealTimeTagRows().Length);
            DeviceProfilesV10.OnBoardAlarmTagRow oba = Assert.Single(Assert.Single(dp.GetOnBoardAlarmTagsRows()).GetOnBoardAlarmTagRows());
            Assert.True(oba.HasWaveform);
            Assert.Equal("Off", oba.Off_String);
            Assert.Equal("Normal", Assert.Single(Assert.Single(dp.GetPCBasedAlarmTagsRows()).GetPCBasedAlarmTagRows()).Off_String);
            Assert.Equal("2", Assert.Single(Assert.Single(dp.GetTrendTagsRows()).GetTrendTagRows()).TagID);
            Assert.Empty(dp.GetControlTagsRows());
        }
    }
}
