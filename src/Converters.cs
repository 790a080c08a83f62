/*
 * WPF multi-binding converter that shows a toolbar button only when both bound inputs allow it;
 * conversion works one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Caldatia
{
    public class VisibleButtonToolbarConverter : IMultiValueConverter
    {
        public object Convert(Object[] values, Type targetType, Object parameter, CultureInfo culture)
        {
            // Expects a Visibility and an int: Visible with -1 gives Collapsed, while Hidden with
            // 0 gives Visible.
            if ((Visibility)values[0] == Visibility.Collapsed || (int)values[1] < 0)
            { return Visibility.Collapsed; }
            else
                return Visibility.Visible;
        }

        public Object[] ConvertBack(Object value, Type[] targetTypes, Object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class Converters
    {
    }
}
