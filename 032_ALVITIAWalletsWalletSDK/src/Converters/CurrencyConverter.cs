/*
 * Value converter that turns a decimal, or a string parsed with the binding culture, into a
 * display amount in the user's currency. The number is formatted and then placed into the
 * DisplayCurrencyTemplate of a currency configuration taken from the product configuration. Parse
 * failures, wrong input types and exceptions record a CurrencyConvertError event with the inputs
 * and return the original value unchanged.
 */
using ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models;
using ALVITIA.Gaming.ProductConfig;
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;
using System.Linq;
using Microsoft.AppCenter.Crashes;
using ALVITIA.Wallets.WalletSDK.Util;
using ALVITIA.Ident.Native.Authentication;

namespace ALVITIA.Wallets.WalletSDK.Converters
{
    public class CurrencyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // All values are stored as strings, which the catch block relies on when it casts
            // them, so every error event can report the inputs.
            Dictionary<string, object> eventProperties = new Dictionary<string, object>()
            {
                { "InputValue", value != null ? value.ToString() : "null" },
                { "TargetType", targetType != null ? targetType.ToString() : "null" },
                { "Parameter", parameter != null ? parameter.ToString() : "null" },
                { "CultureInfo", culture != null ? culture.ToString() : "null" }
            };
            try
            {
                decimal numericValue;
                if (value is decimal)
                {
                    numericValue = (decimal)value;
                }
                else if (value is string)
                {
                    var numericStyle = NumberStyles.Number;
                    if (!decimal.TryParse((string)value, numericStyle, culture, out numericValue))
                    {
                        eventProperties.Add("ErrorType", "StringParseFailure");
                        WalletsEventTracker.TrackEvent("CurrencyConvertError", eventProperties);
                        return value;
                    }
                }
                else
                {
                    eventProperties.Add("ErrorType", "IncorrectInputType");
                    WalletsEventTracker.TrackEvent("CurrencyConvertError", eventProperties);
                    return value;
                }
                var label = parameter as Label;
                // Whole values drop their decimals: under en-US, 1500 gives "1,500" and 1500.5
                // gives "1,500.50". string.Format here uses the current culture, not the culture
                // argument.
                var format = numericValue % 1 == 0 ? "{0:N0}" : "{0:N}";
                string amountString = string.Format(format, numericValue);
                // When no currency codes are loaded, the amount is still shown, with a plain
                // dollar prefix.
                if (ProductConfigurationModule.CurrencyCodes == null)
                {
                    eventProperties.Add("ErrorType", "ProductConfigCurrencyCodesNull");
                    WalletsEventTracker.TrackEvent("CurrencyConvertError", eventProperties);
                    return $"${amountString}";
                }
                // The lookup key is the identity's currency, then the text of a Label passed as
                // the parameter, then "USD". An unknown key leaves the configuration null, and the
                // USD entry is used instead.
                ProductConfigurationModule.CurrencyCodes.TryGetValue(
                    WalletModule.DependencyLocator.Get<IAuthenticationModule>().Identity.Cur ?? label?.Text ?? "USD",
                    out var currencyConfiguration);
                return string.Format(
                    (currencyConfiguration ?? ProductConfigurationModule.CurrencyCodes["USD"])
                        .DisplayCurrencyTemplate, amountString);
            }
            catch (Exception exception)
            {
                var props = eventProperties.ToDictionary(
                    pair => pair.Key,
                    pair => (string)pair.Value);
                Crashes.TrackError(exception, props);
                eventProperties.Add("ErrorType", "Unknown");
                WalletsEventTracker.TrackEvent("CurrencyConvertError", eventProperties);
                return value;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Parses currency-style text with the binding culture and throws on text it cannot
            // parse.
            return decimal.Parse((string)value, NumberStyles.Currency, culture);
        }
    }
}
