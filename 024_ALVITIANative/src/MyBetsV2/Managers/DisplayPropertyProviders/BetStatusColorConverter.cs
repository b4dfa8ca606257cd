using System;
using System.Globalization;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.Views.Converters;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Managers.DisplayPropertyProviders
{
    /// <summary>
    /// The colour of a bet's status text: the colour of its status group (won, lost, live, void,
    /// open).
    /// </summary>
    public class BetStatusColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is BetStatus status ? BetStatusColors.GetTextColor(status) : Color.Default;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
