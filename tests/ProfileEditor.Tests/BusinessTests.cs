/*
 * Checks the data layer, the validators and two page controls against the shipped sample data.
 * Each test gets its own temporary copy of the data folder, which is loaded into the static
 * GlobalVariables datasets before the test runs and deleted after it. xUnit builds a new instance
 * for every test, so the constructor and Dispose bracket each test. The shared collection name
 * stops these tests from running in parallel with other tests of that collection that touch the
 * same static state. Tests either query the loaded sets through clsDALlib, pass unsaved rows to
 * TagValidator and UnitValidator, or load setup options into controls and inspect their tabs and
 * grid columns.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using ProfileEditor.Business;
using System.Windows.Forms;
using ProfileEditor.Data;
using ProfileEditor.UserControls;
using Xunit;

namespace ProfileEditor.Tests
{
    /// <summary>
    /// Loading, saving and looking up the data of GlobalVariables over a copy of the shipped data.
    /// </summary>
    [Collection("GlobalVariables")]
    public class BusinessTests : IDisposable
    {
        /// <summary>
        /// The temporary copy that belongs to this instance, and so to a single test.
        /// </summary>
        private readonly string _strDataFolder;

        public BusinessTests()
        {
            // The copy comes first because the datasets are loaded from it, and any files a test
            // adds or changes there are thrown away afterwards.
            _strDataFolder = ShippedData.CopyToTemp();
            clsDALlib.LoadDataSets(_strDataFolder);
        }

        public void Dispose()
        {
            // The delete is recursive, so files a test dropped into the copy go with it, such as
            // the device type file added by DropOldDeviceType.
            Directory.Delete(_strDataFolder, true);
        }

        [Fact]
        public void LoadDataSets_ShippedData_FillsEverySet()
        {
            // The shipped data has no custom tags, device types or device profiles, exactly two
            // setup options and one project; Single throws when there is not exactly one project.
            Assert.NotEmpty(GlobalVariables.dsAddressSelections.PriorityType);
            Assert.NotEmpty(GlobalVariables.dsCustomTagSelections.DataType);
            Assert.NotEmpty(GlobalVariables.dsLogicCodes.Logic_Code);
            Assert.NotEmpty(GlobalVariables.dsMetadataFields.RealTimeMetadataField);
            Assert.Equal(2, GlobalVariables.dsFunctionalities.SetupOptions.Count);
            Assert.NotEmpty(GlobalVariables.dsUnits.Unit);
            Assert.NotEmpty(GlobalVariables.dsTemplates.Template);
            Assert.NotEmpty(GlobalVariables.dsTags.Tag);
            Assert.Empty(GlobalVariables.dsCustomTags.Tag);
            Assert.NotEmpty(GlobalVariables.dsDeviceTypeCategories.Category);
            Assert.Empty(GlobalVariables.dsDeviceTypes.DeviceType);
            Assert.Empty(GlobalVariables.dsDeviceProfiles.DeviceProfile);
            Assert.Equal("SampleProject", GlobalVariables.dsProjects.Project.Single().ProjectName);
            // Every supported driver has its protocol.
            Assert.All(GlobalVariables.dsSupportedDrivers.Driver, x => Assert.NotNull(clsDALlib.LookUpProtocol(x.Name)));
        }

        [Fact]
        public void LoadDataSets_OldDeviceTypeFile_ArrivesUpgraded()
        {
            // This must come before the reload below, because the datasets were already loaded in
            // the constructor, before the file existed.
            DropOldDeviceType();

            clsDALlib.LoadDataSets(_strDataFolder);

            // Single also checks that the dropped file is the only device type, since the shipped
            // data has none.
            DeviceTypes.DeviceTypeRow deviceType = GlobalVariables.dsDeviceTypes.DeviceType.Single();
            Assert.Equal("Meter10", deviceType.DeviceTypeName);
            Assert.StartsWith("7.2.", deviceType.GetVersionRows().Single().FileVersion);
            Assert.Equal("MODBUSTCP", deviceType.GetDriverRows().Single().DriverName);
            Assert.Equal("1102", clsDALlib.LookUpDeviceTypeRealTimeTag("2", "0", deviceType, "MODBUSTCP").Address);
            Assert.Equal("R1", clsDALlib.LookUpDeviceTypeResetTag("9", "3", deviceType, "MODBUSTCP").Command);
            // The same tag is not found for ION because the loaded type has MODBUSTCP as its only
            // driver, which the Single above confirms.
            Assert.Null(clsDALlib.LookUpDeviceTypeRealTimeTag("2", "0", deviceType, "ION"));
        }

        [Fact]
        public void LookUpTag_FindsStandardAndCustomTags_NullForUnknown()
        {
            // The new row copies every column of the first standard tag, so its required fields
            // are filled. Its ID and Type are then changed so that it can only be found as a
            // custom tag.
            Tags.TagRow custom = GlobalVariables.dsCustomTags.Tag.NewTagRow();
            custom.ItemArray = GlobalVariables.dsTags.Tag.First().ItemArray;
            custom.TagID = "-5";
            custom.Type = "1";
            GlobalVariables.dsCustomTags.Tag.Rows.Add(custom);

            Assert.Equal("Current A", clsDALlib.LookUpTag("1", "0").TagDisplayName);
            // Same checks that the lookup returns the row that was added, not an equal copy.
            Assert.Same(custom, clsDALlib.LookUpTag("-5", "1"));
            // ID "1" exists only with Type "0", so a lookup matches on both values and not on the
            // ID alone.
            Assert.Null(clsDALlib.LookUpTag("1", "1"));
            Assert.Null(clsDALlib.LookUpTag("12345", "0"));
        }

        [Fact]
        public void MetadataLookUps_GiveDisplayTextsByFieldAndSelection()
        {
            Assert.Equal("Voltage", clsDALlib.LookUpGroupName(2));
            Assert.Equal("Advanced", clsDALlib.LookUpRTMetadataValue(0, 1, false));
            Assert.Equal("Onboard Alarm", clsDALlib.LookUpRTMetadataValue(1, 6, true));
            Assert.Equal("High", clsDALlib.LookUpOBMetadataValue(0, 3, false));
            Assert.Equal("Group", clsDALlib.LookUpRTMetadataDisplayName(1));
            Assert.Equal("Alarm Level", clsDALlib.LookUpOBMetadataDisplayName(0));
            // Unknown groups and fields give an empty string, not null.
            Assert.Equal(string.Empty, clsDALlib.LookUpGroupName(99));
            Assert.Equal(string.Empty, clsDALlib.LookUpOBMetadataDisplayName(5));
        }

        [Fact]
        public void LookupTrendSettings_ShortIntervalOnlyForListedTags()
        {
            // The list is static and shared, so it is cleared first; otherwise tags listed by an
            // earlier test would change the results.
            GlobalVariables.lstTrendShortIntervalTags.Clear();
            GlobalVariables.lstTrendShortIntervalTags.Add("4");

            Assert.Equal("ShortInterval", clsDALlib.LookupTrendSettings("4", "0"));
            Assert.Equal("Interval", clsDALlib.LookupTrendSettings("1", "0"));
        }

        [Fact]
        public void GetProtocol_NoDriver_GivesNull()
        {
            Assert.Null(clsDALlib.GetProtocol(null));
            Assert.Null(clsDALlib.LookUpProtocol("NOSUCHDRIVER"));
            Assert.Equal((int)DriverProtocolIds.PM5000, clsDALlib.LookUpProtocol("PM5000").Protocol_ID);
        }

        [Fact]
        public void TagValidator_RejectsDuplicateAndMalformedNames()
        {
            // Both the standard and the custom sets are searched for duplicates.
            Tags[] tagSets = new[] { GlobalVariables.dsTags, GlobalVariables.dsCustomTags };
            Tags.TagRow tag = NewTag("currb", "New Tag");

            // IEC names are compared without case.
            Assert.False(new TagValidator(tag, tagSets).ValidateIECNameForDuplicate());
            Assert.False(new TagValidator(tag, tagSets).ValidateAll());
            // Editing tag 2 itself is no duplicate.
            Assert.True(new TagValidator(tag, "2", "0", tagSets).ValidateAll());

            Assert.False(new TagValidator(NewTag("NewTag", "Voltage A-B"), tagSets).ValidateTagDisplayNameForDuplicate());
            // Each rule is checked on its own here with exactly one faulty field, so a failure
            // points at that rule.
            Assert.False(new TagValidator(NewTag("NewTag", ""), tagSets).ValidateTagDisplayName());
            Assert.False(new TagValidator(NewTag("", "New Tag"), tagSets).ValidateIECName());
            Assert.False(new TagValidator(NewTag("1Tag", "New Tag"), tagSets).ValidateIECNameFirstCharacter());
            Assert.False(new TagValidator(NewTag("New-Tag", "New Tag"), tagSets).ValidateIECNameForInvalidCharacters());
            Assert.False(new TagValidator(NewTag("NewTag", "New, Tag"), tagSets).ValidateTagDisplayNameForInvalidCharacters());
            Assert.True(new TagValidator(NewTag("NewTag", "New Tag"), tagSets).ValidateAll());
        }

        [Fact]
        public void TagValidator_RejectsMissingFormatTypeAndUnknownUnit()
        {
            Tags[] tagSets = new[] { GlobalVariables.dsTags, GlobalVariables.dsCustomTags };
            Tags.TagRow tag = NewTag("NewTag", "New Tag");
            // DataType is cleared through the indexer, because DBNull can only be stored that way
            // in a typed row. The test relies on no shipped unit having Id 77.
            tag.CitectFormat = "";
            tag["DataType"] = DBNull.Value;
            tag.EngUnits = 77;

            TagValidator validator = new TagValidator(tag, tagSets);
            Assert.False(validator.ValidateCitectFormat());
            Assert.False(validator.ValidateDataType());
            Assert.False(validator.ValidateEngUnits());
        }

        [Fact]
        public void UnitValidator_RejectsAnotherUnitsAbbreviationOrName()
        {
            // The row is created but not added to the table, and Id -1 keeps it from matching any
            // stored unit.
            Units.UnitRow unit = (Units.UnitRow)GlobalVariables.dsUnits.Unit.NewRow();
            unit.Id = -1;
            unit.BaseUnitId = 1;
            unit.Name = "kV";
            unit.DisplayName = "KILOWATT";
            // The validator keeps the row itself, so the field changes made further down are seen
            // by the same validator.
            UnitValidator validator = new UnitValidator(unit, GlobalVariables.dsUnits);

            Assert.False(validator.ValidateAbbrExists());
            Assert.False(validator.ValidateNameExists());

            // Abbreviations differ by case, names do not.
            unit.Name = "KV";
            unit.DisplayName = "Kilovolt 2";
            Assert.True(validator.ValidateAbbrExists());
            Assert.True(validator.ValidateNameExists());

            // A unit does not clash with itself.
            Units.UnitRow volt = GlobalVariables.dsUnits.Unit.FindById(2);
            UnitValidator own = new UnitValidator(volt, GlobalVariables.dsUnits);
            Assert.True(own.ValidateAbbrExists());
            Assert.True(own.ValidateNameExists());
        }

        [Fact]
        public void ShippedFunctionalities_GiveEachPageItsTabsAndButtons()
        {
            // The using blocks dispose both controls. Setup options 1 and 2 are the two rows the
            // shipped data holds.
            using (ucDeviceTypeTags deviceTypes = new ucDeviceTypeTags())
            using (ucDeviceProfiles deviceProfiles = new ucDeviceProfiles())
            {
                deviceTypes.LoadSetupOptions(1);
                deviceProfiles.LoadSetupOptions(2);

                Assert.Equal(new[] { "RealTimeTags", "OnboardAlarmTags", "ControlTags", "ResetTags" }, TabNames(deviceTypes));
                Assert.Equal(new[] { "RealTimeTags", "TrendTags", "PCBasedAlarmTags", "OnboardAlarmTags", "ControlTags", "ResetTags", "Parameters" },
                    TabNames(deviceProfiles));
                // Every device type tab has an EditAddress column whose Tag holds the name of its
                // click handler as a string.
                foreach (TabPage tab in deviceTypes.SetupOptionTab.TabPages)
                {
                    Assert.Equal("OnClickEditAddress", Grid(tab).Columns["EditAddress"].Tag);
                }
                Assert.Equal("OnClickEditFunctionalAddress", Grid(deviceTypes.SetupOptionTab.TabPages["RealTimeTags"]).Columns["EditFunctionalAddress"].Tag);
                Assert.Equal("OnClickEditTrend", Grid(deviceProfiles.SetupOptionTab.TabPages["TrendTags"]).Columns["EditTrend"].Tag);
                Assert.True(Grid(deviceProfiles.SetupOptionTab.TabPages["TrendTags"]).Columns.Contains("TrendTypes"));
                Assert.Equal("OnClickEditParameter", Grid(deviceProfiles.SetupOptionTab.TabPages["Parameters"]).Columns["EditParameter"].Tag);
                // Column 3 is checked by position, so the order of the Parameters grid columns is
                // part of what is tested.
                Assert.Equal("Value", Grid(deviceProfiles.SetupOptionTab.TabPages["Parameters"]).Columns[3].Name);
            }
        }

        #region Helpers
        private void DropOldDeviceType()
        {
            // File.Copy without overwrite throws if the file already exists, which cannot happen
            // because each test has a fresh copy of the folder.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestData", "Business", "Meter10.xml"),
                Path.Combine(GlobalVariables.strDeviceTypesLocation, "Meter10.xml"));
        }

        private static Tags.TagRow NewTag(string iecName, string displayName)
        {
            // The row is never added to the table, so the validators see it as a new tag. Its
            // columns are copied from the second standard tag so that every field other than the
            // two names holds valid data.
            Tags.TagRow tag = GlobalVariables.dsCustomTags.Tag.NewTagRow();
            tag.ItemArray = GlobalVariables.dsTags.Tag.ElementAt(1).ItemArray;
            tag.IECTagName = iecName;
            tag.TagDisplayName = displayName;
            return tag;
        }

        private static string[] TabNames(ucFunctionality page)
        {
            // Names are returned in tab order, so the assertions also check the order of the tabs.
            return page.SetupOptionTab.TabPages.Cast<TabPage>().Select(x => x.Name).ToArray();
        }

        private static DataGridView Grid(TabPage tab)
        {
            // The cast throws InvalidCastException for a tab page that does not implement
            // IProfileEditorSetupOption.
            return ((IProfileEditorSetupOption)tab).dataGridView;
        }
        #endregion
    }
}
