using System;
using System.Globalization;
using ALVITIA.Native.MyBetsV2.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Converters
{
    /// <summary>
    /// Bet tab to the tab id of the tab bar (the tab's number as a string) and back.
    /// </summary>
    public class BetTypeToIntConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is BetTab tab ? ((int)tab).ToString(CultureInfo.InvariantCulture) : null;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            int.TryParse(value?.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var id) ? (BetTab)id : BetTab.All;
    }
}
