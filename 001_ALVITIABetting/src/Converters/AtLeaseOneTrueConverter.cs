/*
 * A multi-binding converter that returns true when at least one bound value is true.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using System.Globalization;
using System.Reflection;

namespace ALVITIA.Betting.Converters
{
    public class AtLeaseOneTrueConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A null array gives false, and so does a target type that can't hold a bool, such as
            // string.
            if (values == null || !targetType.IsAssignableFrom(typeof(bool)))
                return false;

            // Null entries are skipped, and every other entry is cast to bool, so it must be one.
            // For example, {null, false, true} gives true and {null, false} gives false.
            return values.Any(it => it != null && ((bool)it));
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
