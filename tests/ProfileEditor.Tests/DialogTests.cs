/*
 * Tests the address editor, trend selector and generic parameter dialogs without showing them
 * modally. Each test builds the dialog, sets its controls and calls the private OK handler through
 * reflection. Address tests build a grid row, either with TagRow or on the real tag page where the
 * MODBUSTCP parser fills the address columns. They then check what frmEditAddress writes back
 * through UpdateRow or UpdateAddress. Each test gets a fresh temporary copy of the shipped data,
 * loaded before it and deleted after it.
 */
using System;
using System.Collections.Generic;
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
    /// The address, trend and parameter dialogs of 003, driven through their own methods and
    /// OK handlers (no modal dialog is shown) over a copy of the shipped data.
    /// </summary>
    [Collection("GlobalVariables")]
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// This instance's temporary data folder; deleted with its contents in Dispose.
        /// </summary>
        private readonly string _strDataFolder;

        public DialogTests()
        {
            _strDataFolder = ShippedData.CopyToTemp();
            // Dialogs that consult the shared look-up data see the fresh shipped content.
            clsDALlib.LoadDataSets(_strDataFolder);
        }

        public void Dispose()
        {
            Directory.Delete(_strDataFolder, true);
        }

        [Fact]
        public void EditAddress_ModbusEditor_OkWritesTheEditedRegisterIntoTheRow()
        {
            // The row carries the address plus its part columns; the editor reads the address from
            // ADDRESS.
            DataGridViewRow row = TagRow("F32:2:0:4:1000#2", "ADDRESS", "REGISTER1", "FORMATTING", "SCALING", "NUMREGISTERS");
            using (frmEditAddress form = new frmEditAddress(row, AddressFormType.Address, "MODBUSTCP"))
            {
                Assert.True(form.IsReady);
                ((NumericUpDown)form.Controls.Find("updownReg1", true).Single()).Value = 3000;
                ClickOk(form);

                Assert.Equal(DialogResult.OK, form.DialogResult);
                // UpdateRow returns true and writes the accepted edit into the row's cells.
                Assert.True(form.UpdateRow());
            }
            // Worked example: only the register part changes, 1000 to 3000; the rest of the
            // address, including #2, is kept.
            Assert.Equal("F32:2:0:4:3000#2", row.Cells["ADDRESS"].Value);
            // Convert accepts the cell holding either a number or its text.
            Assert.Equal(3000, Convert.ToInt32(row.Cells["REGISTER1"].Value));

            // The next editor of the session, on a tag without an address, starts with a register type.
            row = TagRow("", "ADDRESS");
            using (frmEditAddress form = new frmEditAddress(row, AddressFormType.Address, "MODBUSTCP"))
            {
                // The register type box is not blank, even though the empty address gave the
                // editor nothing to parse.
                Assert.NotEqual("", form.Controls.Find("cmbRegType", true).Single().Text);
                ((NumericUpDown)form.Controls.Find("updownReg1", true).Single()).Value = 3002;
                // Answer, from MainWindowTests, wraps the click with DialogResult.OK; an empty
                // result is expected here.
                Assert.Empty(MainWindowTests.Answer(() => ClickOk(form), DialogResult.OK));
                Assert.True(form.UpdateRow());
            }
            // Starting from an empty address, the built text keeps the F32:2:0:4 prefix of the
            // first edit and adds ":C0".
            Assert.Equal("F32:2:0:4:3002#2:C0", row.Cells["ADDRESS"].Value);
        }

        [Fact]
        public void EditAddress_GenericEditor_OkWritesTheTypedAddressIntoTheRow()
        {
            DataGridViewRow row = TagRow("MMXU1.A.phsA", "ADDRESS");
            using (frmEditAddress form = new frmEditAddress(row, AddressFormType.Address, "IEC61850"))
            {
                Assert.True(form.IsReady);
                ((TextBox)form.Controls.Find("textBoxAddress", true).Single()).Text = "MMXU1.A.phsB";
                ClickOk(form);

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.True(form.UpdateRow());
            }
            Assert.Equal("MMXU1.A.phsB", row.Cells["ADDRESS"].Value);
        }

        [Fact]
        public void EditAddress_GridEdit_MapsTheEditorStatusToTheTwoTheGridKnows()
        {
            DataGridViewRow row = TagRow("F32:2:0:4:1000#2", "ADDRESS", "REGISTER1", "FORMATTING", "SCALING", "NUMREGISTERS");
            // The column index tells UpdateAddress which cell the user edited.
            int iRegister = row.Cells["REGISTER1"].ColumnIndex;
            using (frmEditAddress form = new frmEditAddress(row, AddressFormType.Address, "MODBUSTCP"))
            {
                row.Cells["REGISTER1"].Value = "2000";
                // Typing 2000 into the register cell rebuilds ADDRESS from 1000 to 2000 and
                // reports a free-form success.
                Assert.Equal(AddressUpdateStatus.Free_Form_Successful, form.UpdateAddress(iRegister));
                Assert.Equal("F32:2:0:4:2000#2", row.Cells["ADDRESS"].Value);

                // Not a register: the cell is put back and the grid offers the full editor.
                row.Cells["REGISTER1"].Value = "abc";
                // A non-numeric register gives Format_Failure; the cell reverts to 2000 and
                // ADDRESS keeps its last good value.
                Assert.Equal(AddressUpdateStatus.Format_Failure, form.UpdateAddress(iRegister));
                Assert.Equal("2000", row.Cells["REGISTER1"].Value);
                Assert.Equal("F32:2:0:4:2000#2", row.Cells["ADDRESS"].Value);
            }
        }

        [Fact]
        public void EditAddress_GridEdit_AnyOtherCellOfTheShippedModbusGridIsAPlainEdit()
        {
            // The real device type tags page supplies a grid with its shipped column set.
            using (ucDeviceTypeTags page = new ucDeviceTypeTags())
            {
                page.LoadSetupOptions(1);
                // The real-time tags tab's grid, reached through the setup-option interface.
                DataGridView grid = ((IProfileEditorSetupOption)page.SetupOptionTab.TabPages["RealTimeTags"]).dataGridView;
                // A row as the page's LoadDataGrid adds it: the parser fills the address parts.
                object[] aValues = new object[grid.Columns.Count];
                // Only ADDRESS is set; the parser fills the other address columns in the same
                // array before the row is added.
                aValues[grid.Columns["ADDRESS"].Index] = "F32:2:0:4:1000#2";
                Assert.True(DriverParserFactory.GetDriverParser("MODBUSTCP").CreateAddressParser().ValidateAndPopulateRow(grid, aValues, new List<int>()));
                DataGridViewRow row = grid.Rows[grid.Rows.Add(aValues)];
                row.Tag = "1_0";
                // The register cell holds text, "1000", taken from the parsed address.
                Assert.Equal("1000", row.Cells["REGISTER1"].Value);

                using (frmEditAddress form = new frmEditAddress(row, AddressFormType.Address, "MODBUSTCP"))
                {
                    // The page counts Free_Form_Successful as a change and offers the editor only
                    // on Format_Failure.
                    row.Cells["Deadband"].Value = "5";
                    // Deadband is not an address part, yet the edit reports Free_Form_Successful
                    // and ADDRESS stays unchanged.
                    Assert.Equal(AddressUpdateStatus.Free_Form_Successful, form.UpdateAddress(row.Cells["Deadband"].ColumnIndex));
                    Assert.Equal("F32:2:0:4:1000#2", row.Cells["ADDRESS"].Value);
                }
            }
        }

        [Fact]
        public void EditAddress_ControlEditor_ShippedResetAndControlRowsTakeARegisterBit()
        {
            using (ucDeviceTypeTags page = new ucDeviceTypeTags())
            {
                page.LoadSetupOptions(1);
                // Rows as the page's LoadDataGrid adds them for tags without commands: the control
                // row's NORMALLYCLOSED box is disabled, so it is a Momentary command.
                foreach (string[] aTab in new[] { new[] { "ResetTags", "9_3", "COMMAND" }, new[] { "ControlTags", "8_2", "ONCOMMAND" } })
                {
                    DataGridView grid = ((IProfileEditorSetupOption)page.SetupOptionTab.TabPages[aTab[0]]).dataGridView;
                    object[] aValues = new object[grid.Columns.Count];
                    List<int> lstDisable = new List<int>();
                    // No address is set, so the return value is ignored; the call is made for the
                    // disabled-column list it fills.
                    DriverParserFactory.GetDriverParser("MODBUSTCP").CreateAddressParser().ValidateAndPopulateRow(grid, aValues, lstDisable);
                    DataGridViewRow row = grid.Rows[grid.Rows.Add(aValues)];
                    row.Tag = aTab[1];
                    // Disables the listed check-box cells; the cast throws if a listed column is
                    // not that cell type.
                    lstDisable.ForEach(x => ((PowerLogic.UserControls.clsDataGridViewDisableCheckBoxCell)row.Cells[x]).Enabled = false);

                    // The Control form type selects the command editor instead of the address
                    // editor.
                    using (frmEditAddress form = new frmEditAddress(row, AddressFormType.Control, "MODBUSTCP"))
                    {
                        Assert.True(form.IsReady);
                        // Shown because Button.PerformClick raises Click only on a visible,
                        // selectable button.
                        form.Show();
                        ((NumericUpDown)form.Controls.Find("updownReg1", true).Single()).Value = 500;
                        ((Button)form.Controls.Find("btnBM10", true).Single()).PerformClick();
                        Assert.Empty(MainWindowTests.Answer(() => ClickOk(form), DialogResult.OK));
                        Assert.True(form.UpdateRow());
                    }
                    // Worked example: register 500 appears in the address, and after btnBM10 the
                    // mask's last character is 1, on both tabs.
                    Assert.Equal("WR:1:0:4:500/XXXXXXXXXXXXXXX1", row.Cells[aTab[2]].Value);
                }
            }
        }

        [Fact]
        public void SelectTrends_RoundTripsTheTrendTypesText()
        {
            // The default trend types for tag 1 of type 0, as held in the shipped data.
            string strDefault = clsDALlib.LookupTrendSettings("1", "0");
            using (frmSelectTrends form = new frmSelectTrends())
            {
                form.LoadList(strDefault);
                Assert.Equal(strDefault, form.TrendList);

                // Ticking the other type adds it after the listed one.
                CheckedListBox list = (CheckedListBox)form.Controls.Find("checkedListBoxTrends", true).Single();
                // Item 1 is expected to be ShortInterval and unticked in the default.
                list.SetItemChecked(1, true);
                Assert.Equal(strDefault + ",ShortInterval", form.TrendList);

                // A list in another order reads back unchanged.
                form.LoadList("ShortInterval,Interval");
                // The order follows the loaded text, not the order of the list's items.
                Assert.Equal("ShortInterval,Interval", form.TrendList);
            }
        }

        [Fact]
        public void EditGenericParameter_RefusesAValueItsPatternRejects()
        {
            // A standalone DeviceProfiles set, not the shared data, so the parameter row belongs
            // to this test only.
            DeviceProfiles ds = new DeviceProfiles();
            DeviceProfiles.DeviceTypeRow deviceType = ds.DeviceType.AddDeviceTypeRow(
                ds.DeviceProfile.AddDeviceProfileRow(false, "", "P", "P", true), "D");
            // Retries starts at 3 on a PWRMODBUS driver, so the factory picks that driver's
            // editor.
            DeviceProfiles.ParameterRow parameter = ds.Parameter.AddParameterRow(
                ds.Driver.AddDriverRow(deviceType, "PWRMODBUS"), "Retries", "3", false, "");

            using (Form form = DriverEditorFactory.GetDriverEditor("PWRMODBUS").CreateParameterEditor(parameter))
            {
                Assert.IsType<frmEditGenericParameter>(form);
                Button buttonOk = (Button)form.Controls.Find("buttonOk", true).Single();

                // Retries takes one digit.
                form.Controls.Find("textBoxValue", true).Single().Text = "12";
                // Text that fails the pattern disables OK as soon as it is typed.
                Assert.False(buttonOk.Enabled);
                // The handler runs even with the button disabled and must still refuse: no result,
                // and the row keeps 3.
                ClickOk(form);
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal("3", parameter.Value);

                form.Controls.Find("textBoxValue", true).Single().Text = "5";
                Assert.True(buttonOk.Enabled);
                ClickOk(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // An accepted value is written straight into the parameter row.
                Assert.Equal("5", parameter.Value);
            }
        }

        #region Helpers

        /// <summary>
        /// A grid row of the device type page for the standard realtime tag 1 ("Current A"):
        /// Tag "TagID_Type" and the given address columns, ADDRESS holding the address.
        /// </summary>
        private static DataGridViewRow TagRow(string strAddress, params string[] aColumns)
        {
            // Standalone grid with no form; only the named columns exist, and row.Cells["ADDRESS"]
            // throws if ADDRESS is not among them.
            DataGridView grid = new DataGridView();
            foreach (string strColumn in aColumns)
            {
                grid.Columns.Add(strColumn, strColumn);
            }
            DataGridViewRow row = grid.Rows[grid.Rows.Add()];
            row.Tag = "1_0";
            row.Cells["ADDRESS"].Value = strAddress;
            return row;
        }

        private static void ClickOk(Form form)
        {
            // Reflection reaches the private handler regardless of the button's Enabled state. If
            // no such method exists, GetMethod returns null and the call throws. Exceptions from
            // the handler arrive wrapped in TargetInvocationException.
            form.GetType().GetMethod("buttonOk_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        #endregion
    }
}
