using System;
using System.Globalization;
using Xamarin.Forms;

namespace ALVITIA.Native.Converters
{
    /// <summary>
    /// True when the bound value is null.
    /// </summary>
    public class NullToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value == null;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
