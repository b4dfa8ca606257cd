using System;
using System.Globalization;
using Xamarin.Forms;

namespace ALVITIA.Betting.Converters
{
    /// <summary>
    /// True when the bound enum value is the one the parameter names.
    /// </summary>
    public class EnumToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is Enum && string.Equals(value.ToString(), parameter?.ToString(), StringComparison.Ordinal);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
