/*
 * Supplies the editors for IEC 61850 drivers. Addresses, controls and onboard alarms get the plain
 * generic address control. Parameters get a form chosen by the parameter's name, and the
 * auto-address value comes from a modal dialog. Each parameter form is built and handed over only
 * if its IsReady flag is set; otherwise it is disposed and null is returned, so callers must
 * handle a null form.
 */
using System.Windows.Forms;
using ProfileEditor.Business;
using static ProfileEditor.Data.DeviceProfiles;

namespace ProfileEditor.UserControls
{
    public class IEC61850DriverEditor : IDriverEditor
    {
        #region IDriverEditor Members

        public IAddressEditor CreateAddressEditor()
        {
            return new ucEditGenericAddress();
        }

        public IAddressEditor CreateControlEditor()
        {
            return new ucEditGenericAddress();
        }

        public IAddressEditor CreateOBAlarmEditor()
        {
            return new ucEditGenericAddress();
        }

        /// <summary>
        /// Only three parameter names are recognised: "DataSets", "Report Control Blocks" and "File
        /// FTP". Any other name, like a null row, gives null.
        /// </summary>
        public Form CreateParameterEditor(ParameterRow parameterRow)
        {
            // a null parameter is passed when the option is selected but no parameter is selected. 
            // It shouldn't happen as the option is not displayed is there is no parameters.
            if(parameterRow == null)
            {
                return null;
            }
            //This parameter is a custom editor window
            if(parameterRow.Name == "DataSets")
            {
                frmAddEditIECDataSet editorForm = null;
                // The local is cleared before returning, so the finally block disposes the form
                // only when it is not handed to the caller. That covers a false IsReady and any
                // exception escaping after construction.
                try
                {
                    editorForm = new frmAddEditIECDataSet(parameterRow);
                    if (editorForm.IsReady)
                    {
                        var readyForm = editorForm;
                        editorForm = null;
                        return readyForm;
                    }
                }
                finally
                {
                    if (editorForm != null)
                    {
                        editorForm.Dispose();
                    }
                }
                return null;
            } 
            else if (parameterRow.Name == "Report Control Blocks")
            {
                frmAddEditIECRCB editorForm = null;
                try
                {
                    editorForm = new frmAddEditIECRCB(parameterRow);
                    if (editorForm.IsReady)
                    {
                        var readyForm = editorForm;
                        editorForm = null;
                        return readyForm;
                    }
                }
                finally
                {
                    if (editorForm != null)
                    {
                        editorForm.Dispose();
                    }
                }
                return null;
            }
            else if (parameterRow.Name == "File FTP")
            {
                frmEditGenericParameter editorForm = null;
                try
                {
                    // The pattern "^[01]$" accepts exactly one character, 0 or 1. For example "1"
                    // passes, while "10" and "" are rejected.
                    editorForm = new frmEditGenericParameter(parameterRow, "^[01]$");
                    if (editorForm.IsReady)
                    {
                        var readyForm = editorForm;
                        editorForm = null;
                        return readyForm;
                    }
                }
                finally
                {
                    if (editorForm != null)
                    {
                        editorForm.Dispose();
                    }
                }
                return null;
            }
            return null;
        }

        public object GetAutoAddressObject()
        {
            // LDName is read before the using block disposes the dialog. ShowDialog's result isn't
            // checked, so whatever LDName holds after closing is returned, even if the dialog was
            // cancelled.
            using (var addressForm = new frmIEC61850Address())
            {
                addressForm.ShowDialog();
                return addressForm.LDName;
            }
        }

        #endregion
    }
}
