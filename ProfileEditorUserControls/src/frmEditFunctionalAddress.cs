using System;
using System.Linq;
using System.Windows.Forms;

using PowerLogic.Globalization;
using ProfileEditor.Business;
using DriverRow = ProfileEditor.Data.DeviceTypes.DriverRow;
using FunctionalAddressingRow = ProfileEditor.Data.DeviceTypes.FunctionalAddressingRow;
using TagRow = ProfileEditor.Data.Tags.TagRow;
using VariablesRow = ProfileEditor.Data.DeviceTypes.VariablesRow;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Edits the functional address of one tag on a driver: the driver's FunctionalAddressing
    /// row for the tag's TagID and Type. OK creates, changes or, when the code and the return
    /// statement are both left empty, deletes that row in GlobalVariables.dsDeviceTypes; the
    /// caller saves it.
    /// </summary>
    public partial class frmEditFunctionalAddress : PLWinForm
    {
        #region PrivateMembers
        private DriverRow _DriverRow = null;
        private TagRow _TagRow = null;
        /// <summary>
        /// The tag's row when the driver already has one, otherwise null.
        /// </summary>
        private FunctionalAddressingRow _FunctionalAddressingRow = null;
        #endregion

        #region Constructor
        /// <param name="gridRow">The tag's grid row; the caller refreshes it after OK.</param>
        public frmEditFunctionalAddress(DriverRow driverRow, TagRow tagRow, DataGridViewRow gridRow)
        {
            InitializeComponent();

            HelpAssemblyName = "PLSCADA";
            InitializeResources(GlobalVariables.strResourceDir, GlobalVariables.HelpFileName());

            _DriverRow = driverRow;
            _TagRow = tagRow;
            if (!IsReady)
            {
                return;
            }

            labelTagName.Text = tagRow.TagDisplayName;
            _FunctionalAddressingRow = driverRow.GetFunctionalAddressingRows().FirstOrDefault(
                x => (x.TagID == tagRow.TagID) && (x.Type == tagRow.Type));

            string[] variablesUsed = new string[0];
            if (_FunctionalAddressingRow != null)
            {
                textBoxOption.Text = _FunctionalAddressingRow["Option"].ToString();
                textBoxCodeBody.Text = _FunctionalAddressingRow["CodeBody"].ToString();
                textBoxReturnStatement.Text = _FunctionalAddressingRow["ReturnStatement"].ToString();
                variablesUsed = _FunctionalAddressingRow["VariablesUsed"].ToString().Split(',');
            }
            // The driver's variables, ticked when the row lists them as used.
            foreach (VariablesRow variable in driverRow.GetVariablesRows())
            {
                checkedListBoxVariables.Items.Add(variable.Name, variablesUsed.Contains(variable.Name));
            }
        }
        #endregion

        #region Public Properties
        public bool IsReady
        {
            get { return (_DriverRow != null) && (_TagRow != null); }
        }
        #endregion

        #region Event Handlers
        private void buttonOk_Click(object sender, EventArgs e)
        {
            string variablesUsed = string.Join(",", checkedListBoxVariables.CheckedItems.Cast<string>().ToArray());
            if (textBoxCodeBody.Text.Trim().Length == 0 && textBoxReturnStatement.Text.Trim().Length == 0)
            {
                // Nothing left to compute the address with: the tag has no functional address.
                if (_FunctionalAddressingRow != null)
                {
                    _FunctionalAddressingRow.Delete();
                }
            }
            else if (_FunctionalAddressingRow == null)
            {
                GlobalVariables.dsDeviceTypes.FunctionalAddressing.AddFunctionalAddressingRow(
                    _DriverRow, _TagRow.TagID, _TagRow.Type, textBoxOption.Text.Trim(),
                    textBoxCodeBody.Text, textBoxReturnStatement.Text.Trim(), variablesUsed);
            }
            else
            {
                _FunctionalAddressingRow.Option = textBoxOption.Text.Trim();
                _FunctionalAddressingRow.CodeBody = textBoxCodeBody.Text;
                _FunctionalAddressingRow.ReturnStatement = textBoxReturnStatement.Text.Trim();
                _FunctionalAddressingRow.VariablesUsed = variablesUsed;
            }
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
