using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Native.Converters
{
    /// <summary>
    /// True when the bound value is not null (an empty string counts as a value).
    /// </summary>
    public class NotNullToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value != null;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// The XAML of this part names the inverting converter here; it is the one in ALVITIA.Inf.Native.
    /// </summary>
    public class InverseBooleanConverter : ALVITIA.Inf.Native.Converters.InverseBooleanConverter
    {
    }

    /// <summary>
    /// True only when every bound value is true.
    /// </summary>
    public class AllTrueMultiConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) =>
            values != null && values.All(v => v is bool b && b);

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// True when at least one bound value is true.
    /// </summary>
    public class OneIsTrueMultiConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) =>
            values != null && values.Any(v => v is bool b && b);

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// Upper-cases the bound text in the current culture.
    /// </summary>
    public class ToUpperStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value?.ToString()?.ToUpper(culture ?? CultureInfo.CurrentCulture);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
