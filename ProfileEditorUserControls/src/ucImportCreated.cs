/*
 * Shows one imported item that the import will create new. SetData has to run first: it keeps the
 * tree node and lists the worker's row for it, and Undo then hands that node back through
 * ItemUnmatched.
 */
using System;
using System.Windows.Forms;
using ProfileEditor.Business.ImportExport;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Shows an imported item that the import will create new; Undo makes it unmatched again.
    /// </summary>
    public partial class ucImportCreated : ucImportControlBase
    {
        public event EventHandler<MatchMergeEventArgs> ItemUnmatched;

        private TreeNode _node;

        public ucImportCreated(IImportWorker worker)
        {
            InitializeComponent();
            this.Worker = worker;
        }

        public void SetData(TreeNode node)
        {
            _node = node;
            labelItem.Text = node.Text;
            // Hidden columns are left out, and a null row shows an empty box.
            textBoxDetails.Text = ucImportMerge.RowText(Worker.GetRow<System.Data.DataRow>(node));
        }

        private void buttonUndo_Click(object sender, EventArgs e)
        {
            if (ItemUnmatched != null)
                ItemUnmatched(this, new MatchMergeEventArgs(_node, null, null));
        }
    }
}
