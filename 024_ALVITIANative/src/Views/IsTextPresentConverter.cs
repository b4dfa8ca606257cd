/*
 * Reports whether a plain string or a FormattedString holds any non-whitespace text, and
 * ConvertBack reports the opposite. A null value or any other type gives false from Convert and
 * true from ConvertBack.
 */
using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class IsTextPresentConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is FormattedString formattedString)
            {
                // A FormattedString with no spans gives false here.
                return formattedString.Spans.Any(span => !string.IsNullOrWhiteSpace(span?.Text));
            }
            return !string.IsNullOrWhiteSpace(value as string);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is FormattedString formattedString)
            {
                // A FormattedString with no spans gives true here.
                return formattedString.Spans.All(span => string.IsNullOrWhiteSpace(span?.Text));
            }
            return string.IsNullOrWhiteSpace(value as string);
        }
    }
}
