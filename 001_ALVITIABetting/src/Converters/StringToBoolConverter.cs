using System;
using System.Globalization;
using Xamarin.Forms;

namespace ALVITIA.Betting.Converters
{
    /// <summary>
    /// True when the bound text, or the length of a text, is not empty.
    /// </summary>
    public class StringToBoolConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is string text ? text.Length > 0 : value is int length && length > 0;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// True when the bound text, or the length of a text, is empty.
    /// </summary>
    public class ReverseStringToBoolConverter : StringToBoolConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            !(bool)base.Convert(value, targetType, parameter, culture);
    }
}
