/*
 * Shifts a view upward by however much the animated height in value exceeds
 * ViewAllParams.FullyExpandedHeight, and leaves it in place otherwise; a missing parameter also
 * gives 0.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class ViewAllTranslationYConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(parameter is ViewAllParams vap))
            {
                return 0;
            }

            double currentHeight = (double)value;
            if (currentHeight > vap.FullyExpandedHeight)
            {
                // A height of 700 against a fully expanded height of 600 gives -100, moving the
                // view up by the overflow.
                return -(currentHeight - vap.FullyExpandedHeight);
            }
            else
            {
                return 0;
            }
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
