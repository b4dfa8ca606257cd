using System;
using System.Globalization;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.Views.Common;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Converters
{
    /// <summary>
    /// The chosen social display option to its context menu item and the chosen item back to its
    /// option.
    /// </summary>
    public class ContextItemListToSocialDisplayOptions : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is SocialDisplayOptions option ? option.GetSocialContextItem() : null;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is SocialDisplayOptionsContextItem item ? item.Option : SocialDisplayOptions.None;
    }
}
