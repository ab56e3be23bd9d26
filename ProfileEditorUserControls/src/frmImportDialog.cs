/*
 * Runs a page-by-page import wizard inside one panel. The constructor asks clsImportControlFactory
 * for the first page, and each page's Next or Previous event asks the factory again with the page
 * shown now and the same worker, so every page works with one IImportWorker. ShowControl swaps
 * pages in the panel and moves the dialog's four event subscriptions to the new page. A page's
 * SaveImport event has the worker save and then closes the dialog; its cancel event closes it with
 * Cancel.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using PowerLogic;
using PowerLogic.Globalization;
using PowerLogic.UserControls;
using ProfileEditor.Business;
using ProfileEditor.Business.ImportExport;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// The import wizard: shows the pages clsImportControlFactory gives for the worker, one at a
    /// time, moves on Next and Previous, saves the import on SaveImport and closes on cancel.
    /// DialogResult is OK after a saved import.
    /// </summary>
    public partial class frmImportDialog : PLWinForm
    {
        #region Private Members
        private static PMOExceptionPublisher _ePublisher = new PMOExceptionPublisher("PowerLogic", "ProfileEditor.UserControls");
        private PLResourceManager _UserControlsResources = new PLResourceManager("ProfileEditor.UserControls", false);
        /// <summary>
        /// The same worker is handed to the factory for every page and is the object that saves the
        /// import at the end.
        /// </summary>
        private IImportWorker _worker;
        /// <summary>
        /// The page now in the panel, null until the first page is shown; it is passed to the
        /// factory when moving on or back.
        /// </summary>
        private ucImportControlBase _currentControl;
        #endregion

        #region Constructors
        /// <summary>
        /// Without a given worker the dialog creates its own clsImportWorker.
        /// </summary>
        public frmImportDialog()
            : this(new clsImportWorker())
        {
        }

        public frmImportDialog(IImportWorker worker)
        {
            InitializeComponent();
            _worker = worker;
            // Passing null as the current page asks the factory for the first page; if the factory
            // returns null the panel stays empty.
            ShowControl(clsImportControlFactory.CreateNextImportControl(null, _worker));
        }
        #endregion

        #region Private Methods
        private void ShowControl(ucImportControlBase control)
        {
            // A null page leaves the current page shown and still subscribed.
            if (control == null)
            {
                return;
            }

            if (_currentControl != null)
            {
                // The old page is unhooked before it is removed so that a later event from it
                // cannot move or close the dialog.
                _currentControl.NextFormEvent -= Page_Next;
                _currentControl.PreviousFormEvent -= Page_Previous;
                _currentControl.SaveImport -= Page_SaveImport;
                _currentControl.FormCanceled -= Page_Canceled;
                panelPage.Controls.Remove(_currentControl);
            }

            _currentControl = control;
            control.NextFormEvent += Page_Next;
            control.PreviousFormEvent += Page_Previous;
            control.SaveImport += Page_SaveImport;
            control.FormCanceled += Page_Canceled;
            control.Dock = DockStyle.Fill;
            panelPage.Controls.Add(control);
            // An empty title keeps the caption already shown, which for the first page is the
            // designer's "Import".
            if (!string.IsNullOrEmpty(control.Title))
            {
                this.Text = control.Title;
            }
        }
        #endregion

        #region Event Handlers
        private void Page_Next(object sender, EventArgs e)
        {
            ShowControl(clsImportControlFactory.CreateNextImportControl(_currentControl, _worker));
        }

        private void Page_Previous(object sender, EventArgs e)
        {
            ShowControl(clsImportControlFactory.CreatePreviousImportControl(_currentControl, _worker));
        }

        private void Page_SaveImport(object sender, ImportSaveEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            bool bSaved = _worker.SaveImport();
            this.Cursor = Cursors.Default;

            if (!bSaved)
            {
                // On failure the message names the device types location and the failure is also
                // logged; the dialog then closes with OK as on success.
                RtlMessageBox.Show(this, _UserControlsResources.GetString("frmaddeditdeviceprofile.unabletosavefile") + GlobalVariables.strDeviceTypesLocation,
                    _UserControlsResources.GetString("frmaddeditdeviceprofile.error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _ePublisher.Publish(new PMOApplicationException("frmImportDialog - Page_SaveImport(): Unable to save the import", EventLogEntryType.Error));
            }

            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void Page_Canceled(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
    }
}
