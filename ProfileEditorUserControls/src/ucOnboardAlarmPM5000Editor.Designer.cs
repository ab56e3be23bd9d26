using System;
namespace ProfileEditor.UserControls
{
    using System.Windows.Forms;
    using PowerLogic.Globalization;
    using PowerLogic.UserControls;
    public partial class ucOnboardAlarmPM5000Editor : UserControl, ProfileEditor.Business.IAddressEditor
    {
        static private PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);
        static private PowerLogic.PMOExceptionPublisher _ePublisher = new PowerLogic.PMOExceptionPublisher("PowerLogic", "ProfileEditor.UserControls");

        bool _bReady = false;

        Business.clsOnboardAlarmPM5000Parser _addressParser;
        DataGridViewRow _GridRow;

        public string EditorName
        {
            get
            {
                return Name;
            }
        }


        public bool IsReady
        {
            get
            {
                return this._bReady && this._GridRow != null && this._GridRow.DataGridView != null;
            }
        }


        /// <summary>
        /// Constructor for the Alarm Address Editor
        /// </summary>
        public ucOnboardAlarmPM5000Editor()
        {
            this.InitializeComponent();
            this._addressParser = new Business.clsOnboardAlarmPM5000Parser();

            this.numUniqueSubID.DataBindings.Add(new Binding("Enabled", this.checkBoxHasSubID, "Checked"));
            this.labelUniqueSubID.DataBindings.Add(new Binding("Enabled", this.checkBoxHasSubID, "Checked"));

            LoadResources();

            this._bReady = true;
        }

        void LoadData(string pTagName)
        {
            this.labelTagDescription.Text = pTagName;
        }

        void LoadData(string pTagName, string pAddressString)
        {
            LoadData(pTagName);

            if (!this._bReady)
                return;

            this._addressParser = new Business.clsOnboardAlarmPM5000Parser(pAddressString);
            if (!String.IsNullOrEmpty(pAddressString))
            {
                if (!this._addressParser.IsValid)
                {
                    string strMessage = "";
                    foreach (var exception in this._addressParser.ListExceptions)
                    {
                        strMessage += _UserControlsResources.GetString("ucaddresseditor.fieldtype." + exception.ftField.ToString().ToLowerInvariant()) + " : " + _UserControlsResources.GetString("ucaddresseditor.exceptiontype." + exception.etException.ToString().ToLowerInvariant()) + "\r\n";
                    }

                    if (strMessage.EndsWith("\r\n"))
                        strMessage = strMessage.Remove(strMessage.LastIndexOf("\r\n"));
                }

                int iAddressPart = -1;
                iAddressPart = this._addressParser.MasterId;
                if (iAddressPart >= 1 && iAddressPart <= this.numUniqueID.Maximum)
                    this.numUniqueID.Value = iAddressPart;
                else
                    _ePublisher.Publish(new PowerLogic.PMOApplicationException("ucOnboardAlarmEditor - LoadData(string, string): Unique ID is invalid...changing from " + iAddressPart +
                        " to " + this.numUniqueID.Value.ToString(), System.Diagnostics.EventLogEntryType.Information));

                if (this._addressParser.SecondaryId.HasValue)
                {
                    this.checkBoxHasSubID.Checked = true;
                    iAddressPart = this._addressParser.SecondaryId.Value;
                    if (iAddressPart >= 1 && iAddressPart <= this.numUniqueSubID.Maximum)
                        this.numUniqueSubID.Value = iAddressPart;
                    else
                        _ePublisher.Publish(new PowerLogic.PMOApplicationException("ucOnboardAlarmEditor - LoadData(string, string): Unique Sub ID is invalid...changing from " + iAddressPart +
                            " to " + this.numUniqueSubID.Value.ToString(), System.Diagnostics.EventLogEntryType.Information));
                }
                else
                    this.checkBoxHasSubID.Checked = false;
            }
        }


        /// <summary>
        /// Loads the address editor with the content from the corresponding row in the grid
        /// </summary>
        /// <param name="gridRow">The source row for the address editor's content</param>
        public void LoadDataRow(DataGridViewRow gridRow)
        {
            this._GridRow = gridRow;

            if (!this.IsReady)
                return;

            if (!this._GridRow.DataGridView.Columns.Contains("ADDRESS"))
            {
                this._bReady = false;
                return;
            }

            // Get the tag group and tag from the tag info and try to retrieve the appropriate tag
            string strTagInformation = this._GridRow.Tag.ToString();
            if (strTagInformation.Contains("_"))
            {
                string[] parts = strTagInformation.Split('_');
                if (parts.Length == 2)
                {
                    Data.Tags.TagRow tagCurrent = ProfileEditor.Business.clsDALlib.LookUpTag(parts[0], parts[1]);
                    if (tagCurrent != null)
                    {
                        string strAddress = ((this._GridRow.Cells["Address"].Value != null) ? this._GridRow.Cells["Address"].Value.ToString() : "");
                        LoadData(tagCurrent.TagDisplayName, strAddress);

                        return;
                    }
                }
            }

            this._bReady = false;
        }

        /// <summary>
        /// Builds and validates the address string based off of the values selected in the user's control
        /// </summary>
        /// <returns></returns>
        public bool SaveAddress()
        {
            if (!this._bReady)
                return false;

            this._addressParser = new Business.clsOnboardAlarmPM5000Parser();
            this._addressParser.MasterId = (int)this.numUniqueID.Value;
            if (this.checkBoxHasSubID.Checked)
                this._addressParser.SecondaryId = (int)this.numUniqueSubID.Value;

            string strTemp = this._addressParser.BuildAddress();
            if (!this._addressParser.IsValid)
            {
                string strMessage = "";
                foreach (var exception in this._addressParser.ListExceptions)
                {
                    strMessage += _UserControlsResources.GetString("ucaddresseditor.fieldtype." + exception.ftField.ToString().ToLowerInvariant()) + " : " + _UserControlsResources.GetString("ucaddresseditor.exceptiontype." + exception.etException.ToString().ToLowerInvariant()) + "\r\n";
                }

                if (strMessage.EndsWith("\r\n"))
                    strMessage = strMessage.Remove(strMessage.LastIndexOf("\r\n"));

                RtlMessageBox.Show(strMessage, _UserControlsResources.GetString("ucaddresseditor.parsing.error"));
                return false; 
            }

            return true;
        }

        /// <summary>
        /// Updates the address string, if needed
        /// </summary>
        /// <param name="updatedColumn">The identifier for the column which was updated</param>
        /// <returns>The status of the update - Updated, Unchanged</returns>
        public Business.AddressUpdateStatus UpdateAddress(int updatedColumn)
        {
            return Business.AddressUpdateStatus.Unchanged;
        }

        /// <summary>
        /// Some post-processing if any on the Address String
        /// </summary>
        /// <returns></returns>
        public bool UpdateRow()
        {
            if (!this.IsReady)
                return false;

            string strAddress = this._addressParser.BuildAddress();

            // if the address isn't valid, the post-processing can't happen
            if (!this._addressParser.IsValid)
                return false;

            // Also update the main grid row so that they do not lose their changes
            if (this._GridRow.DataGridView.Columns.Contains("ADDRESS"))
            {
                if (this._GridRow.Cells["ADDRESS"].Value == null || this._GridRow.Cells["ADDRESS"].Value.ToString() != strAddress)
                {
                    this._GridRow.Cells["ADDRESS"].Value = strAddress;
                    return true;
                }
            }

            return false;
        }


        #region Private Methods
        void LoadResources()
        {
            this.checkBoxHasSubID.Text = _UserControlsResources.GetString("uconboardalarmpm5000editor.groupboxalarminfo.checkboxhassubid.text");
            this.groupBoxAlarmInfo.Text = _UserControlsResources.GetString("uconboardalarmpm5000editor.groupboxalarminfo.text");
            this.groupBoxTagInfo.Text = _UserControlsResources.GetString("uconboardalarmpm5000editor.groupboxtaginfo.text");
            this.labelTagName.Text = _UserControlsResources.GetString("uconboardalarmpm5000editor.groupboxtaginfo.labeltagname.text");
            this.labelUniqueID.Text = _UserControlsResources.GetString("uconboardalarmpm5000editor.groupboxalarminfo.labeluniqueid.text");
            this.labelUniqueSubID.Text = _UserControlsResources.GetString("uconboardalarmpm5000editor.groupboxalarminfo.labeluniquesubid.text");
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// event handler that tells the user that they entered a value out of range
        /// </summary>
        /// <param name="sender">Object from where the event originated</param>
        /// <param name="e">EventArgs object</param>
        private void nud_LeaveCancelled(object sender, EventArgs e)
        {
            RtlMessageBox.Show(
                _UserControlsResources.GetString("generic.valueoutofrange.message"),
                _UserControlsResources.GetString("generic.warning.title"),
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
        #endregion
    }
}
