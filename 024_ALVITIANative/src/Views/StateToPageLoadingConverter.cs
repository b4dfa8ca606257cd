using System;
using System.Globalization;
using ALVITIA.Native.Misc;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// True while a page's state is PageLoading, so a header shows its loading boxes until the
    /// page's first load ends (tab loads leave the header as it is).
    /// </summary>
    public class StateToPageLoadingConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is PageLoadingState state && state == PageLoadingState.PageLoading;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();
    }
}
