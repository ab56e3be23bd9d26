namespace ProfileEditor.UserControls
{
    partial class frmAddEditIECRCB
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // labelEntries
            // 
            this.labelEntries.Text = "Report control blocks (logical device/logical node.name)";
            // 
            // frmAddEditIECRCB
            // 
            this.Name = "frmAddEditIECRCB";
            this.Text = "Report Control Blocks";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
