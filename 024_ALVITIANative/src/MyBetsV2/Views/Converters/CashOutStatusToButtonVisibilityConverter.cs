using System;
using System.Globalization;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Converters
{
    /// <summary>
    /// The cash-out button shows for every status but NotAvailable.
    /// </summary>
    public class CashOutStatusToButtonVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is CashOutButtonStatus status && status != CashOutButtonStatus.NotAvailable;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
