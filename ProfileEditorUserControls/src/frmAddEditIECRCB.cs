using ParameterRow = ProfileEditor.Data.DeviceProfiles.ParameterRow;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Edits the "Report Control Blocks" parameter of an IEC 61850 driver: a list of report
    /// control block references (for example "LD0/LLN0.brcbA"), kept and edited like the data
    /// sets list.
    /// </summary>
    public partial class frmAddEditIECRCB : frmAddEditIECDataSet
    {
        #region Constructor
        public frmAddEditIECRCB(ParameterRow parameterRow)
            : base(parameterRow)
        {
            InitializeComponent();
        }
        #endregion
    }
}
