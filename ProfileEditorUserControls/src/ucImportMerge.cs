using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ProfileEditor.Business.ImportExport;

namespace ProfileEditor.UserControls
{
    /// <summary>
    /// Shows an imported item with the existing item it is matched to. Merge takes the imported
    /// values into the existing item, Match keeps the existing item as it is, Unmatch undoes the
    /// match.
    /// </summary>
    public partial class ucImportMerge : ucImportControlBase
    {
        public event EventHandler<MatchMergeEventArgs> ItemMatched;
        public event EventHandler<MatchMergeEventArgs> ItemMerged;
        public event EventHandler<MatchMergeEventArgs> ItemUnmatched;

        private TreeNode _node;
        private DataTable _table;

        public ucImportMerge(IImportWorker worker)
        {
            InitializeComponent();
            this.Worker = worker;
        }

        public void SetData(TreeNode node)
        {
            _node = node;
            DataRow row = Worker.GetRow<DataRow>(node);
            _table = (row == null) ? null : row.Table;
            labelItem.Text = node.Text;
            textBoxDetails.Text = RowText(row);
        }

        /// <summary>
        /// One "column: value" line per column of row.
        /// </summary>
        internal static string RowText(DataRow row)
        {
            if (row == null)
            {
                return string.Empty;
            }

            return string.Join(Environment.NewLine, row.Table.Columns.Cast<DataColumn>()
                .Where(x => x.ColumnMapping != MappingType.Hidden)
                .Select(x => x.ColumnName + ": " + row[x]));
        }

        private void buttonMerge_Click(object sender, EventArgs e)
        {
            if (ItemMerged != null)
                ItemMerged(this, new MatchMergeEventArgs(_node, _table, null));
        }

        private void buttonMatch_Click(object sender, EventArgs e)
        {
            if (ItemMatched != null)
                ItemMatched(this, new MatchMergeEventArgs(_node, _table, null));
        }

        private void buttonUnmatch_Click(object sender, EventArgs e)
        {
            if (ItemUnmatched != null)
                ItemUnmatched(this, new MatchMergeEventArgs(_node, _table, null));
        }
    }
}
