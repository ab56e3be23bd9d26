/*
 * Embeds a WPF ImportPage in this WinForms import control through an ElementHost and passes the
 * page's save requests upward. The constructor creates the host under the name "wpfimportpage",
 * and RefreshControl finds it by that name to load the Worker's import tree into the page. Each
 * SaveImport raised by the page is raised again from this control through InvokeSaveImport.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using ProfileEditor.UserControls.Import;
using ProfileEditor.Business.ImportExport;
using ProfileEditor.Business;
using System.Windows.Forms.Integration;

namespace ProfileEditor.UserControls
{
    [SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix")]
    public class ucImportMasterNew : ucImportControlBase
    {
        private System.ComponentModel.IContainer components;

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        public ucImportMasterNew()
        {
            InitializeComponent();

            ElementHost host = new ElementHost();
            host.BackColor = System.Drawing.Color.White;
            host.Dock = DockStyle.Fill;
            var page = new ImportPage();
            page.SaveImport += new EventHandler<ImportSaveEventArgs>(page_SaveImport);
            host.Child = page;
            // RefreshControl looks the host up by this exact name and casts its Child to
            // ImportPage, so the name and the child type must stay in step with that lookup.
            host.Name = "wpfimportpage";
            this.Controls.Add(host);
        }

        private void page_SaveImport(object sender, ImportSaveEventArgs e)
        {
            // The page's own event arguments are dropped; every save is forwarded with a new
            // ImportSaveEventArgs(true) and this control as sender.
            InvokeSaveImport(this, new ImportSaveEventArgs(true));
        }

        public override void RefreshControl()
        {
            var tree = Worker.GetImportTree(true);

            ElementHost host = (ElementHost)Controls["wpfimportpage"];
            ImportPage page = (ImportPage)host.Child;
            page.LoadDataFromImport(tree, Worker);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>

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
