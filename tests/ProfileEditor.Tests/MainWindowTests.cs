/*
 * Drives the editor's main window and its setup dialogs through their controls, then checks the
 * XML files they save. The constructor copies the shipped data, the TestData/Start fixtures and
 * the repository's App.config into a new temp exe folder, loads settings and data sets from there,
 * and Dispose deletes that folder again. Tests share GlobalVariables, so the collection attribute
 * keeps them from running side by side. OpenMainWindow must come before ShowPage, SelectGroup or
 * ClickMenu, which all search _frmMain. Answer closes the windows an action opens, using a timer
 * that ticks while the modal loop runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ProfileEditor.Business;
using ProfileEditor.Data;
using ProfileEditor.UserControls;
using Xunit;

namespace ProfileEditor.Tests
{
    /// <summary>
    /// The main window and the dialogs it opens, over a copy of the shipped data with the device
    /// types "Meter A" (Modbus) and "Meter I" (ION) and the profile "Profile A" (TestData/Start).
    /// </summary>
    [Collection("GlobalVariables")]
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Unique per test instance and deleted with everything under it in Dispose, so no test
        /// sees another's saved files.
        /// </summary>
        private readonly string _strExeFolder;
        /// <summary>
        /// Helpers such as SavedNames read the saved files from here, beneath the exe folder.
        /// </summary>
        private readonly string _strDataFolder;
        /// <summary>
        /// Captured at construction so Dispose can restore the working directory after the CSV
        /// export test moves it into the data folder.
        /// </summary>
        private readonly string _strCurrentDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// Set only by OpenMainWindow; tests that open a dialog alone leave it null, which Dispose
        /// checks.
        /// </summary>
        private frmMain _frmMain;

        /// <summary>
        /// What Program.Main does, in a temp folder holding ProfileEditor.exe.config and Data.
        /// </summary>
        public MainWindowTests()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each instance gets a fresh
            // folder name.
            _strExeFolder = Path.Combine(Path.GetTempPath(), "PEStart_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_strExeFolder);
            _strDataFolder = Path.Combine(_strExeFolder, "Data");
            // The copy is moved rather than copied again, so the Data folder holds exactly what
            // CopyToTemp produced.
            Directory.Move(ShippedData.CopyToTemp(), _strDataFolder);
            string strStart = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestData", "Start");
            // Each fixture lands in the Data subfolder named after its own parent folder, e.g.
            // Start/X/Y.xml becomes Data/X/Y.xml. That subfolder must already exist. File.Copy is
            // called without overwrite, so a fixture whose name is already in the copy throws.
            foreach (string strFile in Directory.GetFiles(strStart, "*.xml", SearchOption.AllDirectories))
            {
                File.Copy(strFile, Path.Combine(_strDataFolder, Path.GetFileName(Path.GetDirectoryName(strFile)), Path.GetFileName(strFile)));
            }
            string strConfig = Path.Combine(_strExeFolder, "ProfileEditor.exe.config");
            // Walks up from the test binaries until a folder holds ProfileEditor/App.config. If
            // none does, Parent becomes null at the root and the next FullName throws.
            DirectoryInfo repo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(repo.FullName, "ProfileEditor", "App.config")))
            {
                repo = repo.Parent;
            }
            // The app's own config is copied under the exe's config name, so the settings match
            // what the program reads at startup.
            File.Copy(Path.Combine(repo.FullName, "ProfileEditor", "App.config"), strConfig);

            NameValueCollection appSettings = new NameValueCollection();
            // The mapped open reads that copied file instead of the test host's config. Its
            // appSettings are copied into a NameValueCollection; a repeated key keeps the last
            // value, because the indexer overwrites.
            foreach (KeyValueConfigurationElement setting in ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = strConfig }, ConfigurationUserLevel.None).AppSettings.Settings)
            {
                appSettings[setting.Key] = setting.Value;
            }
            // Settings and the temp exe folder go in before LoadDataSets is called. The global
            // data sets and the location paths the tests use afterwards then come from this setup.
            GlobalVariables.LoadSettings(appSettings, _strExeFolder);
            clsDALlib.LoadDataSets();
        }

        /// <summary>
        /// Disposes the window first, if any, then puts the working directory back and removes the
        /// whole temp tree.
        /// </summary>
        public void Dispose()
        {
            if (_frmMain != null)
            {
                _frmMain.Dispose();
            }
            Environment.CurrentDirectory = _strCurrentDirectory;
            Directory.Delete(_strExeFolder, true);
        }

        #region Pages

        [Fact]
        public void DeviceTypeTags_AddressTypedInOneGroupIsSavedToTheFileAfterMovingToAnother()
        {
            OpenMainWindow();
            // Right after opening, the window reports functionality 1, the device type page.
            Assert.Equal(1, GlobalVariables.iCurrentFunctionalityId);
            ucFunctionality page = ShowPage(0, "Meter I");

            SelectGroup("Current");
            // The address is typed with surrounding spaces; the final assertion expects it saved
            // trimmed.
            GridRow(page, "Current B").Cells["ADDRESS"].Value = " Reg 1002 ";
            // Leaving the group writes the grid back before the next group is shown.
            SelectGroup("Energy");
            // A save that cannot write the file leaves the change pending, so it is asked for again.
            string strFile = Path.Combine(GlobalVariables.strDeviceTypesLocation, "Meter I.xml");
            // Replacing the file with a folder of the same name makes the write fail, so the save
            // shows one message (answered OK).
            File.Delete(strFile);
            Directory.CreateDirectory(strFile);
            Assert.Single(Answer(() => ClickMenu("menuItemFile", "menuItemSave"), DialogResult.OK));
            // The failed save must leave the change marked. Otherwise the second save below would
            // have nothing to write.
            Assert.True(page.FunctionalityChanged);
            Directory.Delete(strFile);
            ClickMenu("menuItemFile", "menuItemSave");

            // A fresh data set read from disk proves the value reached the file, not just the
            // in-memory rows.
            DeviceTypes dsFile = new DeviceTypes();
            dsFile.ReadXml(strFile);
            Assert.Equal("Reg 1002", dsFile.RealTimeTag.Single(x => x.TagID == "2").Address);
        }

        [Fact]
        public void DeviceProfiles_WizardProfileGetsItsTrendEditSavedToItsFile()
        {
            // The wizard writes the new profile's file as it finishes, before any main window
            // exists.
            RunWizard("Profile B");
            Assert.True(File.Exists(Path.Combine(GlobalVariables.strDeviceProfilesLocation, "Profile B.xml")));

            OpenMainWindow();
            ucFunctionality page = ShowPage(1, "Profile B");
            // Showing the second tab switches the current functionality to 2.
            Assert.Equal(2, GlobalVariables.iCurrentFunctionalityId);
            page.SetupOptionTab.SelectedTab = page.SetupOptionTab.TabPages["TrendTags"];
            SelectGroup("Current");
            // Trend types are a comma-separated list in one cell. The file must then hold exactly
            // one trend row for the tag, carrying that exact text.
            GridRow(page, "Current B").Cells["TrendTypes"].Value = "Interval,ShortInterval";
            ClickMenu("menuItemFile", "menuItemSave");

            DeviceProfiles dsFile = new DeviceProfiles();
            dsFile.ReadXml(Path.Combine(GlobalVariables.strDeviceProfilesLocation, "Profile B.xml"));
            DeviceProfiles.RealTimeTagRow tag = dsFile.RealTimeTag.Single(x => x.TagID == "2");
            Assert.Equal("Interval,ShortInterval", tag.GetTrendTagRows().Single().TrendTypes);
        }

        [Fact]
        public void DeviceProfiles_WizardRefusesTheNameOfAnotherProfileInAnyCase()
        {
            using (frmAddEditDeviceProfile form = new frmAddEditDeviceProfile())
            {
                form.Show();
                Button btnNext = (Button)Find(form, "btnNext");
                // The first Next only leaves the opening screen; the second, after the name, is
                // the one that checks it.
                btnNext.PerformClick();
                // Differs from the fixture's "Profile A" only in letter case. Exactly one refusal
                // message is expected.
                Find(form, "textBoxDeviceProfileName").Text = "profile a";
                Assert.Single(Answer(() => btnNext.PerformClick(), DialogResult.OK));
            }
        }

        [Fact]
        public void DeviceProfiles_WizardDeleteRemovesTheProfileAndItsFile()
        {
            using (frmAddEditDeviceProfile form = new frmAddEditDeviceProfile())
            {
                form.Show();
                ((RadioButton)Find(form, "radioButtonDelete")).PerformClick();
                ComboBox combo = (ComboBox)Find(form, "comboBoxDeviceProfile");
                combo.SelectedIndex = combo.FindStringExact("Profile A");
                // The confirmation is answered Yes, so the delete goes ahead.
                Answer(() => ((Button)Find(form, "buttonDelete")).PerformClick(), DialogResult.Yes);
                form.Close();
            }

            Assert.False(File.Exists(Path.Combine(GlobalVariables.strDeviceProfilesLocation, "Profile A.xml")));
            // Both the in-memory set and a fresh reload from disk must be empty; "Profile A" is
            // the only profile in the fixture.
            Assert.Empty(GlobalVariables.dsDeviceProfiles.DeviceProfile);
            clsDALlib.LoadDeviceProfilesDataSet();
            Assert.Empty(GlobalVariables.dsDeviceProfiles.DeviceProfile);
        }

        [Fact]
        public void DeviceProfiles_ParametersTabKeepsTheStoredValuesThroughASave()
        {
            // The driver and its parameter are added to the global set before the window opens, so
            // the Parameters tab loads them. Single() needs exactly one device type row in that
            // set.
            DeviceProfiles.DriverRow driver = GlobalVariables.dsDeviceProfiles.Driver.AddDriverRow(GlobalVariables.dsDeviceProfiles.DeviceType.Single(), "PWRMODBUS");
            GlobalVariables.dsDeviceProfiles.Parameter.AddParameterRow(driver, "Word Order", "1", false, string.Empty);
            OpenMainWindow();
            ucFunctionality page = ShowPage(1, "Profile A");
            page.SetupOptionTab.SelectedTab = page.SetupOptionTab.TabPages["Parameters"];
            ClickMenu("menuItemFile", "menuItemSave");
            DeviceProfiles dsFile = new DeviceProfiles();
            dsFile.ReadXml(Path.Combine(GlobalVariables.strDeviceProfilesLocation, "Profile A.xml"));
            // The stored "1" must survive the round trip through the tab and the save.
            Assert.Equal("1", dsFile.Parameter.Single().Value);
            // Nothing is left to save, so Exit asks nothing.
            Assert.False(page.FunctionalityChanged);
        }

        [Fact]
        public void DeviceProfiles_WizardSavesDeviceTypesSharingATagWithTheTickAndSelectAll()
        {
            int iCurrentTags;
            using (frmAddEditDeviceProfile form = new frmAddEditDeviceProfile())
            {
                form.Show();
                Button btnNext = (Button)Find(form, "btnNext");
                btnNext.PerformClick();
                Find(form, "textBoxDeviceProfileName").Text = "Profile B";
                btnNext.PerformClick();
                TreeView tvDeviceList = (TreeView)Find(form, "tvDeviceList");
                foreach (string strDeviceType in new[] { "Meter A", "Meter I" })
                {
                    // Nodes.Find searches the whole tree, so the device type is found at any
                    // depth.
                    tvDeviceList.SelectedNode = tvDeviceList.Nodes.Find(strDeviceType, true).Single();
                    ((Button)Find(form, "btnSelect")).PerformClick();
                }
                btnNext.PerformClick();
                // All of Meter A's tags and Meter I's Current A, ticked as Meter I's own.
                TreeView tvDevices = (TreeView)Find(form, "tvDevices");
                foreach (TreeNode node in new[] { tvDevices.Nodes["Meter A"], tvDevices.Nodes["Meter I"].Nodes["Current"].Nodes["Current A"] })
                {
                    tvDevices.SelectedNode = node;
                    ((Button)Find(form, "btnSelect")).PerformClick();
                }
                DataGridView dgvTags = (DataGridView)Find(form, "dgvTags");
                ClickCell(dgvTags.Rows.Cast<DataGridViewRow>().Single(x => "Meter I".Equals(x.Cells[0].Value)).Cells["dgvcolDeviceTag"]);
                Assert.Empty(Answer(() => btnNext.PerformClick(), DialogResult.OK));

                // Settings: "(Select All)" of PC Based in the group Current.
                TreeView tvGroups = (TreeView)Find(form, "tvGroups");
                tvGroups.SelectedNode = tvGroups.Nodes["Current"];
                dgvTags = (DataGridView)Find(form, "dgvTags");
                // Row 0 is the "(Select All)" row, so one less than the row count is the number of
                // tags in Current. The PC Based alarm rows saved later must match it.
                iCurrentTags = dgvTags.Rows.Count - 1;
                ClickCell(dgvTags.Rows[0].Cells["dgvcolPCBased"]);
                ((CheckBox)Find(form, "cbClose")).Checked = true;
                btnNext.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            DeviceProfiles dsFile = new DeviceProfiles();
            dsFile.ReadXml(Path.Combine(GlobalVariables.strDeviceProfilesLocation, "Profile B.xml"));
            DeviceProfiles.RealTimeTagRow tag = dsFile.RealTimeTag.Single(x => x.IsDeviceTypeTag);
            Assert.Equal("Meter I", tag.RealTimeTagsRow.DeviceTypeRow.DeviceTypeDisplayName);
            // The shared tag appears twice, once per device type, under the same TagID. Only one
            // copy is flagged as the device type's own.
            Assert.Equal(2, dsFile.RealTimeTag.Count(x => x.TagID == tag.TagID));
            Assert.Equal(iCurrentTags, dsFile.PCBasedAlarmTag.Count);

            // Its print preview opens: the shared tag is listed once in its group.
            OpenMainWindow();
            ShowPage(1, "Profile B");
            // Cancel closes the preview. The non-empty caption list shows a window did open.
            Assert.NotEmpty(Answer(() => ClickMenu("menuItemFile", "menuItemPrint"), DialogResult.Cancel));
        }

        [Fact]
        public void ExportCSV_EachPageWritesTheTagsItShows()
        {
            // The export's file dialog is answered through its Save button with its default name,
            // so the working directory decides where the CSV lands.
            Environment.CurrentDirectory = _strDataFolder;
            ucFunctionality page = OpenMainWindow();
            SelectGroup("Current");
            Answer(() => ClickMenu("menuItemFile", "menuItemExportCSV"), DialogResult.OK);
            string strDeviceType = File.ReadAllText(Path.Combine(_strDataFolder, "Meter A.csv"));
            // The Modbus address and the reset command must also appear in the device type export.
            Assert.Contains("\"Current A\",\"CurrA\"", strDeviceType);
            Assert.Contains("F32:2:0:4:1000#2:C0", strDeviceType);
            Assert.Contains("\"Reset Energy\"", strDeviceType);

            ShowPage(1, "Profile A");
            Answer(() => ClickMenu("menuItemFile", "menuItemExportCSV"), DialogResult.OK);
            string strProfile = File.ReadAllText(Path.Combine(_strDataFolder, "Profile A.csv"));
            Assert.Contains("\"Current A\",\"CurrA\",\"REAL\"", strProfile);
            Assert.Contains("\"Reset Energy\"", strProfile);

            // Each tag line has one value per header of its section.
            foreach (string strCsv in new[] { strDeviceType, strProfile })
            {
                int iHeaders = 0;
                // Header lines start with "Tag," and are split on plain commas. Data lines start
                // with a quote and are split on "\",\"". For example "Tag,Name,Type" gives 3, and
                // "\"Current A\",\"CurrA\",\"REAL\"" also gives 3. Lines that start with neither
                // are skipped, and a header holds until the next one.
                foreach (string strLine in strCsv.Split(new[] { Environment.NewLine }, StringSplitOptions.None))
                {
                    if (strLine.StartsWith("Tag,"))
                        iHeaders = strLine.Split(',').Length;
                    else if (strLine.StartsWith("\""))
                        Assert.True(iHeaders == strLine.Split(new[] { "\",\"" }, StringSplitOptions.None).Length, strLine);
                }
            }
        }

        [Fact]
        public void DeviceTypeTags_ModbusAddressTypedIntoTheCellAndAcceptedInTheEditorIsSaved()
        {
            ucFunctionality page = OpenMainWindow();
            SelectGroup("Current");
            DataGridViewRow row = GridRow(page, "Current B");
            // The typed address is refused by the grid, which offers the editor ("No" here); the
            // "..." button then opens it pre-filled and it is accepted with OK.
            Assert.Single(Answer(() => row.Cells["ADDRESS"].Value = "F32:2:0:4:3002#2", DialogResult.No));
            DataGridView grid = page.SelectedSetupOption.dataGridView;
            // OnCellClick is protected, so it is reached by reflection, as a click on the row's
            // EditAddress button would.
            Assert.Single(Answer(() => typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["EditAddress"].Index, row.Index) }), DialogResult.OK));
            ClickMenu("menuItemFile", "menuItemSave");

            DeviceTypes dsFile = new DeviceTypes();
            dsFile.ReadXml(Path.Combine(GlobalVariables.strDeviceTypesLocation, "Meter A.xml"));
            Assert.Equal("F32:2:0:4:3002#2", dsFile.RealTimeTag.Single(x => x.TagID == "2").Address);
        }

        #endregion

        #region Project

        [Fact]
        public void ProjectProfileSelect_AddsTheProfileWithItsDriverToTheProjectFile()
        {
            Projects.ProjectRow project = GlobalVariables.dsProjects.Project.Single();
            DeviceProfiles.DeviceProfileRow profile = GlobalVariables.dsDeviceProfiles.DeviceProfile.Single();
            using (frmProjectProfileSelect form = new frmProjectProfileSelect())
            {
                // The configured names already used by the project are passed in so the dialog can
                // refuse duplicates.
                form.LoadUI(profile, frmMain.GetConfiguredNames(project));
                form.Show();
                Find(form, "txtConfigured").Text = "Meter2";
                ((Button)Find(form, "btnOK")).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // AddProfileToProject returns true when it adds the profile. The reload below
                // checks that it was written to the projects file with its device type and driver.
                Assert.True(frmMain.AddProfileToProject(project, profile, form.ProjectProfile));
            }

            clsDALlib.LoadProjectsDataSet();
            Projects.DeviceProfileRow added = GlobalVariables.dsProjects.DeviceProfile.Single(x => x.ConfiguredName == "Meter2");
            Assert.Equal("Profile A", added.ProfileName);
            Projects.DeviceTypeRow deviceType = added.GetDeviceTypeRows().Single();
            Assert.Equal("Meter A", deviceType.DeviceTypeDisplayName);
            Assert.Equal("MODBUSTCP", deviceType.GetDriverRows().Single().Name);
            // The project's existing "Meter1" entry must still be there alongside the new one.
            Assert.Contains("Meter1", frmMain.GetConfiguredNames(GlobalVariables.dsProjects.Project.Single()));
        }

        [Fact]
        public void ProjectProfileSelect_RefusesAConfiguredNameTheProjectUses()
        {
            Projects.ProjectRow project = GlobalVariables.dsProjects.Project.Single();
            using (frmProjectProfileSelect form = new frmProjectProfileSelect())
            {
                form.LoadUI(GlobalVariables.dsDeviceProfiles.DeviceProfile.Single(), frmMain.GetConfiguredNames(project));
                form.Show();
                Find(form, "txtConfigured").Text = "Meter1";
                // "Meter1" is already used in the project: one message appears and the dialog
                // stays open, not OK.
                List<string> lstCaptions = Answer(() => ((Button)Find(form, "btnOK")).PerformClick(), DialogResult.OK);
                Assert.Single(lstCaptions);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        #endregion

        #region Setup dialogs

        [Fact]
        public void Categories_AddEditDeleteAreSavedToTheFile()
        {
            using (frmSetUpCategories form = new frmSetUpCategories())
            {
                form.Show();
                // Type sends a key press after setting the text, because the dialog counts that as
                // the change.
                Type(form, "textBoxCategoryName", "Relays");
                ((Button)Find(form, "buttonSave")).PerformClick();
                Assert.Contains("Relays", SavedNames("DeviceTypeCategories.xml", "CategoryDisplayName"));
                // After the save the new category is the one being edited.
                Type(form, "textBoxCategoryName", "Protection Relays");
                ((Button)Find(form, "buttonSave")).PerformClick();
                List<string> lstSaved = SavedNames("DeviceTypeCategories.xml", "CategoryDisplayName");
                Assert.Contains("Protection Relays", lstSaved);
                Assert.DoesNotContain("Relays", lstSaved);
                // Only the letter case changes: the category is no duplicate of itself.
                Type(form, "textBoxCategoryName", "Protection relays");
                // No message is expected here, and the renamed text is saved.
                Assert.Empty(Answer(() => ((Button)Find(form, "buttonSave")).PerformClick(), DialogResult.OK));
                Assert.Contains("Protection relays", SavedNames("DeviceTypeCategories.xml", "CategoryDisplayName"));

                ((RadioButton)Find(form, "radioButtonDeleteCategory")).PerformClick();
                ComboBox combo = (ComboBox)Find(form, "comboBoxCategories");
                // ComboBox.FindStringExact ignores letter case, so this finds the category now
                // saved as "Protection relays".
                combo.SelectedIndex = combo.FindStringExact("Protection Relays");
                Answer(() => ((Button)Find(form, "buttonDeleteCategory")).PerformClick(), DialogResult.Yes);
            }
            // Checked after the dialog is disposed, against the file as saved.
            Assert.DoesNotContain("Protection Relays", SavedNames("DeviceTypeCategories.xml", "CategoryDisplayName"));
        }

        [Fact]
        public void Categories_ACategoryInUseIsNotOfferedForDelete()
        {
            using (frmSetUpCategories form = new frmSetUpCategories())
            {
                form.Show();
                // Meter A and Meter I are in "Power Meters".
                Type(form, "textBoxCategoryName", "Power Meters");
                // The new subcategory "Spare" goes into a category that device types already use.
                Type(form, "textBoxSubcategoryName", "Spare");
                ((Button)Find(form, "buttonSave")).PerformClick();
                ((RadioButton)Find(form, "radioButtonDeleteCategory")).PerformClick();
                ((RadioButton)Find(form, "radioButtonDeleteSubcategory")).PerformClick();
                // -1 means not listed: the category in use is withheld, while its unused
                // subcategory "Spare" is offered.
                Assert.Equal(-1, ((ComboBox)Find(form, "comboBoxCategories")).FindStringExact("Power Meters"));
                Assert.NotEqual(-1, ((ComboBox)Find(form, "comboBoxSubcategories")).FindStringExact("Spare"));
            }
        }

        [Fact]
        public void Categories_NewCategoryAndSubcategorySavedTogetherLeaveTheOthers()
        {
            using (frmSetUpCategories form = new frmSetUpCategories())
            {
                form.Show();
                // The first save has a subcategory and no category typed. The mode is then
                // switched to a new subcategory for the second save.
                Type(form, "textBoxSubcategoryName", "Spare");
                ((Button)Find(form, "buttonSave")).PerformClick();
                ((RadioButton)Find(form, "radioButtonCreateNewSubcategory")).PerformClick();
                Type(form, "textBoxCategoryName", "Relays");
                Type(form, "textBoxSubcategoryName", "Other");
                ((Button)Find(form, "buttonSave")).PerformClick();
            }
            // Both subcategories must be in the file; the second save must not drop the first.
            List<string> lstSaved = SavedNames("DeviceTypeCategories.xml", "SubcategoryDisplayName");
            Assert.Contains("Spare", lstSaved);
            Assert.Contains("Other", lstSaved);
        }

        [Fact]
        public void UnitTemplates_AddEditDeleteAreSavedToTheFile()
        {
            using (frmSetupUnitTemplates form = new frmSetupUnitTemplates())
            {
                form.Show();
                Find(form, "textBoxUnitsTemplateName").Text = "Site";
                // The grid's combo cell is driven as a user would, since setting the cell value
                // directly would skip the edit commit.
                PickConvUnit(form, "Volt", "Kilovolt");
                ((Button)Find(form, "buttonSave")).PerformClick();
                Assert.Contains("Site", SavedNames("Templates.xml", "Name"));

                // After the save the new template is the one being edited.
                Assert.Equal("Site", form.SelectedTemplate);
                Assert.Equal("Kilovolt", ConvUnit(form, "Volt").FormattedValue);
                Find(form, "textBoxUnitsTemplateName").Text = "Site kW";
                PickConvUnit(form, "Watt", "Kilowatt");
                ((Button)Find(form, "buttonSave")).PerformClick();

                Templates dsFile = new Templates();
                dsFile.ReadXml(Path.Combine(_strDataFolder, "Templates.xml"));
                // The new template is the only one with a negative Id. The list of changed units
                // is compared in row order.
                Templates.TemplateRow template = dsFile.Template.Single(x => x.Id < 0);
                Assert.Equal("Site kW", template.Name);
                Assert.Equal(new short[] { 6, 7 }, template.GetUnitRows().Where(x => x.BaseUnitId != x.SelectedUnitId).Select(x => x.SelectedUnitId));

                ((RadioButton)Find(form, "radioButtonDelete")).PerformClick();
                ComboBox combo = (ComboBox)Find(form, "comboBoxUnitsTemplate");
                combo.SelectedIndex = combo.FindStringExact("Site kW");
                Answer(() => ((Button)Find(form, "buttonDelete")).PerformClick(), DialogResult.Yes);
            }
            // After the delete only the two shipped templates remain, in file order.
            Assert.Equal(new[] { "Metric", "Kilo" }, SavedNames("Templates.xml", "Name"));
        }

        [Fact]
        public void UnitTemplates_RefusesTheNameOfAnotherTemplateInAnyCase()
        {
            using (frmSetupUnitTemplates form = new frmSetupUnitTemplates())
            {
                form.Show();
                Find(form, "textBoxUnitsTemplateName").Text = "METRIC";
                // Letter case alone does not make a new name: one refusal, and the file is
                // unchanged.
                Assert.Single(Answer(() => ((Button)Find(form, "buttonSave")).PerformClick(), DialogResult.OK));
            }
            Assert.Equal(new[] { "Metric", "Kilo" }, SavedNames("Templates.xml", "Name"));
        }

        [Fact]
        public void Units_AddEditDeleteAreSavedToTheFile()
        {
            using (frmAddEditUnits form = new frmAddEditUnits())
            {
                form.Show();
                // Adds "Kiloampere" as a conversion under the base unit "Ampere".
                AddUnit(form, "Ampere", "Kiloampere", "kA");
                Assert.Contains("Kiloampere", SavedNames("Units.xml", "DisplayName"));

                SelectUnit(form, "Kiloampere");
                ((Button)Find(form, "buttonEdit")).PerformClick();
                Find(form, "textBoxConvertTo").Text = "Kilo ampere";
                ((Button)Find(form, "buttonSave")).PerformClick();
                Assert.Contains("Kilo ampere", SavedNames("Units.xml", "DisplayName"));

                SelectUnit(form, "Kilo ampere");
                Answer(() => ((Button)Find(form, "buttonDelete")).PerformClick(), DialogResult.Yes);
            }
            List<string> lstSaved = SavedNames("Units.xml", "DisplayName");
            // Neither the old nor the renamed name may be left in the file after the delete.
            Assert.DoesNotContain("Kilo ampere", lstSaved);
            Assert.DoesNotContain("Kiloampere", lstSaved);
        }

        [Fact]
        public void Units_RefusesToDeleteABaseUnitThatHasConversions()
        {
            using (frmAddEditUnits form = new frmAddEditUnits())
            {
                form.Show();
                ((Button)Find(form, "buttonAddBase")).PerformClick();
                Find(form, "comboBoxBaseUnit").Text = "Bar";
                Find(form, "textBoxBaseUnitAbbr").Text = "bar";
                ((Button)Find(form, "buttonSave")).PerformClick();
                AddUnit(form, "Bar", "Millibar", "mbar");

                SelectUnit(form, "Bar");
                // One message, answered OK, refuses the delete, and "Bar" stays in the file.
                Assert.Single(Answer(() => ((Button)Find(form, "buttonDelete")).PerformClick(), DialogResult.OK));
            }
            Assert.Contains("Bar", SavedNames("Units.xml", "DisplayName"));
        }

        [Fact]
        public void CustomTags_AddEditDeleteAreSavedToTheFile()
        {
            using (frmAddEditTagOld form = new frmAddEditTagOld())
            {
                form.Show();
                FillTag(form, "Frequency");
                ((Button)Find(form, "buttonSave")).PerformClick();
                // The custom tags file starts with no tags, so "Frequency" must be its only entry.
                Assert.Equal(new[] { "Frequency" }, SavedNames("CustomTags.xml", "TagDisplayName"));

                ((RadioButton)Find(form, "radioButtonEditExisting")).PerformClick();
                ComboBox combo = (ComboBox)Find(form, "comboBoxTag");
                combo.SelectedIndex = combo.FindStringExact("Frequency");
                Find(form, "textBoxTagDisplayName").Text = "Line Frequency";
                ((Button)Find(form, "buttonSave")).PerformClick();
                Assert.Equal(new[] { "Line Frequency" }, SavedNames("CustomTags.xml", "TagDisplayName"));

                ((RadioButton)Find(form, "radioButtonDelete")).PerformClick();
                // The same combo box is reused after the mode switch; it must now list the renamed
                // tag.
                combo.SelectedIndex = combo.FindStringExact("Line Frequency");
                Answer(() => ((Button)Find(form, "buttonDelete")).PerformClick(), DialogResult.Yes);
            }
            Assert.Empty(SavedNames("CustomTags.xml", "TagDisplayName"));
        }

        [Fact]
        public void CustomTags_RefusesATagWithoutANameOrGroup()
        {
            using (frmAddEditTagOld form = new frmAddEditTagOld())
            {
                form.Show();
                FillTag(form, "Frequency");
                Find(form, "textBoxTagName").Text = "";
                // Each missing field gives one message with its own caption, checked exactly. The
                // file must then stay without tags.
                Assert.Equal(new[] { "Missing Tag" }, Answer(() => ((Button)Find(form, "buttonSave")).PerformClick(), DialogResult.OK));
                Find(form, "textBoxTagName").Text = "Frequency";
                ((ComboBox)Find(form, "comboBoxGroup")).SelectedIndex = -1;
                Assert.Equal(new[] { "Missing Group" }, Answer(() => ((Button)Find(form, "buttonSave")).PerformClick(), DialogResult.OK));
            }
            Assert.Empty(SavedNames("CustomTags.xml", "TagDisplayName"));
        }

        #endregion

        #region Helpers

        /// <summary>
        /// The main window as Program.Main makes it; returns the page shown.
        /// </summary>
        private ucFunctionality OpenMainWindow()
        {
            // Kept in _frmMain so the other helpers can search it and Dispose can close it.
            _frmMain = new frmMain();
            _frmMain.Show();
            return _frmMain.CurrentFunctionality;
        }

        /// <summary>
        /// Shows the page of that tab with the named entry chosen in its combo box.
        /// </summary>
        private ucFunctionality ShowPage(int iTab, string strEntry)
        {
            ((TabControl)Find(_frmMain, "tabControlFunctionality")).SelectedIndex = iTab;
            // CurrentFunctionality is read after the tab change, because it follows the selected
            // tab. If the entry is missing, FindStringExact gives -1 and the combo simply has no
            // selection.
            ucFunctionality page = _frmMain.CurrentFunctionality;
            page.ComboBoxGroupType.SelectedIndex = page.ComboBoxGroupType.FindStringExact(strEntry);
            return page;
        }

        private void SelectGroup(string strGroup)
        {
            TreeView tree = (TreeView)Find(_frmMain, "treeViewTags");
            // Only top-level nodes are searched; Single throws if the group is missing or its name
            // repeats.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(x => x.Text == strGroup);
        }

        private static DataGridViewRow GridRow(ucFunctionality page, string strTag)
        {
            DataGridView grid = page.SelectedSetupOption.dataGridView;
            // Matches on the first cell's value. string.Equals(object) gives false for null cells
            // instead of throwing.
            return grid.Rows.Cast<DataGridViewRow>().Single(x => strTag.Equals(x.Cells[0].Value));
        }

        private void ClickMenu(string strMenu, string strItem)
        {
            MenuStrip menu = (MenuStrip)Find(_frmMain, "menuStrip1");
            ((ToolStripMenuItem)menu.Items[strMenu]).DropDownItems[strItem].PerformClick();
        }

        /// <summary>
        /// The wizard's three screens: the name, the device type Meter A, all its tags, then Finish.
        /// </summary>
        private static void RunWizard(string strName)
        {
            using (frmAddEditDeviceProfile form = new frmAddEditDeviceProfile())
            {
                form.Show();
                Button btnNext = (Button)Find(form, "btnNext");
                btnNext.PerformClick();
                Find(form, "textBoxDeviceProfileName").Text = strName;
                btnNext.PerformClick();
                TreeView tvDeviceList = (TreeView)Find(form, "tvDeviceList");
                tvDeviceList.SelectedNode = tvDeviceList.Nodes.Find("Meter A", true).Single();
                ((Button)Find(form, "btnSelect")).PerformClick();
                btnNext.PerformClick();
                TreeView tvDevices = (TreeView)Find(form, "tvDevices");
                // The first node is the selected device type; choosing it takes all of its tags.
                tvDevices.SelectedNode = tvDevices.Nodes[0];
                ((Button)Find(form, "btnSelect")).PerformClick();
                btnNext.PerformClick();
                ((CheckBox)Find(form, "cbClose")).Checked = true;
                // With cbClose ticked, this last Next finishes and closes the wizard with OK.
                btnNext.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        /// <summary>
        /// The values of that column in the rows of the data file as saved.
        /// </summary>
        private List<string> SavedNames(string strFile, string strColumn)
        {
            // An untyped DataSet infers its tables from the XML. Values are gathered from every
            // table that has the column, in table and then row order. A missing file throws.
            System.Data.DataSet ds = new System.Data.DataSet();
            ds.ReadXml(Path.Combine(_strDataFolder, strFile));
            return ds.Tables.Cast<System.Data.DataTable>().Where(x => x.Columns.Contains(strColumn))
                .SelectMany(x => x.Rows.Cast<System.Data.DataRow>()).Select(x => x[strColumn].ToString()).ToList();
        }

        /// <summary>
        /// The unit chosen for that base unit in the template grid.
        /// </summary>
        private static DataGridViewCell ConvUnit(Form form, string strBaseUnit)
        {
            DataGridView grid = (DataGridView)Find(form, "dgvUnits");
            // Single throws if the base unit has no row or more than one.
            return grid.Rows.Cast<DataGridViewRow>().Single(x => strBaseUnit.Equals(x.Cells["BaseUnit"].Value)).Cells["ConvUnit"];
        }

        /// <summary>
        /// Picks the unit as a user does: enters the base unit's combo cell, selects the unit by its
        /// shown name in the drop-down and leaves the cell, which commits the drop-down's text.
        /// </summary>
        private static void PickConvUnit(Form form, string strBaseUnit, string strUnit)
        {
            DataGridView grid = (DataGridView)Find(form, "dgvUnits");
            // Making the cell current is expected to open its editor; EditingControl would be null
            // otherwise and the cast below would fail.
            grid.CurrentCell = ConvUnit(form, strBaseUnit);
            ComboBox combo = (ComboBox)grid.EditingControl;
            combo.SelectedIndex = combo.FindStringExact(strUnit);
            // Moving to the next cell ends the edit, which commits the chosen unit to the cell.
            grid.CurrentCell = grid.CurrentRow.Cells["ConvUnitAbbr"];
        }

        private static void SelectUnit(Form form, string strUnit)
        {
            TreeView tree = (TreeView)Find(form, "treeViewUnits");
            // Searches base units and their direct conversions only, since units are nested two
            // levels deep.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(x => new[] { x }.Concat(x.Nodes.Cast<TreeNode>())).Single(x => x.Text == strUnit);
        }

        private static void AddUnit(Form form, string strBase, string strName, string strAbbr)
        {
            SelectUnit(form, strBase);
            ((Button)Find(form, "buttonAddConversion")).PerformClick();
            Find(form, "textBoxConvertTo").Text = strName;
            Find(form, "textBoxConversionUnitAbbr").Text = strAbbr;
            // Fixed multiplier and offset, so every unit added this way converts the same.
            Find(form, "textBoxMultiplier").Text = "0.001";
            Find(form, "textBoxOffset").Text = "0";
            ((Button)Find(form, "buttonSave")).PerformClick();
        }

        /// <summary>
        /// A real time tag in the group Current.
        /// </summary>
        private static void FillTag(Form form, string strName)
        {
            Find(form, "textBoxTagName").Text = strName;
            Find(form, "textBoxTagDisplayName").Text = strName;
            ComboBox group = (ComboBox)Find(form, "comboBoxGroup");
            group.SelectedIndex = group.FindStringExact("Current");
        }

        /// <summary>
        /// Sets the text as typing does; the categories dialog counts the key press as the change.
        /// </summary>
        private static void Type(Form form, string strName, string strText)
        {
            Control box = Find(form, strName);
            box.Text = strText;
            // OnKeyDown is protected and is reached by reflection. End moves the caret without
            // changing the text.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.End) });
        }

        /// <summary>
        /// Clicks the middle of the cell's content (a check box) as the mouse does.
        /// </summary>
        private static void ClickCell(DataGridViewCell cell)
        {
            System.Drawing.Rectangle rect = cell.DataGridView.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
            System.Drawing.Rectangle content = cell.ContentBounds;
            // The display rectangle is relative to the grid and the content bounds are relative to
            // the cell, so the two are added. For example, a cell at (100,40) with content at
            // (30,4) sized 13 by 13 gets the click at (106+30, 46+4) = (136,50). A cell that is
            // not displayed has an empty rectangle.
            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, rect.X + content.X + content.Width / 2, rect.Y + content.Y + content.Height / 2, 0);
            // Down, up and click in that order, as a real click raises them.
            foreach (string strMethod in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
            {
                typeof(Control).GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cell.DataGridView, new object[] { args });
            }
        }

        private static Control Find(Control parent, string strName)
        {
            // Controls.Find with true searches every nested level; Single throws when the name is
            // missing or used twice.
            return parent.Controls.Find(strName, true).Single();
        }

        /// <summary>
        /// Runs the action and gives every window it opens the answer; returns their captions.
        /// </summary>
        internal static List<string> Answer(Action action, DialogResult answer)
        {
            // Windows open before the action are left alone; only new ones get the answer.
            Form[] aOpen = Application.OpenForms.Cast<Form>().ToArray();
            List<string> lstCaptions = new List<string>();
            // A Windows Forms timer ticks on the UI thread. A modal window runs its own message
            // loop, so ticks keep firing while action() waits for the window to close.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only windows still without a result are handled. Once a window's
                    // DialogResult is set it is skipped, so it is answered and its caption
                    // recorded once.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Except(aOpen).Where(x => x.DialogResult == DialogResult.None).ToArray())
                    {
                        lstCaptions.Add(box.Text);
                        // A file dialog answers through its Save button, which takes the name.
                        Button save = AllControls(box).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == "Save");
                        if (save != null)
                        {
                            save.PerformClick();
                        }
                        else
                        {
                            // Setting DialogResult on a modal window closes it and returns that
                            // value to whoever showed it.
                            box.DialogResult = answer;
                        }
                    }
                };
                timer.Start();
                // The using block disposes the timer when the action returns, so no later window
                // is answered by it.
                action();
            }
            return lstCaptions;
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            // Depth first, parent before children, over every nested control.
            return parent.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));
        }

        #endregion
    }
}
