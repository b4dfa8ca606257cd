/*
 * Converter that puts a dollar sign in front of a bound amount. Decimals are formatted, strings
 * get the prefix as they are, and null, empty or other values pass through unchanged. ConvertBack
 * removes every dollar sign from the value's text.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.Converters
{
    public class CurrencySymbolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || value.ToString() == "")
                return value;
            if (value is decimal)
            {
                var inputValue = (decimal)value;
                // Whole values are "$" plus N0, as 20 gives "$20"; other values use the current
                // culture's "C" format with a dollar sign.
                var dollarFormat = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
                dollarFormat.CurrencySymbol = "$";
                return inputValue % 1 == 0 ? "$" + inputValue.ToString("N0") : inputValue.ToString("C", dollarFormat);
            }
            else if (value is string)
            {
                return "$" + value;
            }
            return value;
        }
        
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.ToString().Replace("$", "");
        }
    }
}
