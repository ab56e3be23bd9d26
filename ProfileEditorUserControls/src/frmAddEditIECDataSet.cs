/*
 * Turns a ';'-separated parameter value into list entries, lets the user add and remove entries,
 * and on OK joins the list back into the same row's Value. frmAddEditIECRCB reuses all of this
 * behaviour with other captions.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using PowerLogic.Globalization;
using ProfileEditor.Business;
using ParameterRow = ProfileEditor.Data.DeviceProfiles.ParameterRow;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Edits the "DataSets" parameter of an IEC 61850 driver: a list of data set references
    /// (for example "LD0/LLN0.DataSet1") kept in the parameter value, separated by ';'. OK
    /// writes the list back into the parameter row.
    /// </summary>
    public partial class frmAddEditIECDataSet : PLWinForm
    {
        #region PrivateMembers
        private const char SEPARATOR = ';';

        /// <summary>
        /// May be null; IsReady then returns false and the list starts empty.
        /// </summary>
        private ParameterRow _ParameterRow = null;
        #endregion

        #region Constructor
        public frmAddEditIECDataSet(ParameterRow parameterRow)
        {
            InitializeComponent();

            HelpAssemblyName = "PLSCADA";
            InitializeResources(GlobalVariables.strResourceDir, GlobalVariables.HelpFileName());

            _ParameterRow = parameterRow;
            if (_ParameterRow != null)
            {
                // Blank pieces from ";;" or a trailing ';' are dropped and each entry is trimmed,
                // so "A/B.x; ;A/B.y;" lists two entries.
                foreach (string entry in _ParameterRow["Value"].ToString().Split(SEPARATOR))
                {
                    if (entry.Trim().Length > 0)
                    {
                        listBoxEntries.Items.Add(entry.Trim());
                    }
                }
            }
        }
        #endregion

        #region Public Properties
        public bool IsReady
        {
            get { return _ParameterRow != null; }
        }
        #endregion

        #region Event Handlers
        private void listBoxEntries_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxEntries.SelectedItem != null)
            {
                // Copies the picked entry into the text box; an edited copy is added as a new
                // entry, and the original stays until it is removed.
                textBoxEntry.Text = listBoxEntries.SelectedItem.ToString();
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The separator cannot be part of an entry; blanks and repeats are not added.
            string entry = textBoxEntry.Text.Replace(SEPARATOR.ToString(), string.Empty).Trim();
            // Contains compares strings exactly, so entries that differ only in case are both
            // added.
            if (entry.Length > 0 && !listBoxEntries.Items.Contains(entry))
            {
                listBoxEntries.Items.Add(entry);
                textBoxEntry.Clear();
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the click then does nothing.
            if (listBoxEntries.SelectedIndex >= 0)
            {
                listBoxEntries.Items.RemoveAt(listBoxEntries.SelectedIndex);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Entries "A/B.x" and "A/B.y" become "A/B.x;A/B.y"; an empty list writes an empty
            // string.
            _ParameterRow.Value = string.Join(SEPARATOR.ToString(), listBoxEntries.Items.Cast<string>().ToArray());
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
