using System;
using System.Globalization;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Converters
{
    /// <summary>
    /// The back of a bet's status badge: its status colour, tinted to the opacity in percent given
    /// as the parameter (opaque without one).
    /// </summary>
    public class BetStatusToBackgroundColorWithOpacityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is BetStatus status))
                return Color.Transparent;

            var percent = double.TryParse(parameter?.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out var parsed) ? parsed : 100d;
            return BetStatusColors.GetColor(status).MultiplyAlpha(percent / 100d);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
