using System;
using System.Globalization;
using ALVITIA.Native.Arena;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Converters
{
    /// <summary>
    /// The text of the boost label: yellow while it applies, grey otherwise.
    /// </summary>
    public class BetBoostTypeToTextColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is BoostType type && BoostTypes.IsActive(type)
                ? ArenaColors.Get(ColorName.Yellow, 400)
                : ArenaColors.Get(ColorName.Grey, 400);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
