using PowerLogic.Globalization;
using ProfileEditor.Business;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Shows a read-only list, one entry per line, under a caption and a label.
    /// </summary>
    public partial class frmDisplayListOld : PLWinForm
    {
        #region Constructor
        public frmDisplayListOld()
        {
            InitializeComponent();

            HelpAssemblyName = "PLSCADA";
            InitializeResources(GlobalVariables.strResourceDir, GlobalVariables.HelpFileName());
        }
        #endregion

        #region Public Properties
        public string CaptionText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public string LabelText
        {
            get { return labelList.Text; }
            set { labelList.Text = value; }
        }

        /// <summary>
        /// The entries, separated by CRLF.
        /// </summary>
        public string ListText
        {
            get { return textBoxList.Text; }
            set { textBoxList.Text = value; }
        }
        #endregion
    }
}
