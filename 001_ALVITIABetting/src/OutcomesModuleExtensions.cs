using ALVITIA.Betting.Api.Wager;

namespace ALVITIA.Betting
{
    public static class OutcomesModuleExtensions
    {
        /// <summary>
        /// Prices the picks already in the bet slip again, so odds and open states that changed
        /// while the app was away reach the slip.
        /// </summary>
        public static void RefreshOutcomesInBetSlip(this OutcomesModule outcomesModule) =>
            BettingApp.Instance?.BetSlipState?.RequestValidateBets(CalculateBetsCaller.OutcomesModule_RefreshOutcomesInBetSlip);
    }
}
