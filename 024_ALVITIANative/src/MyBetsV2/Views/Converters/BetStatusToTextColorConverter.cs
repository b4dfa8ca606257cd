using System;
using System.Globalization;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Converters
{
    /// <summary>
    /// The colour of a bet's status badge text.
    /// </summary>
    public class BetStatusToTextColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is BetStatus status ? BetStatusColors.GetTextColor(status) : Color.Default;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
