using System;
using System.Globalization;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Converters
{
    /// <summary>
    /// True while the leg runs, so the progress bar animates.
    /// </summary>
    public class LegTrackingScoreTypeToIsInProgressBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is ScoreType type && LegTrackingScoreTypes.IsInProgress(type);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
