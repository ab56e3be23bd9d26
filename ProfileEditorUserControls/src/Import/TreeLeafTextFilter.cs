/*
 * Matches import-tree nodes whose name contains the filter text, ignoring case, and keeps the
 * matches as a view tree and a flat item list. UpdateFilter gets the matching subtrees from
 * FindAllTreesByName and passes them to the base class's BuildTextFilterResultViewTree.
 * CheckFilter then answers by looking up a node's path in that tree. The filter text also serves
 * as the FilterName, and it has no colour.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using ProfileEditor.Business;
using ProfileEditor.Business.ImportExport;

namespace ProfileEditor.UserControls.Import
{
    /// <summary>
    ///   Filter that looks for specific names in each tag.
    /// </summary>
    public class TreeLeafTextFilter : FilterBase
    {
        protected string _filterName;
        protected List<IImportItem> _filterResultsFlat = new List<IImportItem>();
        protected Tree<IImportItem> _filterResultTree;
        protected bool _isUpdated;

        public TreeLeafTextFilter()
        {
            // The parameterless constructor creates an empty ChildFilters list, and the named
            // constructor chains to it, so both start with the list.
            ChildFilters = new List<FilterBase>();
        }

        public TreeLeafTextFilter(string filterName) : this()
        {
            _filterName = filterName;
        }
        #region Implementation of FilterBase

        public override string FilterName
        {
            get { return _filterName; }
        }

        /// <summary>
        /// Only the text changes here: no notification is raised and the results stay those of the
        /// old text until UpdateFilter runs again.
        /// </summary>
        public void SetFilterName(string filter)
        {
            _filterName = filter;
        }

        public override Brush FilterColor
        {
            get { return null; }
        }

        /// <summary>
        /// A plain auto-property that this class never assigns, so it holds whatever callers set.
        /// </summary>
        public override int FilterResultsCount { get; set; }

        public override void UpdateFilter(Tree<IImportItem> tree, Tree<IImportItem> resultsContainerTree)
        {
            _isUpdated = false;
            RaisePropertyChanged("IsUpdated");

            // With a null tree the results are cleared but IsUpdated stays false and is not
            // announced again.
            if (tree == null)
            {
                _filterResultTree = null;
                _filterResultsFlat.Clear();
                return;
            }

            // The comparison lowercases both strings with the invariant culture before the
            // Contains test, so "TEMP" and "temp" are treated alike.
            var filterResults = tree.FindAllTreesByName(_filterName,
                (x, y) => x.ToLowerInvariant().Contains(y.ToLowerInvariant()));

            _filterResultTree = BuildTextFilterResultViewTree(filterResults, resultsContainerTree);

            // Refilled in place with one entry per matching subtree.
            _filterResultsFlat.Clear();
            _filterResultsFlat.AddRange(filterResults.Select(f => f.Data));

            _isUpdated = true;
            RaisePropertyChanged("IsUpdated");
        }

        public override Tree<IImportItem> FilterResults
        {
            get { return _filterResultTree; }
        }

        public override List<IImportItem> FilterResultsFlat
        {
            get { return _filterResultsFlat; }
        }

        public override bool CheckFilter(TreeLeaf<IImportItem> node)
        {
            if (node == null)
                return false;

            // Membership is looked up by node path in the tree built by the last UpdateFilter
            // call; before one has run with a non-null tree, no node matches.
            return _filterResultTree != null && _filterResultTree.NodeLookup.ContainsKey(node.Path);
        }

        public override bool IsUpdated
        {
            get { return _isUpdated; }
        }

        #endregion Implementation of FilterBase
    }
}
