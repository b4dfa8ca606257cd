/*
 * Computes a hypotenuse from the bound value plus 4 and the double parameter minus 12. For
 * example, value 0 and parameter 15 give sqrt(4² + 3²) = 5.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class DiagonalConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter must be a boxed double, or the cast throws.
            var dx = (double)parameter - 12;
            return Math.Sqrt(Math.Pow((double)value + 4, 2) + Math.Pow(dx, 2));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
