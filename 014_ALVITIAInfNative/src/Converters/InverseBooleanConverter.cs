/*
 * Negates a bool in both binding directions, so true becomes false; a null or non-bool value
 * throws on the cast.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Converters
{
    public class InverseBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => !(bool)value;

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => !(bool)value;
    }
}
