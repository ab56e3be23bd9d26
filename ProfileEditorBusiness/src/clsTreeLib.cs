/*
 * Keeps, for the whole process, one selected node index per pair of functionality ID and setup
 * option ID in a static two-level dictionary. Callers store an index with
 * SetSelectedTreeViewIndex, read it back with GetSelectedTreeViewIndex, and drop all of one
 * functionality's entries at once with ClearAllSelectedTreeViewIndexes.
 */
using System.Collections.Generic;

namespace ProfileEditor.Business
{
    /// <summary>
    /// Remembers the selected node of the tag group tree per functionality and setup option tab.
    /// </summary>
    public static class clsTreeLib
    {
        #region Private Fields
        private static Dictionary<int, Dictionary<short, int>> _dicSelectedIndexes =
            new Dictionary<int, Dictionary<short, int>>();
        #endregion

        #region Public Methods
        /// <summary>
        /// The remembered index, 0 when none was set.
        /// </summary>
        public static int GetSelectedTreeViewIndex(int functionalityId, short setupOptionId)
        {
            Dictionary<short, int> indexes;
            int index;

            // Both lookups must succeed; a known functionality without that setup option also
            // falls through to 0, e.g. after Set(1, 2, 5), Get(1, 2) returns 5 but Get(1, 3)
            // returns 0.
            if (_dicSelectedIndexes.TryGetValue(functionalityId, out indexes)
                && indexes.TryGetValue(setupOptionId, out index))
            {
                return index;
            }

            return 0;
        }

        public static void SetSelectedTreeViewIndex(int functionalityId, short setupOptionId, int index)
        {
            Dictionary<short, int> indexes;

            // The inner dictionary is created on the first set for a functionality; later calls
            // overwrite the index stored for the same option.
            if (!_dicSelectedIndexes.TryGetValue(functionalityId, out indexes))
            {
                indexes = new Dictionary<short, int>();
                _dicSelectedIndexes[functionalityId] = indexes;
            }

            indexes[setupOptionId] = index;
        }

        public static void ClearAllSelectedTreeViewIndexes(int functionalityId)
        {
            _dicSelectedIndexes.Remove(functionalityId);
        }
        #endregion
    }
}
