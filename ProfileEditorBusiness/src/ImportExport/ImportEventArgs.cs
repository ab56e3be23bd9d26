/*
 * Carries the data of import events: a status text, and a match, merge, unmatch or create request
 * aimed at either a WinForms tree node or an import tree leaf. Every field is readonly and set
 * only by a constructor, so a handler sees exactly the values the sender chose when it raised the
 * event.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ProfileEditor.Business.ImportExport
{
    /// <summary>
    /// A progress text of a running import.
    /// </summary>
    public class ImportStatusMessageChangedArgs : EventArgs
    {
        private readonly string _strStatusMessage;

        public ImportStatusMessageChangedArgs(string statusMessage)
        {
            _strStatusMessage = statusMessage;
        }

        public string StatusMessage
        {
            get { return _strStatusMessage; }
        }
    }

    /// <summary>
    /// A match, merge, unmatch or create asked for by an import page, on a tree node or a tree
    /// leaf. An empty Id means unlink.
    /// </summary>
    public class MatchMergeEventArgs : EventArgs
    {
        private readonly TreeNode _node;
        private readonly TreeLeaf<IImportItem> _leaf;
        private readonly DataTable _table;
        private readonly string _strId;
        private readonly bool _bForce;

        /// <summary>
        /// Passes false for Force; use the four-argument form to set it.
        /// </summary>
        public MatchMergeEventArgs(TreeNode node, DataTable table, string id)
            : this(node, table, id, false)
        {
        }

        /// <summary>
        /// A node-based request leaves Leaf null and a leaf-based one leaves Node null, so a
        /// handler must test which of the two is set.
        /// </summary>
        public MatchMergeEventArgs(TreeNode node, DataTable table, string id, bool force)
        {
            _node = node;
            _table = table;
            _strId = id;
            _bForce = force;
        }

        public MatchMergeEventArgs(TreeLeaf<IImportItem> leaf, DataTable table, string id)
            : this(leaf, table, id, false)
        {
        }

        public MatchMergeEventArgs(TreeLeaf<IImportItem> leaf, DataTable table, string id, bool force)
        {
            _leaf = leaf;
            _table = table;
            _strId = id;
            _bForce = force;
        }

        public TreeNode Node
        {
            get { return _node; }
        }

        public TreeLeaf<IImportItem> Leaf
        {
            get { return _leaf; }
        }

        public DataTable Table
        {
            get { return _table; }
        }

        public string Id
        {
            get { return _strId; }
        }

        /// <summary>
        /// Only the constructors with a force argument can make this true.
        /// </summary>
        public bool Force
        {
            get { return _bForce; }
        }
    }
}
