/*
 * Builds the user-facing cash-out texts from localised string resources, adding a
 * currency-formatted amount to the titles.
 */
using ALVITIA.Betting.Utilities;
using ALVITIA.Foundation;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut
{
    public class CashOutLocalisationService : ICashOutLocalisationService
    {
        public string CashoutTitle(decimal amount, string currencyCode)
        {
            // The amount is appended straight after the resource text, with no separator added
            // here.
            return $"{Strings.Cashout_Cashout_V2}{CurrencyFormatter.Format(amount, currencyCode, false)}";
        }

        public string ConfirmTitle(decimal amount, string currencyCode)
        {
            return $"{Strings.Cashout_Confirm_V2}{CurrencyFormatter.Format(amount, currencyCode, false)}";
        }

        public string DefaultErrorMessage()
        {
            return Strings.Cashout_ErrorDuringCashout_v2;
        }

        public string TryAgainLaterErrorMessage()
        {
            return Strings.Cashout_ErrorDuringCashout_TryAgainLater;
        }

        public string OddsChangeMessage()
        {
            return Strings.CashoutOddsChangedDuringCashout;
        }

        /// <summary>
        /// An early-win boost takes precedence over a qualifying bet. If both flags are false, the
        /// generic boost label is returned.
        /// </summary>
        public string BoostMessage(bool isEarlyWin, bool isQualifying)
        {
            if (isEarlyWin)
            {
                return Strings.MyBets_CashOut_EarlyWin_Boost_Label;
            }

            if (isQualifying)
            {
                return Strings.MyBets_CashOut_Qualifying_Bet_Label;
            }

            return Strings.MyBets_CashOut_Boost_Label;
        }
    }
}
