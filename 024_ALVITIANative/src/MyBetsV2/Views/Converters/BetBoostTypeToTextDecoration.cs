using System;
using System.Globalization;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Converters
{
    /// <summary>
    /// The boost label is struck through when the bet lost its boost or early win.
    /// </summary>
    public class BetBoostTypeToTextDecoration : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is BoostType type && (type == BoostType.EarlyWinStroke || type == BoostType.DidNotReceiveEarlyWin)
                ? TextDecorations.Strikethrough
                : TextDecorations.None;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
