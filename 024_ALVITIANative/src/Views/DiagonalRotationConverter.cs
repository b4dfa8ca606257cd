/*
 * Gives the angle in degrees, negated, as -57.29577951308232 × asin((parameter − 12) / (value +
 * 4)). For example, parameter 15 and value 2 give asin(0.5), which makes -30.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class DiagonalRotationConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var dx = (double)parameter - 12;
            var dy = (double)value + 4;
            // Math.Asin returns NaN when |dx| exceeds dy.
            return -57.29577951308232 * Math.Asin(dx / dy);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
