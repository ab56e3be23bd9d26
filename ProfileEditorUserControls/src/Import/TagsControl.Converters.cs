/*
 * These are WPF binding converters for the import tree. One turns a nesting level into a left
 * margin, and one maps an import item's status to a colored brush. One turns a bool into Visible
 * or Hidden, and one picks a highlight or neutral brush for a filter selection. All of them are
 * one-way, since ConvertBack throws NotSupportedException in each.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows;
using System.Windows.Media;
using ProfileEditor.Business.ImportExport;
using System.Diagnostics.CodeAnalysis;

namespace ProfileEditor.UserControls.Import
{
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal class LevelToIndentConverter : IValueConverter
    {
        /// <summary>
        /// This is the width of one indent step in device-independent units, so level 2 gives a
        /// left margin of 38.
        /// </summary>
        const double IndentSize = 19;
        
        public object Convert(object o, Type type, object parameter, CultureInfo culture)
        {
            // The value must be a boxed int, because the unboxing cast throws for other types such
            // as long, or for null.
            return new Thickness((int)o * IndentSize, 0, 0, 0);
        }

        public object ConvertBack(object o, Type type, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal class MatchedStateConverter : IValueConverter
    {
        /// <summary>
        /// Converts the specified o.
        /// </summary>
        /// <param name="o">The o.</param>
        /// <param name="type">The type.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        /// <exception cref="System.ArgumentNullException">o;Object to convert is null.</exception>
        /// <exception cref="System.InvalidCastException">MatchedStateConverter object must be type of NOde.TagMatchState or Node.MatchedChildrenState</exception>
        public object Convert(object o, Type type, object parameter, CultureInfo culture)
        {
            if (o == null)
            {
                throw new ArgumentNullException("o", "Object to convert is null.");
            }
            // Each call builds a new BrushConverter to parse the hex color strings into brushes.
            var converter = new BrushConverter();
            // This is an exact type match, so only ImportItemStatus values reach the switch, and
            // statuses not listed fall back to Transparent.
            if (o.GetType() == typeof(ImportItemStatus))
            {
                switch ((ImportItemStatus)o)
                {
                    case ImportItemStatus.Matched:
                    case ImportItemStatus.MatchedChildMatch:
                    case ImportItemStatus.MatchNoChange:
                        // Matched, child-matched and unchanged-match items all share one color.
                        return (Brush)converter.ConvertFrom("#4aa600");
                    case ImportItemStatus.NoMatch:
                        return (Brush)converter.ConvertFrom("#f15d2f");
                    case ImportItemStatus.MatchPartial:
                        return (Brush)converter.ConvertFrom("#ffd300");
                    default:
                        return System.Windows.Media.Brushes.Transparent;
                }
            }

            // A value of another type becomes Transparent only when no parameter is given; with a
            // parameter it reaches the throw below.
            if (parameter == null)
            {
                return System.Windows.Media.Brushes.Transparent;
            }

            throw new InvalidCastException("MatchedStateConverter object must be type of NOde.TagMatchState or Node.MatchedChildrenState");
        }

        /// <summary>
        /// Converts the back.
        /// </summary>
        /// <param name="o">The o.</param>
        /// <param name="type">The type.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="culture">The culture.</param>
        public object ConvertBack(object o, Type type, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal class CanExpandConverter : IValueConverter
    {
        public object Convert(object o, Type type, object parameter, CultureInfo culture)
        {
            // The value must be a bool, and Hidden keeps the element's layout space, unlike
            // Collapsed.
            return (bool)o ? Visibility.Visible : Visibility.Hidden;
        }

        public object ConvertBack(object o, Type type, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal class MatchFilterSelectionToColor : IValueConverter
    {
        public object Convert(object o, Type type, object parameter, CultureInfo culture)
        {
            var converter = new BrushConverter();
            // True picks the highlight color and false the light gray, and a value that is not a
            // bool makes the cast throw.
            return (bool)o ? converter.ConvertFrom("#41b6e6") as Brush : converter.ConvertFrom("#eeeeee") as Brush;
        }

        public object ConvertBack(object o, Type type, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
