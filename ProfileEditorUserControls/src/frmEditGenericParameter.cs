using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using PowerLogic;
using PowerLogic.Globalization;
using ProfileEditor.Business;
using ParameterRow = ProfileEditor.Data.DeviceProfiles.ParameterRow;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Edits the value of one driver parameter of a device profile as plain text. OK is
    /// enabled only while the text matches the pattern the driver gives for the parameter, and
    /// writes the text into the parameter row.
    /// </summary>
    public partial class frmEditGenericParameter : PLWinForm
    {
        #region PrivateMembers
        private static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher("PowerLogic", "ProfileEditor.UserControls");
        private static PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);

        private ParameterRow _ParameterRow = null;
        private Regex _ValueRegex = null;
        #endregion

        #region Constructor
        public frmEditGenericParameter(ParameterRow parameterRow, string regexPattern)
        {
            InitializeComponent();

            HelpAssemblyName = "PLSCADA";
            InitializeResources(GlobalVariables.strResourceDir, GlobalVariables.HelpFileName());

            try
            {
                _ValueRegex = new Regex(regexPattern);
                _ParameterRow = parameterRow;
                labelParameterName.Text = parameterRow.Name;
                // An empty value (DBNull) shows as empty text.
                textBoxValue.Text = parameterRow["Value"].ToString();
                // Called once here as well, because an empty value raises no TextChanged.
                textBoxValue_TextChanged(textBoxValue, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // A pattern that does not parse leaves the form not ready.
                _ParameterRow = null;
                _ePublisher.Publish(new PMOApplicationException("frmEditGenericParameter - frmEditGenericParameter(): " + ex.Message, EventLogEntryType.Error));
            }
        }
        #endregion

        #region Public Properties
        public bool IsReady
        {
            get { return (_ParameterRow != null) && (_ValueRegex != null); }
        }
        #endregion

        #region Event Handlers
        private void textBoxValue_TextChanged(object sender, EventArgs e)
        {
            bool bValid = IsReady && _ValueRegex.IsMatch(textBoxValue.Text);
            buttonOk.Enabled = bValid;
            errorProviderValue.SetError(textBoxValue, bValid ? string.Empty : _UserControlsResources.GetString("frmeditgenericparameter.invalidvalue"));
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Only a value the pattern accepts is written to the row.
            if (!IsReady || !_ValueRegex.IsMatch(textBoxValue.Text))
            {
                return;
            }
            _ParameterRow.Value = textBoxValue.Text;
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
