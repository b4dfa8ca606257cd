/*
 * Both directions return parameter minus value, so converting twice restores the input: p − (p −
 * v) = v.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class NegativeDoubleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var val = GetParameter(value);
            var param = GetParameter(parameter);
            // For example, value 5 and parameter "10" give 5.
            return (-1 * val) + param;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var val = GetParameter(value);
            var param = GetParameter(parameter);
            return (-1 * val) + param;
        }

        /// <summary>
        /// Accepts a double, an int, or a string parsed with the current culture. Double.Parse
        /// throws on text it cannot read, and null or any other type counts as 0.
        /// </summary>
        private double GetParameter(object parameter)
        {
            if (parameter is double doubleParam)
            {
                return doubleParam;
            }
            if (parameter is int intParam)
            {
                return intParam;
            }
            if (parameter is string strParam)
            {
                return Double.Parse(strParam);
            }
            return 0;
        }
    }
}
