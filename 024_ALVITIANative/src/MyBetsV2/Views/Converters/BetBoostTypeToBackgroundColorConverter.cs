using System;
using System.Globalization;
using ALVITIA.Native.Arena;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Converters
{
    /// <summary>
    /// The back of the boost label: a tinted yellow while the boost, early win or qualifying bet
    /// applies, grey when it did not or no longer applies, none without a label.
    /// </summary>
    public class BetBoostTypeToBackgroundColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is BoostType type))
                return Color.Transparent;

            return BoostTypes.IsActive(type)
                ? ArenaColors.Get(ColorName.Yellow, 400, 0.2f)
                : ArenaColors.Get(ColorName.Grey, 800);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
