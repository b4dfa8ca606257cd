/*
 * Returns true for null, for an empty string, and for any value that is not a string, since the as
 * cast yields null for those; passes values back unchanged.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Converters
{
    public class StringIsNullOrEmptyConverter : IValueConverter
    {        
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => string.IsNullOrEmpty(value as string);

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => value;
    }
}
