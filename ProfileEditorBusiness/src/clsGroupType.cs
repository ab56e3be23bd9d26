/*
 * Holds one selectable item with two numeric IDs, an editable group name and a fixed display name;
 * ToString returns the display name, so that name is the text a list control shows for the item.
 */
namespace ProfileEditor.Business
{
    /// <summary>
    /// A combo box item: an ID, an internal name and the name shown to the user.
    /// </summary>
    public class clsGroupType
    {
        #region Private Fields
        private long _lGroupID;
        private long _lGroupID2;
        private string _strGroupName;
        private string _strDisplayName;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves GroupID2 at 0 by chaining to the four-argument constructor, which is the only
        /// place GroupID2 is ever set.
        /// </summary>
        public clsGroupType(long groupID, string groupName, string displayName)
            : this(groupID, groupName, displayName, 0)
        {
        }

        public clsGroupType(long groupID, string groupName, string displayName, long groupID2)
        {
            _lGroupID = groupID;
            _strGroupName = groupName;
            _strDisplayName = displayName;
            _lGroupID2 = groupID2;
        }
        #endregion

        #region Properties
        /// <summary>
        /// GroupID and GroupName can change after construction but DisplayName cannot, so renaming
        /// the group leaves the shown text and ToString unchanged.
        /// </summary>
        public long GroupID
        {
            get { return _lGroupID; }
            set { _lGroupID = value; }
        }

        public long GroupID2
        {
            get { return _lGroupID2; }
        }

        public string GroupName
        {
            get { return _strGroupName; }
            set { _strGroupName = value; }
        }

        public string DisplayName
        {
            get { return _strDisplayName; }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Combo boxes show the item by its ToString.
        /// </summary>
        public override string ToString()
        {
            return _strDisplayName;
        }
        #endregion
    }
}
