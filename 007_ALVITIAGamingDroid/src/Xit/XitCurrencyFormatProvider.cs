/*
 * Passes amounts from the native sportsbook module to the app's CurrencyFormatter, converting each
 * double to decimal first.
 */
using System;
using Com.Mirilor.Xit.Gaming.Sportsbook.Init;
using ALVITIA.Betting.Utilities;
using ALVITIA.Gaming.Xit;
using Java.Lang;

namespace ALVITIA.Gaming.Droid.Xit
{
    public class XitCurrencyFormatProvider : Java.Lang.Object, ICurrencyFormatProvider
    {
        public string Format(double amount, bool shouldRemoveExtraCharacters)
        {
            // Both the explicit cast and Convert.ToDecimal throw OverflowException for NaN, for
            // infinities and for values outside the decimal range.
            return CurrencyFormatter.Format((decimal)amount, shouldRemoveExtraCharacters);
        }

        public string Format(double amount, string currencyCode, bool shouldRemoveExtraCharacters)
        {
            return CurrencyFormatter.Format(Convert.ToDecimal(amount), currencyCode, shouldRemoveExtraCharacters);
        }

        public string FormatNoDoubleZeros(double amount, bool shouldRemoveExtraCharacters)
        {
            return CurrencyFormatter.FormatNoDoubleZeros((decimal)amount, shouldRemoveExtraCharacters);
        }
    }
}
