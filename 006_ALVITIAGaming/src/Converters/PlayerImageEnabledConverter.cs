using System;
using System.Globalization;
using ALVITIA.Native.Repositories;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Converters
{
    /// <summary>
    /// Whether the league (event group id) shows player images beside its bet rows; the rows make
    /// their buttons narrower to leave room for them.
    /// </summary>
    public class PlayerImageEnabledConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var eventGroupId = value?.ToString();
            return !string.IsNullOrEmpty(eventGroupId) && App.DependencyLocator?.Get<ITeamLogosRepository>()?.IsPlayerLogosEnabled(eventGroupId) == true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
