using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using PowerLogic;
using PowerLogic.Globalization;
using ProfileEditor.Business;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Hosts the address editor that the row's driver supplies for one kind of address, and
    /// passes the grid row, the OK button and the free-form grid edits on to it.
    /// </summary>
    public partial class frmEditAddress : PLWinForm
    {
        #region PrivateMembers
        private static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher("PowerLogic", "ProfileEditor.UserControls");

        /// <summary>
        /// The driver's editor; it is a UserControl and fills panelEditor. Null when the driver
        /// has none for this kind of address or building it failed.
        /// </summary>
        private IAddressEditor _AddressEditor = null;

        private DataGridViewRow _GridRow;

        /// <summary>
        /// The grid columns the editors write: ucAddressEditor the address and its parts,
        /// ucPLWriteAddress the commands and the normally-closed flag.
        /// </summary>
        private static readonly string[] _astrAddressColumns = { "ADDRESS", "REGISTER1", "FORMATTING", "SCALING",
            "NUMREGISTERS", "ONCOMMAND", "OFFCOMMAND", "COMMAND", "NORMALLYCLOSED" };
        #endregion

        #region Constructor
        public frmEditAddress(DataGridViewRow row, AddressFormType type, string driverName)
        {
            InitializeComponent();
            _GridRow = row;

            HelpAssemblyName = "PLSCADA";
            InitializeResources(GlobalVariables.strResourceDir, GlobalVariables.HelpFileName());

            try
            {
                IDriverEditor driverEditor = DriverEditorFactory.GetDriverEditor(driverName);
                switch (type)
                {
                    case AddressFormType.Control:
                        _AddressEditor = driverEditor.CreateControlEditor();
                        break;
                    case AddressFormType.OBAlarm:
                        _AddressEditor = driverEditor.CreateOBAlarmEditor();
                        break;
                    default:
                        _AddressEditor = driverEditor.CreateAddressEditor();
                        break;
                }

                Control editorControl = _AddressEditor as Control;
                if (editorControl != null)
                {
                    // The form takes the editor's designed size; the button panel stays below it.
                    ClientSize = new Size(Math.Max(editorControl.Width, panelButtons.Width),
                        editorControl.Height + panelButtons.Height);
                    editorControl.Dock = DockStyle.Fill;
                    panelEditor.Controls.Add(editorControl);
                    _AddressEditor.LoadDataRow(row);
                }
            }
            catch (Exception ex)
            {
                _AddressEditor = null;
                _ePublisher.Publish(new PMOApplicationException("frmEditAddress - frmEditAddress(): " + ex.Message, EventLogEntryType.Error));
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// True when the driver gave an editor and it loaded the row.
        /// </summary>
        public bool IsReady
        {
            get { return (_AddressEditor != null) && _AddressEditor.IsReady; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Applies a value typed straight into a grid cell. The editors report in their own
        /// words; the caller knows only Free_Form_Successful and Format_Failure, so each editor's
        /// success and failure are mapped onto those two. Apart from the generic editor, they
        /// answer a column they do not write as they answer a refused value, so an edit outside
        /// the address columns is a plain accepted edit.
        /// </summary>
        public AddressUpdateStatus UpdateAddress(int column)
        {
            if (!IsReady)
            {
                return AddressUpdateStatus.NoAction;
            }
            AddressUpdateStatus status = _AddressEditor.UpdateAddress(column);
            switch (status)
            {
                // The address editors return Updated when the column was taken over.
                case AddressUpdateStatus.Updated:
                    return AddressUpdateStatus.Free_Form_Successful;
                // The generic editor: the address is empty, whichever column was edited.
                case AddressUpdateStatus.Required:
                    return AddressUpdateStatus.Format_Failure;
            }
            if (Array.IndexOf(_astrAddressColumns, _GridRow.DataGridView.Columns[column].Name.ToUpperInvariant()) < 0)
            {
                return AddressUpdateStatus.Free_Form_Successful;
            }
            // FailedReset (address editor: a refused register, formatting or scaling, or a
            // typed address) and Suspect (control editor, which cannot check a typed command)
            // ask for the full editor; the alarm editors' answers are passed on.
            return (status == AddressUpdateStatus.FailedReset || status == AddressUpdateStatus.Suspect) ?
                AddressUpdateStatus.Format_Failure : status;
        }

        /// <summary>
        /// Writes the address accepted with OK back into the grid row.
        /// </summary>
        /// <returns>True when the editor changed the row.</returns>
        public bool UpdateRow()
        {
            return IsReady && _AddressEditor.UpdateRow();
        }
        #endregion

        #region Event Handlers
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The dialog stays open while the editor refuses its fields; the editor shows why.
            if (IsReady && _AddressEditor.SaveAddress())
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion
    }
}
