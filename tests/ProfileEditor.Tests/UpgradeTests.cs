/*
 * Each test gets its own empty temp folder, made by the constructor and removed by Dispose,
 * because xUnit builds a new class instance for every test. Files come from the TestData folder
 * next to the test output. The single-file methods take a source DataSet, an empty target, the
 * FileInfo, a cipher mode and the shared cipher. The folder methods take from and to folders, and
 * their output is checked by reading each written file back, through DecryptStream when the mode
 * encrypts.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using PowerLogic;
using PowerLogic.Cipher;
using ProfileEditor.Business.Legacy;
using ProfileEditor.Data;
using Xunit;

namespace ProfileEditor.Tests
{
    /// <summary>
    /// The upgrade jobs of ProfileEditor.Business.Legacy: 1.0 files converted into the current
    /// DataSets, 7.2 files merged, whole folders written (encrypted when asked), and the version gate.
    /// </summary>
    public class UpgradeTests : IDisposable
    {
        /// <summary>
        /// A GUID suffix makes the folder name unique, so tests running in parallel never share a
        /// folder.
        /// </summary>
        private readonly string _strTemp;
        /// <summary>
        /// One instance encrypts inputs, is passed to the upgrade methods and decrypts outputs, so
        /// all three steps in a test use the same cipher.
        /// </summary>
        private readonly StrongCipher _cipher = new StrongCipher();

        public UpgradeTests()
        {
            _strTemp = Path.Combine(Path.GetTempPath(), "UpgradeTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_strTemp);
        }

        public void Dispose()
        {
            // The recursive delete also removes the from and to subfolders that Folder creates
            // inside the temp folder.
            Directory.Delete(_strTemp, true);
        }

        /// <summary>
        /// Data("Legacy", "DeviceType10.xml") gives BaseDirectory/TestData/Legacy/DeviceType10.xml,
        /// so the data files must be copied into the test output.
        /// </summary>
        private static string Data(string strFolder, string strName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestData", strFolder, strName);
        }

        /// <summary>
        /// The new() constraint lets one helper fill either a typed set or a plain DataSet;
        /// Read&lt;DataSet&gt; gets its tables from the file itself rather than from a schema.
        /// </summary>
        private static T Read<T>(string strPath) where T : DataSet, new()
        {
            T ds = new T();
            DataSetHelper.ReadXmlSecure(ds, strPath);
            return ds;
        }

        /// <summary>Creates a folder under the temp folder holding copies of the given test files.</summary>
        private DirectoryInfo Folder(string strName, params string[] astrFiles)
        {
            // CreateDirectory returns the folder even if it already exists, but File.Copy without
            // overwrite throws if the same file name is passed twice.
            DirectoryInfo di = Directory.CreateDirectory(Path.Combine(_strTemp, strName));
            foreach (string strFile in astrFiles)
            {
                File.Copy(strFile, Path.Combine(di.FullName, Path.GetFileName(strFile)));
            }
            return di;
        }

        [Fact]
        public void DeviceType10_IsConvertedIntoDeviceTypeDriverAndTags()
        {
            string strFile = Data("Legacy", "DeviceType10.xml");
            DeviceTypes target = new DeviceTypes();
            // a 1.0 file does not fit the current schema (Driver is a table there), so it is read untyped
            Assert.True(clsDeviceTypesUpgrade.UpgradeDeviceType(Read<DataSet>(strFile), target, new FileInfo(strFile),
                StrongCipher.UNENCRYPTED, _cipher));

            // Assert.Single fails unless there is exactly one element and returns it, which lets
            // the checks chain down the row hierarchy.
            DeviceTypes.DeviceTypeRow dt = Assert.Single(target.DeviceType);
            Assert.Equal("PM800", dt.DeviceTypeName);
            Assert.True(dt.Locked);
            Assert.Equal("7.2.2", Assert.Single(dt.GetVersionRows()).FileVersion);
            // The array comparison is ordered, so the tags must come out in this order, not just
            // as this set.
            Assert.Equal(new[] { "1", "2", "50", "70", "90" }, dt.GetTagRows().Select(t => t.TagID).ToArray());

            DeviceTypes.DriverRow drv = Assert.Single(dt.GetDriverRows());
            Assert.Equal("PM800", drv.DriverName);
            Assert.True(drv.Locked);
            Assert.Equal(new[] { "1100", "1101" }, drv.GetRealTimeTagRows().Select(r => r.Address).ToArray());
            Assert.Equal("100", drv.GetRealTimeTagRows()[0].Eng_Full);
            Assert.Equal("2000", Assert.Single(drv.GetOnBoardAlarmTagRows()).Address);
            // The converted control tag has no NormallyClosed value at all, unlike the 1.0 project
            // in Project10_IsConvertedIntoProjects, whose control tag ends up true.
            Assert.True(Assert.Single(drv.GetControlTagRows()).IsNormallyClosedNull());
            Assert.Equal("R1", Assert.Single(drv.GetResetTagRows()).Command);
            // the 1.0 file has an invalid group, so every tag of the type becomes an invalid tag
            Assert.Equal(5, drv.GetInvalidTagRows().Length);
        }

        [Fact]
        public void DeviceProfile10_IsConvertedWithDriverFromCatalogue()
        {
            string strFile = Data("Legacy", "DeviceProfile10.xml");
            DeviceProfiles target = new DeviceProfiles();
            // The driver is looked up in the DeviceTypes catalogue read from the 7.2 file and is
            // not taken from the profile file.
            Assert.True(clsDeviceProfilesUpgrade.UpgradeDeviceProfile(Read<DeviceProfiles>(strFile), target, new FileInfo(strFile),
                StrongCipher.UNENCRYPTED, Read<DeviceTypes>(Data("Upgrade", "DeviceType72.xml")), _cipher));

            DeviceProfiles.DeviceProfileRow dp = Assert.Single(target.DeviceProfile);
            Assert.True(dp.Custom);
            Assert.Equal("DP1", dp.ProfileName);
            Assert.Equal("7.2.1", Assert.Single(dp.GetVersionRows()).FileVersion);
            DeviceProfiles.DeviceTypeRow dt = Assert.Single(dp.GetDeviceTypeRows());
            Assert.Equal("PM800", dt.DeviceTypeDisplayName);
            Assert.Equal("PM800", Assert.Single(dt.GetDriverRows()).Name);

            DeviceProfiles.RealTimeTagRow[] rt = Assert.Single(dt.GetRealTimeTagsRows()).GetRealTimeTagRows();
            Assert.Equal(new[] { "1", "2" }, rt.Select(r => r.TagIDOverride).ToArray());
            // The first real-time tag is not marked as a device type tag, even though it keeps
            // TagIDOverride 1.
            Assert.False(rt[0].IsDeviceTypeTag);
            // PC-based alarms and trends are hung under the real-time tag with their TagID
            Assert.Equal("High", Assert.Single(rt[0].GetPCBasedAlarmTagRows()).On_String);
            // The file's only trend belongs to TagID 2, so only the second real-time tag gets a
            // trend row.
            Assert.Empty(rt[0].GetTrendTagRows());
            Assert.Single(rt[1].GetTrendTagRows());
            // The one on-board alarm tag keeps its waveform flag through the conversion.
            Assert.True(Assert.Single(Assert.Single(dt.GetOnBoardAlarmTagsRows()).GetOnBoardAlarmTagRows()).HasWaveform);
        }

        [Fact]
        public void DeviceProfile10_WithoutItsDeviceTypeInCatalogue_Fails()
        {
            string strFile = Data("Legacy", "DeviceProfile10.xml");
            DeviceProfiles target = new DeviceProfiles();
            // With an empty catalogue the driver can't be found, so the method returns false and
            // adds no DeviceProfile row to the target.
            Assert.False(clsDeviceProfilesUpgrade.UpgradeDeviceProfile(Read<DeviceProfiles>(strFile), target, new FileInfo(strFile),
                StrongCipher.UNENCRYPTED, new DeviceTypes(), _cipher));
            Assert.Empty(target.DeviceProfile);
        }

        [Fact]
        public void Project10_IsConvertedIntoProjects()
        {
            string strFile = Data("Legacy", "Project10.xml");
            Projects target = new Projects();
            Assert.True(clsProjectsUpgrade.UpgradeProject(Read<Projects>(strFile), target, new FileInfo(strFile),
                StrongCipher.UNENCRYPTED, _cipher));

            Projects.ProjectRow project = Assert.Single(target.Project);
            Assert.Equal("Test One", project.ProjectDisplayName);
            // The version row sits in the target's Version table, not under the project row.
            Assert.Equal("7.2.3", Assert.Single(target.Version).FileVersion);
            Assert.Equal("My Tag", Assert.Single(Assert.Single(project.GetCustomTagsRows()).GetCustomTagRows()).TagDisplayName);
            Assert.Equal("kA", Assert.Single(Assert.Single(project.GetCustomUnitsRows()).GetCustomUnitRows()).Name);
            Assert.Equal((short)501, Assert.Single(Assert.Single(project.GetUnitTemplateRows()).GetUnitTemplateUnitRows()).SelectedUnitId);
            // customized names move to TagDisplayName; a tag without one (TagID 2) gets an empty name
            Assert.Equal("Current A", project.GetTagDisplayNameRows().Single(t => t.TagID == "1").DisplayName);
            // A tag without a customized name gets an empty string, not a null DisplayName.
            Assert.Equal(string.Empty, project.GetTagDisplayNameRows().Single(t => t.TagID == "2").DisplayName);
            Assert.Equal("Reset Energy", project.GetTagDisplayNameRows().Single(t => t.TagID == "90").DisplayName);

            Projects.DeviceProfileRow dp = Assert.Single(Assert.Single(project.GetDeviceProfilesRows()).GetDeviceProfileRows());
            Assert.Equal("DP1", dp.ConfiguredName);
            Projects.DeviceTypeRow dt = Assert.Single(dp.GetDeviceTypeRows());
            Assert.Equal("PM800", dt.DeviceTypeDisplayName);
            // The device type copied into the project carries all five tags of the 1.0 type.
            Assert.Equal(5, dt.GetDeviceTypeTagRows().Length);
            Projects.DriverRow drv = Assert.Single(dt.GetDriverRows());
            Assert.Equal("PM800", drv.Name);
            Projects.RealTimeTagRow[] rt = Assert.Single(drv.GetRealTimeTagsRows()).GetRealTimeTagRows();
            Assert.Equal("0.5", rt[0].Deadband);
            Assert.Equal("Normal", Assert.Single(rt[0].GetPCBasedAlarmTagRows()).Off_String);
            Assert.Single(rt[1].GetTrendTagRows());
            Assert.True(Assert.Single(Assert.Single(drv.GetControlTagsRows()).GetControlTagRows()).NormallyClosed);
            Assert.Equal("INT", Assert.Single(Assert.Single(drv.GetResetTagsRows()).GetResetTagRows()).Overridden_Data_Type);
        }

        [Fact]
        public void Project72_WithoutDeviceProfiles_IsMerged()
        {
            Projects source = new Projects();
            // The 7.2.4 source is built in memory: a project row, then a version row linked to it,
            // and no device profiles; the FileInfo passed is null.
            source.Version.AddVersionRow(source.Project.AddProjectRow(false, "new", "T3", "T3", "Default"), "1.0.0", "7.2.4");
            Projects target = new Projects();
            Assert.True(clsProjectsUpgrade.UpgradeProject(source, target, null, StrongCipher.UNENCRYPTED, _cipher));
            Assert.Equal("T3", Assert.Single(target.Project).ProjectName);
        }

        [Fact]
        public void DeviceType72_IsMergedUnchanged()
        {
            DeviceTypes source = Read<DeviceTypes>(Data("Upgrade", "DeviceType72.xml"));
            DeviceTypes target = new DeviceTypes();
            Assert.True(clsDeviceTypesUpgrade.UpgradeDeviceType(source, target, null, StrongCipher.UNENCRYPTED, _cipher));
            // Equal XML shows that the 7.2 merge copies every row and value unchanged.
            Assert.Equal(source.GetXml(), target.GetXml());
        }

        [Fact]
        public void UpgradeDeviceTypes_WritesEncryptedFiles()
        {
            // One 1.0 file and one 7.2 file go in; each is written to the to folder under its own
            // name.
            DirectoryInfo from = Folder("from", Data("Legacy", "DeviceType10.xml"), Data("Upgrade", "DeviceType72.xml"));
            DirectoryInfo to = Folder("to");
            Assert.True(clsDeviceTypesUpgrade.UpgradeDeviceTypes(from, to, StrongCipher.C_TO_E, _cipher));

            string strOut = Path.Combine(to.FullName, "DeviceType10.xml");
            // A first byte other than '<' shows the written file is not plain XML text.
            Assert.NotEqual((byte)'<', File.ReadAllBytes(strOut)[0]);
            DeviceTypes back = new DeviceTypes();
            DataSetHelper.ReadXmlSecure(back, _cipher.DecryptStream(strOut));
            Assert.Equal("7.2.2", Assert.Single(back.Version).FileVersion);
            Assert.Equal(5, back.Tag.Count);
            back = new DeviceTypes();
            DataSetHelper.ReadXmlSecure(back, _cipher.DecryptStream(Path.Combine(to.FullName, "DeviceType72.xml")));
            // The 7.2 file keeps its own version 7.2.5, while the converted 1.0 file gets 7.2.2.
            Assert.Equal("7.2.5", Assert.Single(back.Version).FileVersion);
        }

        [Fact]
        public void UpgradeDeviceProfiles_ReadsAndWritesEncryptedFiles()
        {
            DirectoryInfo from = Folder("from", Data("Legacy", "DeviceProfile10.xml"));
            // The input is encrypted in place before the run, so with E_TO_E the upgrade must
            // decrypt it as well as encrypt its output.
            _cipher.EncryptFile(Path.Combine(from.FullName, "DeviceProfile10.xml"));
            DirectoryInfo to = Folder("to");
            Assert.True(clsDeviceProfilesUpgrade.UpgradeDeviceProfiles(from, to, StrongCipher.E_TO_E,
                Read<DeviceTypes>(Data("Upgrade", "DeviceType72.xml")), _cipher));

            DeviceProfiles back = new DeviceProfiles();
            DataSetHelper.ReadXmlSecure(back, _cipher.DecryptStream(Path.Combine(to.FullName, "DeviceProfile10.xml")));
            Assert.Equal("7.2.1", Assert.Single(back.Version).FileVersion);
            // The written profile holds a single Driver row, PM800, the name found in the
            // catalogue.
            Assert.Equal("PM800", Assert.Single(back.Driver).Name);
        }

        [Fact]
        public void UpgradeProjects_WritesOneAndSevenFiles()
        {
            // With UNENCRYPTED the outputs are plain XML, so they are read back through Read with
            // no decryption.
            DirectoryInfo from = Folder("from", Data("Legacy", "Project10.xml"), Data("Upgrade", "Project72.xml"));
            DirectoryInfo to = Folder("to");
            Assert.True(clsProjectsUpgrade.UpgradeProjects(from, to, StrongCipher.UNENCRYPTED, _cipher));

            Projects back = Read<Projects>(Path.Combine(to.FullName, "Project10.xml"));
            Assert.Equal("7.2.3", Assert.Single(back.Version).FileVersion);
            back = Read<Projects>(Path.Combine(to.FullName, "Project72.xml"));
            Assert.Equal("7.2.4", Assert.Single(back.Version).FileVersion);
            // Locked, the configured name and the display name all come from Project72.xml, so the
            // merge keeps its values.
            Assert.True(Assert.Single(back.Project).Locked);
            Assert.Equal("Feeder 1", Assert.Single(back.DeviceProfile).ConfiguredName);
            Assert.Equal("Phase A", Assert.Single(back.TagDisplayName).DisplayName);
        }

        /// <summary>
        /// For each kind, a missing Version table (null) or any of these FileVersion strings must
        /// make the single-file upgrade return false.
        /// </summary>
        [Theory]
        [InlineData("DeviceTypes", null)]
        [InlineData("DeviceTypes", "7.2")]
        [InlineData("DeviceTypes", "3.1.0")]
        [InlineData("DeviceProfiles", null)]
        [InlineData("DeviceProfiles", "1.0")]
        [InlineData("DeviceProfiles", "7.3.0")]
        [InlineData("Projects", null)]
        [InlineData("Projects", "1.0.0.1")]
        [InlineData("Projects", "2.0.0")]
        public void UnknownOrMissingVersion_IsRejected(string strKind, string strFileVersion)
        {
            // For the null cases no Version table is added, so the DataSet has no tables at all.
            DataSet ds = new DataSet();
            if (strFileVersion != null)
            {
                // A Version table with one FileVersion column and one row holding the tested
                // string.
                ds.Tables.Add("Version").Columns.Add("FileVersion");
                ds.Tables["Version"].Rows.Add(strFileVersion);
            }
            bool bResult;
            switch (strKind)
            {
                case "DeviceTypes":
                    bResult = clsDeviceTypesUpgrade.UpgradeDeviceType(ds, new DeviceTypes(), null, StrongCipher.UNENCRYPTED, _cipher);
                    break;
                case "DeviceProfiles":
                    bResult = clsDeviceProfilesUpgrade.UpgradeDeviceProfile(ds, new DeviceProfiles(), null, StrongCipher.UNENCRYPTED,
                        new DeviceTypes(), _cipher);
                    break;
                // The default branch serves the Projects rows of the data.
                default:
                    bResult = clsProjectsUpgrade.UpgradeProject(ds, new Projects(), null, StrongCipher.UNENCRYPTED, _cipher);
                    break;
            }
            // Only the returned flag is checked; the empty targets are not inspected.
            Assert.False(bResult);
        }
    }
}
