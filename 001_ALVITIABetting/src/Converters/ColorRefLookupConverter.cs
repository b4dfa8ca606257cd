using System;
using System.Globalization;
using Xamarin.Forms;

namespace ALVITIA.Betting.Converters
{
    /// <summary>
    /// Gives the colour a view model refers to: a colour as it is, a name as the colour the app's
    /// resources hold under that key (such as "A_GREY_800").
    /// </summary>
    public class ColorRefLookupConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Color color)
                return color;
            return value is string key && Application.Current?.Resources.TryGetValue(key, out var resource) == true && resource is Color found
                ? found
                : Color.Default;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
