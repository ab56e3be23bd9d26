/*
 * Finds the import-tree nodes whose status is NoMatch and publishes them as a flat item list, a
 * count of distinct items and a view tree. UpdateFilter walks the tree breadth-first and collects
 * the matching leaves. It then fills the flat list, sets the count and builds the tree through the
 * base class's BuildTextFilterResultViewTree. IsUpdated is false and announced during the rebuild,
 * then true and announced at the end. CheckFilter checks one node's status on its own and needs no
 * prior update.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using ProfileEditor.Business;
using ProfileEditor.Business.ImportExport;

namespace ProfileEditor.UserControls.Import
{
    /// <summary>
    /// Filter for unmatched tags.
    /// </summary>
    public class TagUnmatchedFilter : FilterBase
    {
        /// <summary>
        /// The "as" cast yields null if the converted value is not a Brush.
        /// </summary>
        private readonly Brush _filterColor = new BrushConverter().ConvertFrom("#f15d2f") as Brush;
        private int _filterResultsCount;
        private List<IImportItem> _filterResultsFlat = new List<IImportItem>();
        private Tree<IImportItem> _filterResults;
        private bool _isUpdated;

        public override string FilterName
        {
            get { return "Unmatched"; }
        }

        public override Brush FilterColor
        {
            get { return _filterColor; }
        }

        public override int FilterResultsCount
        {
            get { return _filterResultsCount; }

            set
            {
                // Skips the change notification when the value is the same.
                if (_filterResultsCount == value) return;

                _filterResultsCount = value;
                RaisePropertyChanged("FilterResultsCount");
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public override void UpdateFilter(Tree<IImportItem> tree, Tree<IImportItem> resultsContainerTree)
        {
            _isUpdated = false;
            RaisePropertyChanged("IsUpdated");

            var filterResultsLeafs = new List<TreeLeaf<IImportItem>>();
            // A null tree clears the results tree and the flat list and reports updated, while the
            // last count is left as it was.
            if (tree == null)
            {
                _filterResults = null;
                _filterResultsFlat.Clear();
                _isUpdated = true;
                RaisePropertyChanged("IsUpdated");
                return;
            }

            // Each visited leaf whose status is NoMatch is collected, in breadth-first order.
            var treeEnumerator = tree.Base.GetBreadthFirstEnumerator(true);
            while (treeEnumerator.MoveNext())
            {
                if (treeEnumerator.Current.Data.Status == ImportItemStatus.NoMatch)
                {
                    filterResultsLeafs.Add(treeEnumerator.Current);
                }
            }

            // The list is cleared and refilled in place, so a caller holding the list from
            // FilterResultsFlat sees the new contents; one entry is kept per leaf, duplicates
            // included.
            _filterResultsFlat.Clear();
            _filterResultsFlat.AddRange(filterResultsLeafs.Select(r => r.Data));

            // Duplicates collapse here: if two of four matching leaves carry the same item, the
            // count is 3.
            FilterResultsCount = filterResultsLeafs.Select(r => r.Data).Distinct().Count();

            _filterResults = BuildTextFilterResultViewTree(filterResultsLeafs, resultsContainerTree);

            // Reached only after all three results are rebuilt, so listeners reading on true see a
            // consistent set.
            _isUpdated = true;
            RaisePropertyChanged("IsUpdated");
        }

        public override Tree<IImportItem> FilterResults
        {
            get { return _filterResults; }
        }

        public override List<IImportItem> FilterResultsFlat
        {
            get { return _filterResultsFlat; }
        }

        public override bool CheckFilter(TreeLeaf<IImportItem> node)
        {
            if (node == null)
                return false;

            return node.Data.Status == ImportItemStatus.NoMatch;
        }

        public override bool IsUpdated
        {
            get { return _isUpdated; }
        }
    }
}
