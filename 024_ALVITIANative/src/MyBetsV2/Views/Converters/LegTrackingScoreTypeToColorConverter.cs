using System;
using System.Globalization;
using ALVITIA.Native.Arena;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Converters
{
    /// <summary>
    /// The colour of the score label of a leg.
    /// </summary>
    public class LegTrackingScoreTypeToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is ScoreType type ? LegTrackingScoreTypes.GetColor(type) : ArenaColors.Get(ColorName.White);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
