/*
 * Contract for the bookie backend: bet history, bet placement and validation, single-bet lookup,
 * cashout, user settings, cashout information and referral offers. Several calls take a retryCount
 * that defaults to 0. Cashout returns the parsed response together with the HTTP status code.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Bookie.Contracts;

namespace ALVITIA.Betting.Api.Bookie
{
    public interface IBookieApiClient
    {
        Task<BetHistoryResponse> GetBetHistory(
            int numberOfBets = 50,
            BetHistoryType types = BetHistoryType.all,
            DateTime? startDate = null,
            bool kambiOnlyMode = false,
            int retryCount = 0);

        Task<UserHasKambiBetsResponse> HasKambiBets();

        Task<PlaceBetResponse> PlaceBets(PlaceBetsRequest bets, int retryCount = 0);

        Task<System.Tuple<CashoutResponse, System.Net.HttpStatusCode>> Cashout(string betId, decimal amount);

        Task<PlacedBet> GetBet(string betId, int retryCount = 0);

        Task<ValidateBetResponse> ValidateBets(PlaceBetsRequest request, bool isLoggedIn, int retryCount = 0);

        /// <summary>
        /// This is a settable delegate property rather than an event, so assigning it with =
        /// replaces any earlier handler.
        /// </summary>
        EventHandler BookieSessionStarted { get; set; }

        Task<UserSettings> GetUserSettings(int retryCount = 0);

        string KambiSessionId { get; }

        Task<CashoutInformationResponse> GetCashOutInformation();

        Task<RAFOfferResponse> GetRAFOfferForBet();

        string GetRAFURL();
    }
}
