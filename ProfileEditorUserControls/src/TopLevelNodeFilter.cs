/*
 * Finds tree nodes whose name exactly equals the filter name. It publishes the matches both as a
 * result tree built into the container tree and as a flat list of their data. IsUpdated is raised
 * as false before the work and true after, so bound views can tell when results are being rebuilt.
 * A null tree clears both results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProfileEditor.Business;
using ProfileEditor.Business.ImportExport;
using ProfileEditor.UserControls.Import;
using System.Diagnostics.CodeAnalysis;

namespace ProfileEditor.UserControls
{
    public class TopLevelNodeFilter : TreeLeafTextFilter
    {
        public TopLevelNodeFilter(string filterName)
            : base(filterName)
        {
        }

        [SuppressMessage("Microsoft.Globalization", "CA1304:SpecifyCultureInfo",
            MessageId = "System.String.Compare(System.String,System.String,System.Boolean)")]
        public override void UpdateFilter(Tree<IImportItem> tree, Tree<IImportItem> resultsContainerTree)
        {
            _isUpdated = false;
            RaisePropertyChanged("IsUpdated");

            if (tree == null)
            {
                _filterResultTree = null;
                _filterResultsFlat.Clear();
                _isUpdated = true;
                RaisePropertyChanged("IsUpdated");
                return;
            }

            // Compare with ignoreCase false is case-sensitive: a filter of "Meter" matches "Meter"
            // but not "meter".
            var foundTreeLeaves = tree.FindAllTreesByName(_filterName, (x, y) => (string.Compare(x, y, false) == 0));
            _filterResultTree = BuildTextFilterResultViewTree(foundTreeLeaves, resultsContainerTree);
            _filterResultsFlat.Clear();
            _filterResultsFlat.AddRange(foundTreeLeaves.Select(f => f.Data));
            _isUpdated = true;
            RaisePropertyChanged("IsUpdated");
        }
    }
}
