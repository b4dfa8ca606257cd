/*
 * Extension methods that answer two yes-or-no questions about a Game, each returning false for a
 * null game: whether free credits can be used, and whether the game info modal should be shown.
 */
using ALVITIA.Casino.DataStores.AppDataStore;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Casino.Utilities
{
    public static class GameStateChecker
    {
        public static bool CanUseFreeCredits(this Game game, IAppDataStore appDataStore)
        {
            if (game is null)
            {
                return false;
            }
            // True if the game has free credits. Otherwise, with free credits V2 enabled, it needs
            // only unrestricted credits and a stored prompt value other than the string "false"; a
            // null value counts as allowed.
            return game.HasFreeCredits || (FeatureManager.IsFreeCreditsV2Enabled() && 
                                            game.HasOnlyUnrestrictedFreeCredits && 
                                            appDataStore.GetValue(AppDataStoreKey.WillPromptUserToPlayWithUnrestrictedFreeCredits) != "false");
        }

        public static bool ShouldShowGameInfoModal(this Game game)
        {
            if (game is null)
            {
                return false;
            }
            if (FeatureManager.IsCasinoPCJPGameInfoModalEnabled())
            {
                // Only a valid jackpot the user has not opted into shows the modal; any other
                // opt-in status, including an unset one, returns true here.
                if (game.MiriLorJackpot?.IsValid == true)
                {
                    return game.MiriLorJackpot?.UserOptIn != MiriLorJackpot.UserOptInStatus.OptedIn;
                }
            }
            return false;
        }
    }
}
