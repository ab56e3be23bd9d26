using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using ProfileEditor.Business;
using ProfileEditor.Business.ImportExport;
using System.Diagnostics.CodeAnalysis;

namespace ProfileEditor.UserControls.Import
{
    /// <summary>
    /// Two-way bool/Visibility converter; Convert also accepts strings such as "True", since it
    /// parses the value's text rather than casting.
    /// </summary>
    public class BoolToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Converts visible/collapsed enum to a boolean.
        /// </summary>
        /// <param name="value">Visible/Collapsed</param>
        /// <returns>bool.</returns>
        private static bool ConvertFromVisibleValuesToBool(string value)
        {
            // Case-insensitive so "Visible" from Visibility.ToString() maps to true; any other
            // text, including "Hidden", maps to false.
            switch (value.ToLower(CultureInfo.InvariantCulture))
            {
                case "visible":
                    return true;
                case "collapsed":
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Converts bool value to visibility.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="parameter">The parameter. If parameter is '!' then result value will be swap.</param>
        /// <returns>Visible/Collapsed</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null source collapses the element instead of throwing.
            if (value == null)
            {
                return Visibility.Collapsed;
            }

            bool visible;

            // Parsing the text lets both a bool and the strings "true"/"false" work; anything
            // unparseable collapses the element.
            if (!bool.TryParse(value.ToString(), out visible))
            {
                return Visibility.Collapsed;
            }

            // A "!" converter parameter inverts the result, so true gives Collapsed and false
            // gives Visible.
            if (parameter != null && parameter.ToString() == "!")
            {
                visible = !visible;
            }

            return visible ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or empty input gives null rather than false, so the bound source receives no
            // value.
            if (value != null && !string.IsNullOrEmpty(value.ToString()))
            {
                return ConvertFromVisibleValuesToBool(value.ToString());
            }
            return null;
        }
    }

    /// <summary>
    /// Provides Setting the Enabling of menus in the menu context for Import Items based on a parameter
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal class MatchedStateMenuVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Sets the context menu Items Enabled for partial match.
        /// </summary>
        /// <param name="menuItemName">The menu Item Name.</param>
        /// <param name="device">The device.</param>
        /// <returns>Visibility</returns>
        private static Visibility SetContextMenuItemsEnabledForPartialMatch(string menuItemName, ImportDeviceType device)
        {
            // "mnuNewAll" is matched case-insensitively here, while the switch below compares the
            // other names exactly.
            if (string.Compare(menuItemName, "mnuNewAll", true, CultureInfo.CurrentCulture) == 0)
            {
                // New All is offered only when the node's data is an ImportDeviceType; the caller
                // passes null for any other item kind.
                if (device != null)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
            switch (menuItemName)
            {
                case "mnuNew":
                    return Visibility.Collapsed;
                case "mnuUnmatch":
                    return Visibility.Visible;
                case "mnuMatch":
                    return Visibility.Visible;
                case "mnuIgnore":
                    return Visibility.Visible;
                case "mnuMatchPattern":
                    return Visibility.Collapsed;
                default:
                    // Menu names not listed stay visible by default.
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// Sets the context menu Items Enabled for logical node.
        /// </summary>
        /// <param name="menuItemName">The menu Item Name.</param>
        /// <returns>Visibility</returns>
        private static Visibility SetContextMenuItemsEnabledForLogicalNode(string menuItemName)
        {
            // A logical node never offers New All, whatever its data type.
            if (string.Compare(menuItemName, "mnuNewAll", true, CultureInfo.CurrentCulture) == 0)
            {
                return Visibility.Collapsed;
            }
            switch (menuItemName)
            {
                case "mnuNew":
                    return Visibility.Collapsed;
                case "mnuUnmatch":
                    return Visibility.Collapsed;
                case "mnuMatch":
                    return Visibility.Collapsed;
                case "mnuIgnore":
                    return Visibility.Collapsed;
                case "mnuMatchPattern":
                    // Match Pattern is the only listed action a logical node offers.
                    return Visibility.Visible;
                default:
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// Sets the context menu Items Enabled for ignore.
        /// </summary>
        /// <param name="menuItemName">The menu Item Name.</param>
        /// <param name="device">The device.</param>
        /// <returns>Visibility</returns>
        private static Visibility SetContextMenuItemsEnabledForIgnore(string menuItemName, ImportDeviceType device)
        {
            if (string.Compare(menuItemName, "mnuNewAll", true, CultureInfo.CurrentCulture) == 0)
            {
                if (device != null)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
            switch (menuItemName)
            {
                // Ignored and unmatched items can be created new; matched or partially matched
                // ones cannot.
                case "mnuNew":
                    return Visibility.Visible;
                case "mnuUnmatch":
                    return Visibility.Collapsed;
                case "mnuMatch":
                    return Visibility.Collapsed;
                case "mnuIgnore":
                    return Visibility.Collapsed;
                case "mnuMatchPattern":
                    return Visibility.Collapsed;
                default:
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// Sets the context menu Items Enabled for match.
        /// </summary>
        /// <param name="menuItemName">The menu Item Name.</param>
        /// <param name="device">The device.</param>
        /// <returns>Visibility</returns>
        private static Visibility SetContextMenuItemsEnabledForMatch(string menuItemName, ImportDeviceType device)
        {
            if (string.Compare(menuItemName, "mnuNewAll", true, CultureInfo.CurrentCulture) == 0)
            {
                if (device != null)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
            switch (menuItemName)
            {
                case "mnuNew":
                    return Visibility.Collapsed;
                case "mnuUnmatch":
                    return Visibility.Visible;
                case "mnuMatch":
                    return Visibility.Collapsed;
                case "mnuIgnore":
                    return Visibility.Visible;
                case "mnuMatchPattern":
                    return Visibility.Collapsed;
                default:
                    return Visibility.Visible;
            }
        }


        /// <summary>
        /// Sets the context menu Items Enabled for no match.
        /// </summary>
        /// <param name="menuItemName">The menu Item Name.</param>
        /// <param name="device">The device.</param>
        /// <returns>Visibility</returns>
        private static Visibility SetContextMenuItemsEnabledForNoMatch(string menuItemName, ImportDeviceType device)
        {
            if (string.Compare(menuItemName, "mnuNewAll", true, CultureInfo.CurrentCulture) == 0)
            {
                if (device != null)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
            switch (menuItemName)
            {
                case "mnuNew":
                    return Visibility.Visible;
                case "mnuUnmatch":
                    return Visibility.Collapsed;
                case "mnuMatch":
                    return Visibility.Collapsed;
                case "mnuIgnore":
                    return Visibility.Visible;
                case "mnuMatchPattern":
                    return Visibility.Collapsed;
                default:
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// Returns visible or collapse depending on the menu item type, match state of the importItem and any parameters representing 'New All' operations.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>Visibility</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // With no menu item name there is nothing to decide, so the item stays visible.
            if (parameter == null)
            {
                return Visibility.Visible;
            }

            // Unlike the multi-value converter below, a value that is not a tree leaf hides the
            // item rather than showing it.
            TreeLeaf<IImportItem> node = value as TreeLeaf<IImportItem>;
            if (node == null)
            {
                return Visibility.Collapsed;
            }

            // Items described "LN" are handled as logical nodes before status is checked, so their
            // status has no effect on the menu.
            if (node.Data.Description == "LN")
            {
                return SetContextMenuItemsEnabledForLogicalNode(parameter.ToString());
            }

            switch (node.Data.Status)
            {
                case ImportItemStatus.MatchPartial:
                    // The "as" cast yields null for anything but an ImportDeviceType, which hides
                    // New All.
                    return SetContextMenuItemsEnabledForPartialMatch(parameter.ToString(), node.Data as ImportDeviceType);
                case ImportItemStatus.NoMatch:
                    return SetContextMenuItemsEnabledForNoMatch(parameter.ToString(), node.Data as ImportDeviceType);
                case ImportItemStatus.Ignore:
                    return SetContextMenuItemsEnabledForIgnore(parameter.ToString(), node.Data as ImportDeviceType);
                case ImportItemStatus.Matched:
                // All three matched states share one menu layout.
                case ImportItemStatus.MatchedChildMatch:
                case ImportItemStatus.MatchNoChange:
                    return SetContextMenuItemsEnabledForMatch(parameter.ToString(), node.Data as ImportDeviceType);
                default:
                    // Statuses not listed leave every menu item visible.
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// Converts back. This is not needed for the converter but implemented because the interface requires it.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>Throws a NotSupportedException</returns>
        /// <exception cref="System.NotSupportedException">Always thrown.</exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Provides determining if a menu item in the context menu for Import Items is to be enabled or not based on which menu it is
    /// and the match state of the import item which the context menu refers to.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal class ImportItemToVisibilityConverter : IMultiValueConverter
    {
        /// <summary>
        /// Sets the contexte menu Items Enabled for partial match.
        /// </summary>
        /// <param name="menuItemName">The menu Item Name.</param>
        /// <param name="importItem">The import Item.</param>
        /// <returns>Visibility</returns>
        [SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        private static Visibility SetContextMenuItemsEnabledForPartialMatch(string menuItemName, IImportItem importItem)
        {
            if (string.Compare(menuItemName, "mnuNewAll", true, CultureInfo.CurrentCulture) == 0)
            {
                // New All applies to device types, device profiles and the group named exactly
                // "Device Profiles"; the name test is case-sensitive.
                if (importItem is ImportDeviceType || importItem is ImportDeviceProfile)
                {
                    return Visibility.Visible;
                }
                var group = importItem as ImportGroup;
                if (group != null && group.Name == "Device Profiles")
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
            // Groups offer only New All; every other action is hidden for them.
            if (importItem is ImportGroup)
            {
                return Visibility.Collapsed;
            }
            switch (menuItemName)
            {
                case "mnuNew":
                    return Visibility.Collapsed;
                case "mnuUnmatch":
                    return Visibility.Visible;
                case "mnuMatch":
                    return Visibility.Visible;
                case "mnuIgnore":
                    return Visibility.Visible;
                case "mnuMatchPattern":
                    return Visibility.Collapsed;
                default:
                    return Visibility.Visible;
            }
        }
        
        /// <summary>
        /// Sets the context menu Items Enabled for logical node.
        /// </summary>
        /// <param name="menuItemName">The menu Item Name.</param>
        /// <returns>Visibility</returns>
        private static Visibility SetContextMenuItemsEnabledForLogicalNode(string menuItemName)
        {
            if (string.Compare(menuItemName, "mnuNewAll", true, CultureInfo.CurrentCulture) == 0)
            {
                return Visibility.Collapsed;
            }
            switch (menuItemName)
            {
                case "mnuNew":
                    return Visibility.Collapsed;
                case "mnuUnmatch":
                    return Visibility.Collapsed;
                case "mnuMatch":
                    return Visibility.Collapsed;
                case "mnuIgnore":
                    return Visibility.Collapsed;
                case "mnuMatchPattern":
                    return Visibility.Visible;
                default:
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// Sets the context menu Items Enabled for ignore.
        /// </summary>
        /// <param name="menuItemName">The menu Item Name.</param>
        /// <param name="importItem">The import Item.</param>
        /// <returns>Visibility</returns>
        [SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        private static Visibility SetContextMenuItemsEnabledForIgnore(string menuItemName, IImportItem importItem)
        {
            if (string.Compare(menuItemName, "mnuNewAll", true, CultureInfo.CurrentCulture) == 0)
            {
                if (importItem is ImportDeviceType || importItem is ImportDeviceProfile)
                {
                    return Visibility.Visible;
                }
                var group = importItem as ImportGroup;
                if (group != null && group.Name == "Device Profiles")
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
            if (importItem is ImportGroup)
            {
                return Visibility.Collapsed;
            }
            switch (menuItemName)
            {
                case "mnuNew":
                    return Visibility.Visible;
                case "mnuUnmatch":
                    return Visibility.Collapsed;
                case "mnuMatch":
                    return Visibility.Collapsed;
                case "mnuIgnore":
                    return Visibility.Collapsed;
                case "mnuMatchPattern":
                    return Visibility.Collapsed;
                default:
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// Sets the context menu Items Enabled for match.
        /// </summary>
        /// <param name="menuItemName">The menu Item Name.</param>
        /// <param name="importItem">The import Item.</param>
        /// <returns>Visibility</returns>
        [SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        private static Visibility SetContextMenuItemsEnabledForMatch(string menuItemName, IImportItem importItem)
        {
            if (string.Compare(menuItemName, "mnuNewAll", true, CultureInfo.CurrentCulture) == 0)
            {
                if (importItem is ImportDeviceType || importItem is ImportDeviceProfile)
                {
                    return Visibility.Visible;
                }
                var group = importItem as ImportGroup;
                if (group != null && group.Name == "Device Profiles")
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
            if (importItem is ImportGroup)
            {
                return Visibility.Collapsed;
            }
            switch (menuItemName)
            {
                case "mnuNew":
                    return Visibility.Collapsed;
                case "mnuUnmatch":
                    return Visibility.Visible;
                case "mnuMatch":
                    return Visibility.Collapsed;
                case "mnuIgnore":
                    return Visibility.Visible;
                case "mnuMatchPattern":
                    return Visibility.Collapsed;
                default:
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// Sets the context menu Items Enabled for no match.
        /// </summary>
        /// <param name="menuItemName">The menu Item Name.</param>
        /// <param name="importItem">The import Item.</param>
        /// <returns>Visibility</returns>
        [SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        private static Visibility SetContextMenuItemsEnabledForNoMatch(string menuItemName, IImportItem importItem)
        {
            if (string.Compare(menuItemName, "mnuNewAll", true, CultureInfo.CurrentCulture) == 0)
            {
                if (importItem is ImportDeviceType || importItem is ImportDeviceProfile)
                {
                    return Visibility.Visible;
                }
                var group = importItem as ImportGroup;
                if (group != null && group.Name == "Device Profiles")
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
            if (importItem is ImportGroup)
            {
                return Visibility.Collapsed;
            }
            switch (menuItemName)
            {
                case "mnuNew":
                    return Visibility.Visible;
                case "mnuUnmatch":
                    return Visibility.Collapsed;
                case "mnuMatch":
                    return Visibility.Collapsed;
                case "mnuIgnore":
                    return Visibility.Visible;
                case "mnuMatchPattern":
                    return Visibility.Collapsed;
                default:
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// Converts the specified values.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>Visibility</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2")]
        [SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Any missing or unexpected input leaves the item visible, the opposite of the
            // single-value converter's null-leaf case.
            if (parameter == null)
            {
                return Visibility.Visible;
            }
            if (values.Length < 2)
            {
                return Visibility.Visible;
            }
            var node = values[0] as TreeLeaf<IImportItem>;
            if (node == null)
            {
                return Visibility.Visible;
            }

            var status = values[1];
            // Checked before the logical-node test, so a non-status second value keeps even an
            // "LN" node's menu fully visible.
            if (!(status is ImportItemStatus))
            {
                return Visibility.Visible;
            }

            if (node.Data.Description == "LN")
            {
                return SetContextMenuItemsEnabledForLogicalNode(parameter.ToString());
            }

            // The status comes from the bound value, not from node.Data.Status, so it reflects
            // whatever values[1] is bound to.
            switch ((ImportItemStatus)values[1])
            {
                case (ImportItemStatus.MatchPartial):
                    return SetContextMenuItemsEnabledForPartialMatch(parameter.ToString(), node.Data);
                case (ImportItemStatus.NoMatch):
                    return SetContextMenuItemsEnabledForNoMatch(parameter.ToString(), node.Data);
                case (ImportItemStatus.Ignore):
                    return SetContextMenuItemsEnabledForIgnore(parameter.ToString(), node.Data);
                case (ImportItemStatus.Matched):
                case (ImportItemStatus.MatchedChildMatch):
                case (ImportItemStatus.MatchNoChange):
                    return SetContextMenuItemsEnabledForMatch(parameter.ToString(), node.Data);
                default:
                    return Visibility.Visible;
            }
        }

        /// <summary>
        /// Converts the back.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="targetTypes">The target types.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>Throws a NotSupportedException</returns>
        /// <exception cref="System.NotSupportedException">Always thrown.</exception>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
