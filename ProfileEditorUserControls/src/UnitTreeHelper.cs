/*
 * Places a tag in a tree view under a category node taken from the tag's metadata, then under a
 * node for its unit, and sets the tag node's check state.
 */
using System.Windows.Forms;
using PowerLogic.UserControls;
using ProfileEditor.Business;
using static ProfileEditor.Data.Tags;
using static ProfileEditor.Data.Units;

namespace ProfileEditor.UserControls
{
	static class UnitTreeHelper
    {
        /// <summary>
        /// Adds the tag with its node unchecked.
        /// </summary>
        internal static void AddTopic(this PLTreeview tv, TagRow tag, UnitRow unit)
        {
            AddTopic(tv, tag, unit, false);
        }

        internal static void AddTopic(this PLTreeview tv, TagRow tag, UnitRow unit, bool isChecked)
        {
            // The category name comes from metadata lookup on the tag's second metadata field.
            string categoryName = clsDALlib.LookUpRTMetadataValue(1, tag.RTMetadataField2, false);
            TreeNode categoryNode = PLTreeviewHelper.FindOrCreateNode(tv.Nodes, categoryName);
            TreeNode unitNode = PLTreeviewHelper.FindOrCreateNode(categoryNode.Nodes, unit.DisplayName, unit.DisplayName, unit);
            // Check state is assigned on every call.
            PLTreeviewHelper.FindOrCreateNode(unitNode.Nodes, tag.TagDisplayName, tag.TagDisplayName, tag).Checked = isChecked;
        }
    }
}
