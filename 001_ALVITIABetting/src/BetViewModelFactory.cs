using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.MyBets;
using ALVITIA.Native.Interfaces;
using ALVITIA.Wallets.WalletSDK.Interfaces;

namespace ALVITIA.Betting
{
    public static partial class BetViewModelFactory
    {
        public static BetViewModel Create(PlacedBetModel betModel, CashOutInformation cashOutInformation, System.EventHandler<string> expandBet, OddsType currentOddsType,
            IBookieApiClient bookieApiClient, IWagerApiClient wagerApiClient, IBettingPermissionsModule bettingPermissionsModule, IXamarinTracker xamarinTracker, INotEnoughFundsHelper notEnoughFundsHelper)
        {
            try
            {
                if (betModel?.Type == null)
                {
                    return new SingleBetViewModel(new SingleBetModel(betModel), cashOutInformation, expandBet,
                        bookieApiClient, wagerApiClient, bettingPermissionsModule, xamarinTracker, notEnoughFundsHelper);
                }

                switch (betModel.Type.KambiKey)
                {
                    case "single":
                        return new SingleBetViewModel(new SingleBetModel(betModel), cashOutInformation, expandBet,
                            bookieApiClient, wagerApiClient, bettingPermissionsModule, xamarinTracker, notEnoughFundsHelper);

                    case "parlay":
                        return new ParlayBetViewModel(new ParlayBetModel(betModel), cashOutInformation, expandBet, currentOddsType,
                            bookieApiClient, wagerApiClient, bettingPermissionsModule, xamarinTracker, notEnoughFundsHelper);

                    case "roundRobin":
                        return new RoundRobinBetViewModel(new RoundRobinBetModel(betModel), cashOutInformation, expandBet, currentOddsType,
                            bookieApiClient, wagerApiClient, bettingPermissionsModule, xamarinTracker, notEnoughFundsHelper);
                }

                if (betModel.Type.EnterpriseKey == "YourBet")
                {
                    return new ViewModels.MyBets.SameGameParlayBetViewModel(new SameGameParlayBetModel(betModel), cashOutInformation, expandBet, currentOddsType,
                        bookieApiClient, wagerApiClient, bettingPermissionsModule, xamarinTracker, notEnoughFundsHelper);
                }

                return new SingleBetViewModel(new SingleBetModel(betModel), cashOutInformation, expandBet,
                    bookieApiClient, wagerApiClient, bettingPermissionsModule, xamarinTracker, notEnoughFundsHelper);
            }
            catch (System.Exception ex)
            {
#if DEBUG
                var isDebug = true;
#else
                var isDebug = false;
#endif

                xamarinTracker.TrackEvent("MyBetsErrorCardShown",
                new System.Collections.Generic.Dictionary<string, object>
                {
                    ["BetType"] = betModel?.Type?.EnterpriseKey,
                    ["BetId"] = betModel?.BetId,
                    ["BetStatus"] = betModel?.Status?.Name,
                    ["StackTrace"] = ex.StackTrace,
                    ["IsDebug"] = isDebug,
                });

                try
                {
                    return new ErrorBetViewModel(new ErrorBetModel(betModel),
                        default, default, default, default, default, default, default);
                }
                catch
                {
                    xamarinTracker.TrackEvent("MyBetsErrorBetHidden",
                        new System.Collections.Generic.Dictionary<string, object>
                        {
                            ["BetType"] = betModel?.Type?.EnterpriseKey,
                            ["BetId"] = betModel?.BetId,
                            ["BetStatus"] = betModel?.Status?.Name,
                            ["StackTrace"] = ex.StackTrace,
                        }
                    );

                    return null;
                }

            }
        }
    }
}
