/*
 * Binding converter that maps a double through value * Multiplier + Constant + ValueToAdd(), and
 * reverses that mapping on the way back. With Multiplier 2, Constant 10, ValueToAdd returning 5
 * and value 3, Convert gives 21. ConvertBack of 21 gives 21 - (5 + 10) = 6, then 6 / 2 = 3. A null
 * parameter passes the value through unchanged.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ALVITIA.Native.Utilities
{
    public class MultiplierAndConstantConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The bound value must be a boxed double, or the cast throws.
            var result = (double)value;

            if (parameter is null)
            {
                return result;
            }

            var param = (MultiplierAndConstantParam)parameter;
            return param.Multiplier * result + param.Constant + (param.ValueToAdd?.Invoke() ?? 0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var result = (double)value;

            if (parameter is null)
            {
                return result;
            }

            var param = (MultiplierAndConstantParam)parameter;
            result -= (param.ValueToAdd?.Invoke() ?? 0) + param.Constant;
            // When the offset cancels out exactly, 0 is returned without dividing by Multiplier.
            if (result != 0)
            {
                result /= param.Multiplier;
            }

            return result;
        }
    }

    public struct MultiplierAndConstantParam
    {
        public double Multiplier { get; set; }
        public double Constant { get; set; }
        /// <summary>
        /// Called on every conversion, so the offset can change between calls; when it is null the
        /// offset is 0.
        /// </summary>
        public Func<double> ValueToAdd { get; set; }
    }
}
