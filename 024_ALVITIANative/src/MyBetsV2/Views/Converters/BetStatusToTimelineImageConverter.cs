using System;
using System.Globalization;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Converters
{
    /// <summary>
    /// The timeline dot of a leg by its status: won, lost, void, live or open.
    /// </summary>
    public class BetStatusToTimelineImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is BetStatus status))
                return null;

            return ImageSource.FromFile("timeline_" + BetStatusColors.GetGroup(status).ToString().ToLowerInvariant());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
