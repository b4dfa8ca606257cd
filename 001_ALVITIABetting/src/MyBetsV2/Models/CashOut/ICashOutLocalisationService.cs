/*
 * Builds cash out texts. The titles take an amount and a currency code, and the boost message
 * depends on the early-win and qualifying-bonus flags.
 */
namespace ALVITIA.Betting.MyBetsV2.Models.CashOut
{
    public interface ICashOutLocalisationService
    {
        string CashoutTitle(decimal amount, string currencyCode);

        string ConfirmTitle(decimal amount, string currencyCode);

        string DefaultErrorMessage();

        string TryAgainLaterErrorMessage();

        string OddsChangeMessage();

        string BoostMessage(bool isEarlyWin, bool isQualifyingBonus);
    }
}
