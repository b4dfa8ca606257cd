using System;
using System.Globalization;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Managers.DisplayPropertyProviders
{
    /// <summary>
    /// An automation id made of the prefix and the bound value: "prefix_value", or the prefix
    /// alone when the value is empty.
    /// </summary>
    public class StyleIdConverter : IValueConverter
    {
        private readonly string _prefix;

        public StyleIdConverter(string prefix)
        {
            _prefix = prefix;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var text = value?.ToString();
            return string.IsNullOrEmpty(text) ? _prefix : $"{_prefix}_{text}";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
