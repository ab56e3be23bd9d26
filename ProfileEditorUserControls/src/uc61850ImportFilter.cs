/*
 * Import-wizard page for IEC 61850 files. It hosts a WPF filter page inside WinForms, and when the
 * user submits filters it runs the worker's StartImport on a background thread from the last
 * import path. During the run the page is disabled and a progress window shows the worker's status
 * messages. On completion it moves to the next page if the import started, or otherwise shows any
 * error and goes back. RefreshControl loads the worker's data into the hosted page, so Worker must
 * be set first, as the import-control factory's SetMembers does.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using PowerLogic;
using ProfileEditor.Business;
using ProfileEditor.Business.ImportExport;
using ProfileEditor.UserControls.Import;

namespace ProfileEditor.UserControls
{
    [SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix")]
    public class uc61850ImportFilter : ucImportControlBase
    {
        private BackgroundWorker _backgroundWorker;
        private PLProgress _progressBar;
        private System.ComponentModel.IContainer components;

        private void RespondToStartImportFinish(object sender, RunWorkerCompletedEventArgs runWorkerCompletedEventArgs)
        {
            // Advancing needs both a run without exceptions and the worker's own success flag. A
            // failure without an exception goes back with no message.
            if (runWorkerCompletedEventArgs.Error == null && Worker.ImportStartSuccess)
            {
                // Move to next screen
                InvokeNextFormEvent(this, new EventArgs());
            }
            else
            {
                // Stay on the same screen
                if (runWorkerCompletedEventArgs.Error != null)
                {
                    MessageBox.Show(runWorkerCompletedEventArgs.Error.Message);
                }
                InvokePreviousFormEvent(this, new EventArgs());
            }
            // Detached here and attached again in StartImport, so each run keeps exactly one
            // subscription to status messages.
            Worker.ImportStatusMessageChanged -= Worker_ImportStatusMessageChanged;
            this.HideWait();
        }

        private void StartImport(object sender, DoWorkEventArgs e)
        {
            Worker.ImportStatusMessageChanged += Worker_ImportStatusMessageChanged;
            Worker.StartImport(e.Argument.ToString());
        }

        private void Worker_ImportStatusMessageChanged(object sender, ImportStatusMessageChangedArgs e)
        {
            _progressBar.Status = e.StatusMessage;
        }

        public void HideWait()
        {
            this.Cursor = Cursors.Default;
            this.Enabled = true;
            // The null check covers a call before any import has started, when no progress window
            // exists yet.
            if (_progressBar != null)
            {
                _progressBar.StopProgress();
            }
        }

        private void DisplayWait()
        {
            this.Cursor = Cursors.WaitCursor;
            this.Enabled = false;
            // A fresh progress window is created for each submission.
            _progressBar= new PLProgress();
            _progressBar.StartProgress(ucImportControlBase.PEResources.GetString("import.importingfile"), "");
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        public uc61850ImportFilter()
        {
            InitializeComponent();
            // ElementHost lets this WinForms control show the WPF page. Its Name below is the key
            // RefreshControl uses to find the page again.
            var host = new System.Windows.Forms.Integration.ElementHost
            {
                BackColor = System.Drawing.Color.White,
                Dock = System.Windows.Forms.DockStyle.Fill
            };
            var page = new ImportFilterPage();
            page.SubmitFilters += page_SubmitFilters;
            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.DoWork += StartImport;
            _backgroundWorker.RunWorkerCompleted += RespondToStartImportFinish;
            host.Child = page;
            host.Name = "wpfimportfilterpage";
            Controls.Add(host);
        }

        void page_SubmitFilters(object sender, EventArgs e)
        {
            DisplayWait();
            // The path becomes the DoWork argument, which StartImport turns into a string with
            // ToString.
            _backgroundWorker.RunWorkerAsync(GlobalVariables.strLastImportPath);
        }
        /// <summary>
        /// Implements abstract class - refreshes controls when previous/next is clicked
        /// </summary>
        public override void RefreshControl()
        {
            ((ImportFilterPage)(((System.Windows.Forms.Integration.ElementHost)Controls["wpfimportfilterpage"]).Child)).LoadDataFromImport(Worker);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucImportMasterNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "ucImportMasterNew";
            this.Size = new System.Drawing.Size(1200, 910);
            this.ResumeLayout(false);

        }
    }
}
