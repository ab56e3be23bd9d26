/*
 * A Windows Forms editor that shows one grid row's onboard alarm address as separate inputs (file
 * number, module type, unique ID and an optional unique sub ID) and writes a rebuilt address back
 * to the row. LoadDataRow resolves the row's tag and hands the ADDRESS cell text to a
 * clsOnboardAlarmParser, whose fields fill the controls. SaveAddress then builds a new parser from
 * the control values and validates it, reporting any errors. UpdateRow rebuilds the address from
 * the last parser and stores it in the cell. The three calls share _bReady, _GridRow and
 * _addressParser, so they are meant to run in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ProfileEditor.Business;
using ProfileEditor.Data;
using static ProfileEditor.Data.Drivers;

using PowerLogic;
using PowerLogic.Globalization;
using PowerLogic.UserControls; 

namespace ProfileEditor.UserControls
{
    public partial class ucOnboardAlarmEditor : UserControl, IAddressEditor
    {
        #region Private Fields
        /// <summary>
        /// Shared by all instances. Resource keys used in this class are lowercase, and some are
        /// built at run time from enum names.
        /// </summary>
        private static PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);
        private static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher("PowerLogic", "ProfileEditor.UserControls");

        /// <summary>
        /// Set true at the end of the driver constructor and again by LoadDefaults. Cleared when
        /// the grid has no ADDRESS column or the row's tag cannot be resolved.
        /// </summary>
        private bool _bReady;
        /// <summary>
        /// Replaced on every load and every save; UpdateRow uses whichever instance was assigned
        /// last.
        /// </summary>
        private clsOnboardAlarmParser _addressParser; 
        /// <summary>
        /// Stored even when loading fails, so IsReady also requires that the row is still attached
        /// to a grid.
        /// </summary>
        private DataGridViewRow _GridRow;
        private DriverRow _DriverRow;
        #endregion

        #region Constructor(s)
        /// <summary>
        /// Without a driver row there are no bindings, no parser and no localized text, and the
        /// editor stays not ready.
        /// </summary>
        public ucOnboardAlarmEditor()
        {
            InitializeComponent();
            _bReady = false;
        }

        /// <summary>
        /// A null driver row returns right after InitializeComponent has run, leaving the designer
        /// texts in place and _bReady false.
        /// </summary>
        public ucOnboardAlarmEditor(DriverRow pDriverRow)
            : this()
        {
            if (pDriverRow == null)
            {
                _bReady = false;
                return;
            }
            _DriverRow = pDriverRow;
            _addressParser = new clsOnboardAlarmParser(_DriverRow);

            // Only the unique ID input follows the Hexadecimal check box. The sub ID input and its
            // label are enabled only while the sub ID check box is checked.
            this.numUniqueID.DataBindings.Add(new Binding("Hexadecimal", checkBoxHex, "Checked"));
            this.numUniqueSubID.DataBindings.Add(new Binding("Enabled", this.checkBoxHasSubID, "Checked"));
            this.labelUniqueSubID.DataBindings.Add(new Binding("Enabled", this.checkBoxHasSubID, "Checked"));

            LoadResources();

            _bReady = true;
        }
        #endregion

        #region Interface members

        #region Properties
        public string EditorName
        {
            get { return Name; }
        }

        public bool IsReady
        {
            get { return _bReady && _GridRow != null && _GridRow.DataGridView != null; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The row's Tag must split on '_' into exactly two parts. For example, "A_B" looks up tag
        /// ("A","B"), while "A_B_C" gives three parts and marks the editor not ready.
        /// </summary>
        public void LoadDataRow(DataGridViewRow gridRow)
        {
            _GridRow = gridRow;

            // A missing driver, row or grid returns without touching _bReady.
            if (_DriverRow == null || _GridRow == null || _GridRow.DataGridView == null)
            {
                return;
            }

            if (!_GridRow.DataGridView.Columns.Contains("ADDRESS"))
            {
                _bReady = false;
                return;
            }

            string Tag = _GridRow.Tag.ToString();
            if (Tag.Contains("_"))
            {
                string[] pair = Tag.Split('_');
                if (pair.Length == 2)
                {
                    ProfileEditor.Data.Tags.TagRow _TagRow = clsDALlib.LookUpTag(pair[0], pair[1]);

                    if (_TagRow != null)
                    {
                        // A null cell becomes an empty string, which LoadData treats as a new
                        // address and resets the inputs to their minimums.
                        var _addressString = _GridRow.Cells["Address"].Value != null ? _GridRow.Cells["Address"].Value.ToString() : "";
                        LoadData(_TagRow.TagDisplayName, _addressString);
                        return;
                    }
                }
            }
            _bReady = false;
        }

        /// <summary>
        /// A fresh parser is built, so only the values set below reach BuildAddress. The module
        /// type stays unset when nothing is selected, and the sub ID stays unset while its check
        /// box is cleared.
        /// </summary>
        public bool SaveAddress()
        {
            if (!_bReady)
            {
                return false;
            }

            _addressParser = new clsOnboardAlarmParser(_DriverRow);

            // The decimal-to-int casts truncate. The designer caps the file number at 2000 and the
            // unique ID at 99999999.
            _addressParser.FileNumber = (int)numFile.Value;
            _addressParser.IsHex = this.checkBoxHex.Checked;
            DataRowView drv = this.comboBoxModType.SelectedItem as DataRowView;
            if (drv != null)
            {
                ProfileEditor.Data.AddressSelections.ModuleTypeRow mtr = drv.Row as ProfileEditor.Data.AddressSelections.ModuleTypeRow;
                if (mtr != null)
                {
                    _addressParser.ModuleType = mtr;
                }
            }
            _addressParser.UniqueID = (int)this.numUniqueID.Value;
            if (this.checkBoxHasSubID.Checked)
            {
                _addressParser.UniqueSubID = (int)this.numUniqueSubID.Value;
            }

            _addressParser.BuildAddress();

            if (!_addressParser.IsValid)
            {
                string sMessage = "";
                // Each entry's field and exception enum names are lowercased into resource keys
                // and joined as "field : problem", one line per exception.
                foreach (var exception in _addressParser.ListExceptions)
                {
                    sMessage += _UserControlsResources.GetString("ucaddresseditor.fieldtype." + exception.ftField.ToString().ToLowerInvariant()) + " : " +
                        _UserControlsResources.GetString("ucaddresseditor.exceptiontype." + exception.etException.ToString().ToLowerInvariant()) + "\r\n";
                }
                // Drops the last line break so the message box does not end with a blank line.
                if (sMessage.EndsWith("\r\n"))
                {
                    sMessage = sMessage.Remove(sMessage.LastIndexOf("\r\n"));
                }

                RtlMessageBox.Show(sMessage, _UserControlsResources.GetString("ucaddresseditor.parsing.error"));

                return false;
            }
                       
            return true;
        }

        /// <summary>
        /// Editing a single column is never supported by this editor, so every call reports
        /// CANNOT_UPDATE.
        /// </summary>
        public AddressUpdateStatus UpdateAddress(int updatedColumn)
        {
            return AddressUpdateStatus.CANNOT_UPDATE;
        }
        
        /// <summary>
        /// Returns true only when the ADDRESS cell actually changed. If the cell already holds the
        /// same text, it returns false and the cell is left as is.
        /// </summary>
        public bool UpdateRow()
        {
            if (!IsReady)
            {
                return false;
            }
                        
            // Rebuilds from the parser built by SaveAddress, or from the one made by LoadData if
            // no save has run. Control edits made after SaveAddress are not picked up here.
            string NewAddress = _addressParser.BuildAddress();
            if (!_addressParser.IsValid)
            {
                return false;
            }

            // Update the parent datagridview
            if (_GridRow.DataGridView.Columns.Contains("ADDRESS"))
            {
                if (_GridRow.Cells["ADDRESS"].Value == null || _GridRow.Cells["ADDRESS"].Value.ToString() != NewAddress)
                {
                    _GridRow.Cells["ADDRESS"].Value = NewAddress;
                    return true;
                }
            }
            
            return false;
        }
        #endregion

        #endregion

        #region Private Methods

        #region Loading data
        /// <summary>
        /// Shows the tag's display name in the description label, then reloads the module list
        /// through LoadDefaults, which sets _bReady to true.
        /// </summary>
        private void LoadData(string pTagName)
        {
            labelTagDescription.Text = pTagName;

            LoadDefaults();
        }

        private void LoadData(string pTagName, string pAddressString)
        {
            LoadData(pTagName);

            if (!_bReady)
            {
                return;
            }

            // The parser is created even for an empty address, so UpdateRow always has one.
            // An empty address resets the controls to their minimum values before returning.
            _addressParser = new clsOnboardAlarmParser(_DriverRow, pAddressString);

            if (String.IsNullOrEmpty(pAddressString))
            {
                checkBoxHex.Checked = false;
                numFile.Value = numFile.Minimum;
                numUniqueID.Value = numUniqueID.Minimum;
                checkBoxHasSubID.Checked = false;
                numUniqueSubID.Value = numUniqueSubID.Minimum;
                return;
            }

            // Matches the module by exact display name. When the parser has no module, "" is
            // searched, which yields -1 and leads to the fallback below.
            comboBoxModType.SelectedIndex = comboBoxModType.FindStringExact(_addressParser.ModuleType != null ? _addressParser.ModuleType.DisplayName : "");
            if (comboBoxModType.SelectedIndex == -1)
            {
                // Falls back to the module type with id 0, the only entry listed for drivers
                // without modular support. The change is logged as an information entry.
                comboBoxModType.SelectedIndex = comboBoxModType.FindStringExact(GlobalVariables.dsAddressSelections.ModuleType.FindByid(0).DisplayName);

                DataRowView drv = this.comboBoxModType.SelectedItem as DataRowView;
                string sModuleTypeDisplayName = "";
                if (drv != null)
                {
                    ProfileEditor.Data.AddressSelections.ModuleTypeRow mtr = drv.Row as ProfileEditor.Data.AddressSelections.ModuleTypeRow;
                    if (mtr != null)
                    {
                        sModuleTypeDisplayName = mtr.DisplayName;
                    }
                }
                PMOApplicationException pmoException = new PMOApplicationException(
                    "ucOnboardAlarmEditor - LoadData(string, string): Module type not found...changing from " +
                    (_addressParser.ModuleType != null ? _addressParser.ModuleType.DisplayName : "") + " to " + sModuleTypeDisplayName,
                    EventLogEntryType.Information);
                _ePublisher.Publish(pmoException);
            }

            checkBoxHex.Checked = _addressParser.IsHex;

            int iValue = -1;
            iValue = _addressParser.FileNumber;
            // The file number is accepted from 0 up to 2000. The unique ID and sub ID must be at
            // least 1. Out-of-range values leave the input's previous value and are logged: for
            // example, a parsed file number of 2500 logs "changing from 2500 to" the value still
            // shown.
            if (iValue >= 0 && iValue <= numFile.Maximum)
            {
                numFile.Value = iValue;
            }
            else
            {
                PMOApplicationException pmoException = new PMOApplicationException(
                    "ucOnboardAlarmEditor - LoadData(string, string): File Number is invalid...changing from " + iValue + " to " + numFile.Value.ToString(),
                    EventLogEntryType.Information);
                _ePublisher.Publish(pmoException);
            }

            iValue = _addressParser.UniqueID;
            if (iValue >= 1 && iValue <= numUniqueID.Maximum)
            {
                numUniqueID.Value = iValue;
            }
            else
            {
                PMOApplicationException pmoException = new PMOApplicationException(
                    "ucOnboardAlarmEditor - LoadData(string, string): Unique ID is invalid...changing from " + iValue + " to " + numUniqueID.Value.ToString(),
                    EventLogEntryType.Information);
                _ePublisher.Publish(pmoException);
            }

            // The sub ID check box also enables or disables the sub ID input through the binding
            // set up in the constructor.
            if (!_addressParser.UniqueSubID.HasValue)
            {
                checkBoxHasSubID.Checked = false;
            }
            else
            {
                checkBoxHasSubID.Checked = true;
                iValue = _addressParser.UniqueSubID.Value;
                if (iValue >= 1 && iValue <= numUniqueSubID.Maximum)
                {
                    numUniqueSubID.Value = iValue;
                }
                else
                {
                    PMOApplicationException pmoException = new PMOApplicationException(
                        "ucOnboardAlarmEditor - LoadData(string, string): Unique Sub ID is invalid...changing from " + iValue + " to " + numUniqueSubID.Value.ToString(),
                        EventLogEntryType.Information);
                    _ePublisher.Publish(pmoException);
                }
            }
        }

        /// <summary>
        /// Sets RowFilter and Sort on the shared ModuleType DefaultView held in GlobalVariables, so
        /// other users of that view also see these settings. Drivers without modular support see
        /// only the id 0 row, with the combo and its label disabled. Nothing here enables them
        /// again.
        /// </summary>
        private void LoadDefaults()
        {
            if (_DriverRow.ModularSupport)
            {
                GlobalVariables.dsAddressSelections.ModuleType.DefaultView.RowFilter = "";
            }
            else
            {
                GlobalVariables.dsAddressSelections.ModuleType.DefaultView.RowFilter = GlobalVariables.dsAddressSelections.ModuleType.idColumn.ColumnName + " = 0";
                comboBoxModType.Enabled = false;
                labelModType.Enabled = false;
            }
            
            GlobalVariables.dsAddressSelections.ModuleType.DefaultView.Sort = GlobalVariables.dsAddressSelections.ModuleType.DisplayNameColumn.ColumnName;
            comboBoxModType.DataSource = GlobalVariables.dsAddressSelections.ModuleType.DefaultView;
            comboBoxModType.DisplayMember = GlobalVariables.dsAddressSelections.ModuleType.DisplayNameColumn.ColumnName;

            _bReady = true;
        }

        /// <summary>
        /// Replaces the designer texts with localized strings. The tag description label is left
        /// alone because LoadData fills it with the tag name.
        /// </summary>
        private void LoadResources()
        {
            checkBoxHasSubID.Text = _UserControlsResources.GetString("uconboardalarmeditor.groupboxalarminfo.checkboxhassubid.text");
            checkBoxHex.Text = _UserControlsResources.GetString("uconboardalarmeditor.groupboxalarminfo.checkboxhex.text");
            groupBoxAlarmInfo.Text = _UserControlsResources.GetString("uconboardalarmeditor.groupboxalarminfo.text");
            groupBoxTagInfo.Text = _UserControlsResources.GetString("uconboardalarmeditor.groupboxtaginfo.text");
            labelFile.Text = _UserControlsResources.GetString("uconboardalarmeditor.groupboxalarminfo.labelfile.text");
            labelModType.Text = _UserControlsResources.GetString("uconboardalarmeditor.groupboxalarminfo.labelmodtype.text");
            labelTagName.Text = _UserControlsResources.GetString("uconboardalarmeditor.groupboxtaginfo.labeltagname.text");
            labelUniqueID.Text = _UserControlsResources.GetString("uconboardalarmeditor.groupboxalarminfo.labeluniqueid.text");
            labelUniqueSubID.Text = _UserControlsResources.GetString("uconboardalarmeditor.groupboxalarminfo.labeluniquesubid.text");
        }
        
        /// <summary>
        /// All three numeric inputs use this handler for LeaveCanceled and show the same
        /// out-of-range warning.
        /// </summary>
        private void nud_LeaveCancelled(object sender, EventArgs e)
        {
            RtlMessageBox.Show(_UserControlsResources.GetString("generic.valueoutofrange.message"),
                _UserControlsResources.GetString("generic.warning.title"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion
        #endregion
    }
}
