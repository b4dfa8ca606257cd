/*
 * Chains the stored converters in list order, feeding each one's output to the next with the same
 * target type, parameter and culture. For example, an inverse-boolean converter followed by
 * another one returns the original value. An empty group returns its input unchanged, and
 * converting back always throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Converters
{
    public class ValueConverterGroup : List<IValueConverter>, IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => this.Aggregate(value, (current, converter) => converter.Convert(current, targetType, parameter, culture));

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
