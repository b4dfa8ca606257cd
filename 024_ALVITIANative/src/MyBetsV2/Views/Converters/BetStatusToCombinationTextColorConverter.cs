using System;
using System.Globalization;
using ALVITIA.Native.Arena;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Converters
{
    /// <summary>
    /// The text on a combination tag: dark on the settled colours, white on open and live tags.
    /// </summary>
    public class BetStatusToCombinationTextColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is BetStatus status))
                return ArenaColors.Get(ColorName.White);

            var group = BetStatusColors.GetGroup(status);
            return group == BetStatusColors.Group.Won || group == BetStatusColors.Group.Void
                ? ArenaColors.Get(ColorName.Grey, 900)
                : ArenaColors.Get(ColorName.White);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
