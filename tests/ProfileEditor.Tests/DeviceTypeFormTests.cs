/*
 * Tests the device type add/edit form by setting its controls and clicking its buttons, then
 * checks the shared GlobalVariables data sets and the XML files written to the device types
 * folder. Each test gets its own temporary copy of the shipped data. The constructor loads it,
 * Dispose deletes it, and xUnit builds a new instance per test, so no test sees another's edits.
 * FillAndSave fills and saves a Create New entry. MessageBoxCaption runs an action, then catches
 * and closes the box it raises.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ProfileEditor.Business;
using ProfileEditor.UserControls;
using Xunit;

namespace ProfileEditor.Tests
{
    /// <summary>
    /// frmAddEditDeviceType driven through its own controls over a copy of the shipped data.
    /// </summary>
    [Collection("GlobalVariables")]
    public class DeviceTypeFormTests : IDisposable
    {
        /// <summary>
        /// Temporary folder holding this instance's copy of the shipped data; removed with all its
        /// contents in Dispose.
        /// </summary>
        private readonly string _strDataFolder;

        public DeviceTypeFormTests()
        {
            _strDataFolder = ShippedData.CopyToTemp();
            // The data sets are read from the copy just made, so every test starts from the same
            // unmodified shipped content.
            clsDALlib.LoadDataSets(_strDataFolder);
        }

        public void Dispose()
        {
            Directory.Delete(_strDataFolder, true);
        }

        [Fact]
        public void CreateNew_SavesDeviceTypeWithDriverAndTagToDisk()
        {
            string strDriver;
            using (frmAddEditDeviceType form = OpenForm())
            {
                // FillAndSave returns the first driver's name so the read-back below can check
                // which driver was stored.
                strDriver = FillAndSave(form, "Meter A");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("Meter A", form.DeviceTypeEditing.DeviceTypeName);
            }
            // The saved device type is written as a file named after it, here "Meter A.xml".
            Assert.True(File.Exists(Path.Combine(GlobalVariables.strDeviceTypesLocation, "Meter A.xml")));

            // Read back from disk: the device type, its driver and its one tag with an address row.
            clsDALlib.LoadDeviceTypesDataSet();
            // After the reload, Single fails if no device type, or more than one, is named Meter
            // A.
            Data.DeviceTypes.DeviceTypeRow row = GlobalVariables.dsDeviceTypes.DeviceType.Single(x => x.DeviceTypeName == "Meter A");
            Assert.Equal("Meters", row.Category);
            Data.DeviceTypes.DriverRow driver = row.GetDriverRows().Single();
            Assert.Equal(strDriver, driver.DriverName);
            Data.DeviceTypes.TagRow tag = row.GetTagRows().Single();
            // The tag checked in the list must reappear as exactly one real-time tag row under the
            // driver, matched on both TagID and Type.
            Assert.Single(driver.GetRealTimeTagRows(), x => x.TagID == tag.TagID && x.Type == tag.Type);
        }

        [Fact]
        public void Save_RefusesEmptyName()
        {
            // Count taken before the form opens, so the last assertion proves that a refused save
            // adds no row.
            int iCount = GlobalVariables.dsDeviceTypes.DeviceType.Count;
            using (frmAddEditDeviceType form = OpenForm())
            {
                // A name of only spaces must be refused as missing rather than saved.
                string strCaption = MessageBoxCaption(() => FillAndSave(form, "   "));
                Assert.Equal("Missing Device Type Name", strCaption);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(iCount, GlobalVariables.dsDeviceTypes.DeviceType.Count);
        }

        [Fact]
        public void Save_RefusesNameOfAnotherDeviceTypeInAnyCase()
        {
            using (frmAddEditDeviceType form = OpenForm())
            {
                FillAndSave(form, "Meter A");
            }
            using (frmAddEditDeviceType form = OpenForm())
            {
                // METER A differs from Meter A only in case, and the save must still be refused as
                // a duplicate.
                string strCaption = MessageBoxCaption(() => FillAndSave(form, "METER A"));
                Assert.Equal("Duplicate Device Type", strCaption);
            }
            Assert.Single(GlobalVariables.dsDeviceTypes.DeviceType, x => x.DeviceTypeName.ToUpperInvariant() == "METER A");
        }

        [Fact]
        public void CreateFrom_CopiesTheSourceAddresses()
        {
            using (frmAddEditDeviceType form = OpenForm())
            {
                FillAndSave(form, "Meter A");
            }
            Data.DeviceTypes.RealTimeTagRow source = GlobalVariables.dsDeviceTypes.DeviceType.Single(x => x.DeviceTypeName == "Meter A")
                .GetDriverRows().Single().GetRealTimeTagRows().Single();
            // The address is changed only in memory, never saved, so finding it in the copy shows
            // that Create From reads the loaded data set.
            source.Address = "HR1000";
            GlobalVariables.dsDeviceTypes.AcceptChanges();

            using (frmAddEditDeviceType form = OpenForm())
            {
                ((RadioButton)Find(form, "radioButtonCreateFrom")).PerformClick();
                ((TextBox)Find(form, "textBoxDeviceTypeName")).Text = "Meter B";
                ((Button)Find(form, "buttonSave")).PerformClick();
                // With Create From chosen and only a name typed, the save succeeds without picking
                // a driver or tag.
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Data.DeviceTypes.DeviceTypeRow copy = GlobalVariables.dsDeviceTypes.DeviceType.Single(x => x.DeviceTypeName == "Meter B");
            Assert.Equal(source.TagID, copy.GetTagRows().Single().TagID);
            Assert.Equal("HR1000", copy.GetDriverRows().Single().GetRealTimeTagRows().Single().Address);
        }

        #region Helpers

        private static frmAddEditDeviceType OpenForm()
        {
            frmAddEditDeviceType form = new frmAddEditDeviceType();
            // Shown non-modally so the test keeps control; Button.PerformClick raises Click only
            // on a selectable, and so visible, button.
            form.Show();
            return form;
        }

        private static Control Find(Form form, string strName)
        {
            // Searches nested containers too; Single throws if the name is missing or used twice,
            // failing the test at that point.
            return form.Controls.Find(strName, true).Single();
        }

        /// <summary>
        /// Create New with the given name, category "Meters", the first driver and the first
        /// real-time tag; returns the driver's name.
        /// </summary>
        private static string FillAndSave(Form form, string strName)
        {
            ((TextBox)Find(form, "textBoxDeviceTypeName")).Text = strName;
            ((TextBox)Find(form, "textBoxCategory")).Text = "Meters";
            ((TextBox)Find(form, "textBoxSubcategory")).Text = "Power Meters";
            ComboBox comboBoxDriver = (ComboBox)Find(form, "comboBoxDriver");
            comboBoxDriver.SelectedIndex = 0;
            CheckedListBox checkedListBoxTags = (CheckedListBox)Find(form, "checkedListBoxTags");
            // If no item has GroupName "0", FindIndex gives -1 and SetItemChecked throws.
            int iTag = checkedListBoxTags.Items.Cast<clsGroupType>().ToList().FindIndex(x => x.GroupName == "0");
            checkedListBoxTags.SetItemChecked(iTag, true);
            ((Button)Find(form, "buttonSave")).PerformClick();
            return ((clsGroupType)comboBoxDriver.Items[0]).GroupName;
        }

        /// <summary>
        /// Runs the action and closes the message box it shows; returns that box's caption.
        /// </summary>
        private static string MessageBoxCaption(Action action)
        {
            // Snapshot of the forms open before the action, so any form that appears later is
            // taken as the box it raised.
            Form[] aOpen = Application.OpenForms.Cast<Form>().ToArray();
            string strCaption = null;
            // A Windows Forms timer ticks on the UI thread, and only while a message loop runs,
            // such as a modal box's loop inside action.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToArray copies the new forms first, because closing one changes OpenForms
                    // during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Except(aOpen).ToArray())
                    {
                        strCaption = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            // Null when no new form appeared before the action returned; with several, the last
            // one closed gives the caption.
            return strCaption;
        }

        #endregion
    }
}
