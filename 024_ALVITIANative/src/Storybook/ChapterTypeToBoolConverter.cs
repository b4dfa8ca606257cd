/*
 * Binding converter that yields true only when the bound value is a ChapterItem and false for
 * anything else, including null; converting back always throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ALVITIA.Native.Storybook
{
    public class ChapterTypeToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is ChapterItem;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
