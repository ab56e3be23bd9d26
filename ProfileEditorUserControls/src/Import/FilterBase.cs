/*
 * Defines the common shape of an import-page filter. Subclasses expose a name, a color, a result
 * count and their results both as a tree and as a flat list. UpdateFilter receives the full tree
 * and a container tree, and CheckFilter tests one leaf. Views learn of property changes through
 * RaisePropertyChanged. BuildTextFilterResultViewTree turns a sequence of matching leaves into a
 * results tree for derived filters.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media;
using ProfileEditor.Business;
using ProfileEditor.Business.ImportExport;

namespace ProfileEditor.UserControls.Import
{
    /// <summary>
    /// A filter of the import page over the import tree: its results as a tree of the matching
    /// leaves with their ancestors, and flat.
    /// </summary>
    public abstract class FilterBase : INotifyPropertyChanged
    {
        private List<FilterBase> _lstChildFilters = new List<FilterBase>();

        public event PropertyChangedEventHandler PropertyChanged;

        public abstract string FilterName { get; }
        public abstract Brush FilterColor { get; }
        public abstract int FilterResultsCount { get; set; }
        public abstract Tree<IImportItem> FilterResults { get; }
        public abstract List<IImportItem> FilterResultsFlat { get; }
        public abstract bool IsUpdated { get; }

        public List<FilterBase> ChildFilters
        {
            get { return _lstChildFilters; }
            set { _lstChildFilters = value; }
        }

        public abstract void UpdateFilter(Tree<IImportItem> tree, Tree<IImportItem> resultsContainerTree);

        public abstract bool CheckFilter(TreeLeaf<IImportItem> node);

        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A tree with the base of resultsContainerTree holding the matches and their ancestors;
        /// null when there are no matches.
        /// </summary>
        protected Tree<IImportItem> BuildTextFilterResultViewTree(IEnumerable<TreeLeaf<IImportItem>> matches, Tree<IImportItem> resultsContainerTree)
        {
            // The matches are enumerated here and again in the loop below, so a lazy query runs
            // twice.
            TreeLeaf<IImportItem> first = matches.FirstOrDefault();
            if (first == null)
            {
                return null;
            }

            TreeLeaf<IImportItem> root = first;
            while (root.Parent != null)
            {
                root = root.Parent;
            }

            // Without a container tree, the base comes from the first match's root. With one, the
            // first match only decides whether there are any results.
            TreeLeaf<IImportItem> container = (resultsContainerTree == null) ? root : resultsContainerTree.Base;
            Tree<IImportItem> results = new Tree<IImportItem>(container.Name, container.Data);
            foreach (TreeLeaf<IImportItem> match in matches)
            {
                results.AddCopy(match);
            }

            return results;
        }
    }
}
