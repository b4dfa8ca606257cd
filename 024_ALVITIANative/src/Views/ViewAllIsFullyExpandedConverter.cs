using System;
using System.Globalization;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// Provides a <see cref="bool"/> indicating whether or not a view tree is fully expanded.
    /// </summary>
    public class ViewAllIsFullyExpandedConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The binding value is ignored; the result depends only on the parameter, and a
            // missing or wrong-typed parameter reads as not expanded.
            if (!(parameter is ViewAllParams vap))
            {
                return false;
            }

            return vap.WillBeFullyExpanded;
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
