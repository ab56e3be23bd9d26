using System;
using System.Collections.Generic;

namespace ProfileEditor.Business
{
    /// <summary>
    /// A tree of named leaves, each holding data. Every leaf is found by its path in NodeLookup.
    /// </summary>
    public class Tree<T>
    {
        #region Private Fields
        private TreeLeaf<T> _base;
        private Dictionary<string, TreeLeaf<T>> _dicNodeLookup = new Dictionary<string, TreeLeaf<T>>();
        #endregion

        #region Constructors
        public Tree(string baseName, T baseData)
        {
            _base = new TreeLeaf<T>(this, null, baseName, baseData);
            _dicNodeLookup[_base.Path] = _base;
        }
        #endregion

        #region Properties
        public TreeLeaf<T> Base
        {
            get { return _base; }
        }

        /// <summary>
        /// Every leaf, the base included, by its Path.
        /// </summary>
        public IDictionary<string, TreeLeaf<T>> NodeLookup
        {
            get { return _dicNodeLookup; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The leaves below the base for which match(leaf name, name) is true, in breadth-first
        /// order.
        /// </summary>
        public List<TreeLeaf<T>> FindAllTreesByName(string name, Func<string, string, bool> match)
        {
            List<TreeLeaf<T>> lstFound = new List<TreeLeaf<T>>();
            IEnumerator<TreeLeaf<T>> enumerator = _base.GetBreadthFirstEnumerator(false);

            while (enumerator.MoveNext())
            {
                if (match(enumerator.Current.Name, name))
                {
                    lstFound.Add(enumerator.Current);
                }
            }

            return lstFound;
        }

        /// <summary>
        /// Adds a copy of leaf under the copy of its parent, copying the ancestors that are not in
        /// this tree yet; the leaf's base stands for this tree's base.
        /// </summary>
        public TreeLeaf<T> AddCopy(TreeLeaf<T> leaf)
        {
            TreeLeaf<T> found;
            if (leaf.Parent == null)
            {
                return _base;
            }
            if (_dicNodeLookup.TryGetValue(leaf.Path, out found))
            {
                return found;
            }

            return AddCopy(leaf.Parent).AddChild(leaf.Name, leaf.Data);
        }
        #endregion

        #region Internal Methods
        internal void Register(TreeLeaf<T> leaf)
        {
            _dicNodeLookup[leaf.Path] = leaf;
        }
        #endregion
    }

    /// <summary>
    /// A leaf of a Tree; its Path is the names from the base down, joined by "\".
    /// </summary>
    public class TreeLeaf<T>
    {
        #region Private Fields
        private Tree<T> _tree;
        private TreeLeaf<T> _parent;
        private string _strName;
        private string _strPath;
        private T _data;
        private List<TreeLeaf<T>> _lstChildren = new List<TreeLeaf<T>>();
        #endregion

        #region Constructors
        internal TreeLeaf(Tree<T> tree, TreeLeaf<T> parent, string name, T data)
        {
            _tree = tree;
            _parent = parent;
            _strName = name;
            _data = data;
            _strPath = (parent == null) ? name : parent.Path + "\\" + name;
        }
        #endregion

        #region Properties
        public T Data
        {
            get { return _data; }
        }

        public string Name
        {
            get { return _strName; }
        }

        public string Path
        {
            get { return _strPath; }
        }

        public TreeLeaf<T> Parent
        {
            get { return _parent; }
        }

        public IList<TreeLeaf<T>> Children
        {
            get { return _lstChildren.AsReadOnly(); }
        }
        #endregion

        #region Public Methods
        public TreeLeaf<T> AddChild(string name, T data)
        {
            TreeLeaf<T> leaf = new TreeLeaf<T>(_tree, this, name, data);
            _lstChildren.Add(leaf);
            _tree.Register(leaf);
            return leaf;
        }

        /// <summary>
        /// Walks this leaf's subtree level by level; includeSelf puts this leaf first.
        /// </summary>
        public IEnumerator<TreeLeaf<T>> GetBreadthFirstEnumerator(bool includeSelf)
        {
            Queue<TreeLeaf<T>> queue = new Queue<TreeLeaf<T>>();

            if (includeSelf)
            {
                queue.Enqueue(this);
            }
            else
            {
                _lstChildren.ForEach(queue.Enqueue);
            }

            while (queue.Count > 0)
            {
                TreeLeaf<T> leaf = queue.Dequeue();
                yield return leaf;
                leaf._lstChildren.ForEach(queue.Enqueue);
            }
        }
        #endregion
    }
}
