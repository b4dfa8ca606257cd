using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.Views.Common;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Converters
{
    /// <summary>
    /// The social display choices as the items of the context menu.
    /// </summary>
    public class SocialDisplayOptionsListToContextItemListConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            (value as IEnumerable<SocialDisplayOptions>)?.Select(option => option.GetSocialContextItem()).ToList();

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
