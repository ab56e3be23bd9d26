/*
 * Tests the import worker along its path through an SCL file. SenseFileType and GetErrors inspect
 * the file, GetDeviceRcbFilters lists its report control blocks, and StartImport builds the tree.
 * MatchItem, IgnoreItem, CreateNew and their undo calls then set item statuses, and SaveImport
 * writes the new device types and custom tags. Filters returned by the worker are edited in place,
 * and the later import honours them. Each test uses a fresh worker and a temporary copy of the
 * shipped data, with the config location pointed at that copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ProfileEditor.Business;
using ProfileEditor.Business.ImportExport;
using ProfileEditor.Data;
using ProfileEditor.UserControls;
using Xunit;

namespace ProfileEditor.Tests
{
    /// <summary>
    /// The SCL import worker over TestData/Import/TwoIeds.scd (IEDs Meter1 and Relay1) and a copy
    /// of the shipped data, whose standard tags hold MMXU1.A.phsA and XCBR1.Pos as IEC names.
    /// </summary>
    [Collection("GlobalVariables")]
    public class ImportTests : IDisposable
    {
        private readonly string _strDataFolder;
        /// <summary>
        /// A new worker per test instance, so no import state carries between tests.
        /// </summary>
        private readonly clsImportWorker _worker = new clsImportWorker();

        public ImportTests()
        {
            _strDataFolder = ShippedData.CopyToTemp();
            clsDALlib.LoadDataSets(_strDataFolder);
            // The config location also points at the temporary copy, so nothing reads or writes
            // the shipped folder through it.
            GlobalVariables.strConfigFileLocation = _strDataFolder;
        }

        public void Dispose()
        {
            Directory.Delete(_strDataFolder, true);
        }

        private static FileInfo TestFile(string name)
        {
            // Test files come from TestData/Import under the test output folder, so they must be
            // copied there on build.
            return new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestData", "Import", name));
        }

        private Tree<IImportItem> Import()
        {
            _worker.StartImport(TestFile("TwoIeds.scd").FullName);
            // The worker's ErrorText becomes the assert message on failure.
            Assert.True(_worker.ImportStartSuccess, _worker.ErrorText);
            return _worker.GetImportTree(true);
        }

        private static TreeLeaf<IImportItem> Leaf(Tree<IImportItem> tree, string path)
        {
            // Keys join the file name and the node path with backslashes, e.g.
            // TwoIeds.scd\Meter1\LD0/MMXU1\MMXU1.Hz for a data object.
            return tree.NodeLookup["TwoIeds.scd\\" + path];
        }

        [Fact]
        public void SenseFileType_SclFile_LeadsToTheSclImport()
        {
            FileInfo file = TestFile("TwoIeds.scd");

            Assert.Empty(_worker.GetErrors(file));
            Assert.Contains(_worker.GetProperties(file), x => x.Name == "IED Relay1" && x.Value == "Test, TestRelay, 2.0");
            // An SCL file is sensed as MeterFirmware; SetImporter with that type then sets the
            // import type to Ed50Import and keeps the file path.
            Assert.Equal(ImportExportFileType.MeterFirmware, _worker.SenseFileType(file));

            _worker.SetImporter(ImportExportFileType.MeterFirmware);
            Assert.Equal(ImportExportFileType.Ed50Import, _worker.ImportType);
            Assert.Equal(file.FullName, _worker.ImportFilePath);
        }

        [Theory]
        [InlineData("NotXml.txt", "not an XML file")]
        [InlineData("NotScl.xml", "not an IEC 61850 SCL file")]
        public void GetErrors_NonSclFile_ReportsWhyAndSensesNone(string name, string error)
        {
            FileInfo file = TestFile(name);

            // Exactly one error is reported, and its text names the cause.
            Assert.Contains(error, _worker.GetErrors(file).Single().Value);
            Assert.Empty(_worker.GetProperties(file));
            Assert.Equal(ImportExportFileType.None, _worker.SenseFileType(file));
            // No filters exist after a file sensed as None.
            Assert.Null(_worker.GetDeviceRcbFilters());
        }

        [Fact]
        public void GetDeviceRcbFilters_ListsEachReportControlBlockWithItsIedsConstraints()
        {
            // Sensing the file is what makes the block filters available.
            _worker.SenseFileType(TestFile("TwoIeds.scd"));

            List<SCLImportFilter> filters = _worker.GetDeviceRcbFilters().Cast<SCLImportFilter>().ToList();

            // One filter per report control block, ordered IED, logical device, node, block.
            Assert.Equal(new[] { "Meter1 LD0.LLN0.urcbMeas", "Meter1 LD0.LLN0.urcbStatus", "Relay1 PROT.LLN0.brcbTrip" },
                filters.Select(x => x.Ied + " " + x.LogicalDevice + "." + x.LogicalNode + "." + x.ReportControl));
            // Sorted before comparing, since only the set of constraints is checked.
            Assert.Equal(new[] { "CF", "MX", "ST" }, filters[0].FunctionalConstraints.OrderBy(x => x));
            Assert.Equal(new[] { "CF", "SP", "ST" }, filters[2].FunctionalConstraints.OrderBy(x => x));
        }

        [Fact]
        public void StartImport_PrunedFilters_ImportOnlyTheKeptBlocksAndConstraints()
        {
            _worker.SenseFileType(TestFile("TwoIeds.scd"));
            List<ImportFilterBase> filters = _worker.GetDeviceRcbFilters();
            // As the filter page does: a block kept with no constraints (block mode) and an IED
            // kept with the constraints chosen (constraint mode).
            SCLImportFilter meas = filters.Cast<SCLImportFilter>().Single(x => x.ReportControl == "urcbMeas");
            SCLImportFilter trip = filters.Cast<SCLImportFilter>().Single(x => x.ReportControl == "brcbTrip");
            meas.FunctionalConstraints.Clear();
            trip.FunctionalConstraints.Clear();
            trip.FunctionalConstraints.Add("ST");
            // The list is pruned in place; the asserts below show the import uses these same
            // filter objects.
            filters.RemoveAll(x => x != meas && x != trip);

            Tree<IImportItem> tree = Import();

            // Worked result: Meter1's MMXU1 keeps A.phsA and Hz, XCBR1 goes with urcbStatus, and
            // Relay1's PTOC1 is cut down to Op through ST alone.
            Assert.Equal(new[] { "MMXU1.A.phsA", "MMXU1.Hz" }, Leaf(tree, "Meter1\\LD0/MMXU1").Children.Select(x => x.Name));
            Assert.False(tree.NodeLookup.ContainsKey("TwoIeds.scd\\Meter1\\LD0/XCBR1"));
            Assert.Equal(new[] { "PTOC1.Op" }, Leaf(tree, "Relay1\\PROT/PTOC1").Children.Select(x => x.Name));
        }

        [Fact]
        public void MatchUnmatchIgnoreCreateNew_ChangeStatusesAndNodeImages()
        {
            Tree<IImportItem> tree = Import();
            // GetTree(false) gives TreeNode objects whose Tag is the import item and whose
            // ImageIndex follows its status.
            TreeNode meter = _worker.GetTree(false).Single(x => x.Text == "Meter1");
            TreeNode mmxu = meter.Nodes.Cast<TreeNode>().Single(x => x.Text == "LD0/MMXU1");
            TreeNode hz = mmxu.Nodes.Cast<TreeNode>().Single(x => x.Text == "MMXU1.Hz");
            Assert.Equal(2, hz.ImageIndex);

            // Matches Hz to tag 2 of type 0, in TagID_Type form.
            _worker.MatchItem(hz, "2_0");
            Assert.Equal(ImportItemStatus.Matched, ((IImportItem)hz.Tag).Status);
            Assert.Equal("Current B", _worker.GetRow<Tags.TagRow>(hz).TagDisplayName);
            // Matching a child also updates the parent's status and image.
            Assert.Equal(ImportItemStatus.MatchedChildMatch, ((IImportItem)mmxu.Tag).Status);
            Assert.Equal(0, mmxu.ImageIndex);

            _worker.UnMatch(hz);
            Assert.Equal(ImportItemStatus.NotMatched, ((IImportItem)hz.Tag).Status);
            // Unmatching returns the child to NotMatched and moves the parent to image 1.
            Assert.Equal(1, mmxu.ImageIndex);

            // Ignoring the IED carries down to every item below it.
            _worker.IgnoreItem(meter);
            Assert.Equal(ImportItemStatus.Ignored, ((IImportItem)hz.Tag).Status);
            Assert.Equal(3, hz.ImageIndex);
            // Undone so the following steps start from items that are not ignored.
            _worker.StopIgnoringItem(meter);

            _worker.CreateNew(hz);
            Assert.True(_worker.IsNodeNew(hz));
            // A leaf marked new is complete, while Meter1 itself still has no match.
            Assert.Equal(ImportItemStatus.Complete, ((IImportItem)hz.Tag).Status);
            Assert.Equal(ImportItemStatus.NoMatch, ((IImportItem)meter.Tag).Status);

            // Meter1 has its tags matched or new but LLN0.Mod: the new device type is partly done.
            _worker.CreateNew(meter);
            Assert.Equal(ImportItemStatus.PartialMatch, ((IImportItem)meter.Tag).Status);
            // IgnoreItem takes a leaf of the import tree here, as well as a TreeNode above.
            _worker.IgnoreItem(Leaf(tree, "Meter1\\LD0/LLN0"));
            Assert.Equal(ImportItemStatus.Complete, ((IImportItem)meter.Tag).Status);
        }

        [Fact]
        public void SaveImport_AddsTheNewDeviceTypeAndCustomTagToTheSetsAndDisk()
        {
            Tree<IImportItem> tree = Import();
            // Meter1 becomes a new device type and its Hz data object a new custom tag; Relay1 is
            // left untouched.
            _worker.CreateNew(Leaf(tree, "Meter1"));
            _worker.CreateNew(Leaf(tree, "Meter1\\LD0/MMXU1\\MMXU1.Hz"));

            Assert.True(_worker.SaveImport());

            // Single shows the save added exactly one custom tag to a set that held none.
            Tags.TagRow newTag = GlobalVariables.dsCustomTags.Tag.Single();
            Assert.Equal("MMXU1.Hz", newTag.FullIECTagName);
            // The IEC name is in the form the tag dialog saves, and passes the tag rule.
            Assert.Equal("MMXU1\\Hz", newTag.IECTagName);
            Assert.True(new TagValidator(newTag, newTag.TagID, newTag.Type, new[] { GlobalVariables.dsTags, GlobalVariables.dsCustomTags }).ValidateIECName());
            Assert.Equal("Miscellaneous", clsDALlib.LookUpGroupName(newTag.RTMetadataField2));
            DeviceTypes.DeviceTypeRow deviceType = GlobalVariables.dsDeviceTypes.DeviceType.Single(x => x.DeviceTypeName == "Meter1");
            // The new device type's only driver is IEC61850.
            Assert.Equal("IEC61850", deviceType.GetDriverRows().Single().DriverName);

            // Read back from disk: the device type holds the matched standard tags and the new one,
            // each with its address on the driver; unmatched Relay1 is not saved.
            clsDALlib.LoadDataSets(_strDataFolder);
            // After the reload from disk, the custom tag keeps the TagID it was given at save.
            Assert.Equal(newTag.TagID, GlobalVariables.dsCustomTags.Tag.Single(x => x.FullIECTagName == "MMXU1.Hz").TagID);
            deviceType = GlobalVariables.dsDeviceTypes.DeviceType.Single();
            // Sorting puts the new tag last (false sorts before true) and the rest in string
            // order, giving 1, 6, then the new ID.
            Assert.Equal(new[] { "1", "6", newTag.TagID }, deviceType.GetTagRows().Select(x => x.TagID).OrderBy(x => x == newTag.TagID).ThenBy(x => x));
            // The driver address joins the logical device and node path with the data object name:
            // LD0/MMXU1.Hz.
            Assert.Contains(deviceType.GetDriverRows().Single().GetRealTimeTagRows(), x => x.TagID == newTag.TagID && x.Address == "LD0/MMXU1.Hz");

            // The same data object in two logical devices, both new, is one new custom tag.
            _worker.StartImport(TestFile("TwoFeeders.scd").FullName);
            tree = _worker.GetImportTree(true);
            foreach (string strPath in new[] { "Feeder", "Feeder\\FEED1/MMXU1\\MMXU1.TotVA", "Feeder\\FEED2/MMXU1\\MMXU1.TotVA" })
            {
                _worker.CreateNew(tree.NodeLookup["TwoFeeders.scd\\" + strPath]);
            }
            Assert.True(_worker.SaveImport());
            // Both new TotVA leaves yield one custom tag among all those now held.
            Assert.Single(GlobalVariables.dsCustomTags.Tag, x => x.TagDisplayName == "MMXU1.TotVA");
        }

        [Fact]
        public void FileChooser_SclFileStart_SetsTheImporterAndGoesToTheFilterPage()
        {
            FileInfo file = TestFile("TwoIeds.scd");
            using (ucImportFileChooser chooser = new ucImportFileChooser())
            {
                // The chooser and the test share the worker, so state set through the control is
                // visible here.
                chooser.Worker = _worker;
                bool bNext = false;
                chooser.NextFormEvent += (sender, e) => bNext = true;
                // What Browse does once the file dialog returns the file.
                Set(chooser, "_fileType", _worker.SenseFileType(file));
                ((TextBox)Get(chooser, "textBoxImportFileLocation")).Text = file.FullName;

                // The private click handler is invoked by reflection with a null sender.
                typeof(ucImportFileChooser).GetMethod("buttonStartImport_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(chooser, new object[] { null, EventArgs.Empty });

                Assert.True(bNext);
            }
            Assert.Equal(ImportExportFileType.Ed50Import, _worker.ImportType);
            // The chosen file is stored as the last import path, which the next page reads.
            Assert.Equal(file.FullName, GlobalVariables.strLastImportPath);

            // The filter page then starts the import of the last path with the filters it kept.
            _worker.StartImport(GlobalVariables.strLastImportPath);
            Assert.True(_worker.ImportStartSuccess);
            // No filter was pruned, so both IEDs appear, Meter1 then Relay1.
            Assert.Equal(new[] { "Meter1", "Relay1" }, _worker.GetImportTree(true).Base.Children.Select(x => x.Name));
        }

        private static object Get(object target, string field)
        {
            // Reads a private instance field by name; an unknown name makes GetField return null
            // and the call throw.
            return target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private static void Set(object target, string field, object value)
        {
            // Writes a private instance field, with the same failure on an unknown name.
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }
    }
}
