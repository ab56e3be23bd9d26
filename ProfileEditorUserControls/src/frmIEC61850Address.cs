using PowerLogic.Globalization;
using ProfileEditor.Business;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Asks for the logical device name that automatic IEC 61850 addressing puts in front of
    /// the addresses.
    /// </summary>
    public partial class frmIEC61850Address : PLWinForm
    {
        #region Constructor
        public frmIEC61850Address()
        {
            InitializeComponent();

            HelpAssemblyName = "PLSCADA";
            InitializeResources(GlobalVariables.strResourceDir, GlobalVariables.HelpFileName());
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The logical device name as entered, without surrounding blanks.
        /// </summary>
        public string LDName
        {
            get { return textBoxLDName.Text.Trim(); }
        }
        #endregion
    }
}
