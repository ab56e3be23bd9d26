/*
 * Serves as a base Windows Forms control for the steps of an import wizard. It holds the import
 * worker and a title, and raises next, previous, save and cancel events that hosts subscribe to.
 * Derived steps raise these events through the protected Invoke helpers.
 */
using ProfileEditor.Business.ImportExport;
using PowerLogic.Globalization;
using System;
using System.Windows.Forms;

namespace ProfileEditor.UserControls
{
    public class ucImportControlBase : UserControl
    {
        /// <summary>
        /// Static, so one resource manager is shared by every instance and every derived control.
        /// </summary>
        protected static PLResourceManager PEResources = new PLResourceManager("ProfileEditor.UserControls", false);

        /// <summary>
        /// Remains null unless designer-added components create it, so Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region events
        public event EventHandler NextFormEvent;
        public event EventHandler PreviousFormEvent;
        public event EventHandler<ImportSaveEventArgs> SaveImport;
        public event EventHandler FormCanceled;
        #endregion

        #region Properties
        public IImportWorker Worker { get; set; }
        public string Title { get; set; }
        #endregion

        #region Constructor
        public ucImportControlBase()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Empty here; derived steps override it to redraw from current state.
        /// </summary>
        public virtual void RefreshControl() { }
        #endregion

        #region support for event
        /// <summary>
        /// Checking for null first matters because invoking an event with no subscribers throws
        /// NullReferenceException.
        /// </summary>
        protected void InvokeFormCanceled(object sender, EventArgs e)
        {
            if (FormCanceled != null)
                FormCanceled(sender, e);
        }

        protected void InvokeSaveImport(object sender, ImportSaveEventArgs args)
        {
            if (SaveImport != null)
                SaveImport(sender, args);
        }


        protected void InvokeNextFormEvent(object sender, EventArgs e)
        {
            if (NextFormEvent != null)
                NextFormEvent(sender, e);
        }

        protected void InvokePreviousFormEvent(object sender, EventArgs e)
        {
            if (PreviousFormEvent != null)
                PreviousFormEvent(sender, e);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucImportControlBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "ucImportControlBase";
            this.Size = new System.Drawing.Size(984, 712);
            this.ResumeLayout(false);

        }
    }
}
