using System;
using System.Globalization;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Managers.DisplayPropertyProviders
{
    /// <summary>
    /// An empty string becomes null, so the label takes its fallback and collapses.
    /// </summary>
    public class UseInNullIfEmptyStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is string text && text.Length == 0 ? null : value;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
