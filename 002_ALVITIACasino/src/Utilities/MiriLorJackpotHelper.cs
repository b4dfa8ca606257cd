/*
 * Keeps static, process-wide state that decides when jackpot pot values may refresh in the UI,
 * plus a formatter for the pot label. Fire-and-forget tasks set the timed flags: the home page
 * counts as displayed only after a delay, and the initial game launch is marked for a limited
 * time. IsPotUiUpdateAllowed combines those flags with the active launching game and two GUID
 * sets. The sets are shared by everyone who uses this class, so it is up to callers to fill and
 * clear them.
 */
using ALVITIA.Casino.ViewModels.BaseViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Casino.Utilities
{
    public static class MiriLorJackpotHelper
    {
        public static bool IsHomePageDisplayed { get; set; } = false;
        public static bool IsInitialGameLaunchOccurring { get; private set; } = false;
        public static HashSet<Guid> GameGuidPotUiUpdateWhitelist { get; } = new HashSet<Guid>();
        public static HashSet<Guid> AdditionalSuggestedGameGuidsList { get; } = new HashSet<Guid>();

        public static Guid? ActiveGameLaunchGameGuid { get; set; }

        public static bool IsOnForYouCategory { get; set; }

        /// <summary>
        /// After delayMs (3000 by default) a thread-pool task sets IsHomePageDisplayed to true;
        /// this method never sets it back.
        /// </summary>
        public static void SetDelayedIsHomePageDisplayed(int delayMs = 3000)
        {
            _ = Task.Run(async () =>
            {
                await Task.Delay(delayMs);
                IsHomePageDisplayed = true;
                return;
            });
        }

        /// <summary>
        /// Has no effect unless the jackpot UX performance feature is on. When it is, the flag
        /// turns true at once and a background task clears it after tempMs. With overlapping calls,
        /// each task clears the flag when its own delay ends.
        /// </summary>
        public static void SetTemporaryIsInitialGameLaunchOccurring(int tempMs = 5000)
        {
            if (FeatureManager.IsCasinoJackpotUxPerfUpdatesEnabled())
            {
                IsInitialGameLaunchOccurring = true;
                _ = Task.Run(async () =>
                {
                    await Task.Delay(tempMs);
                    IsInitialGameLaunchOccurring = false;
                    return;
                });
            }
        }

        /// <summary>
        /// Checks in order: with the feature off, every update is allowed; the game being launched
        /// is always allowed. Otherwise nothing updates before the home page counts as displayed or
        /// during the initial launch window. After that, a For You suggestion or a whitelisted GUID
        /// is allowed, and anything else is refused.
        /// </summary>
        public static bool IsPotUiUpdateAllowed(Guid gameGuid)
        {
            if (!FeatureManager.IsCasinoJackpotUxPerfUpdatesEnabled())
            {
                return true;
            }

            if (ActiveGameLaunchGameGuid?.Equals(gameGuid) is true) 
            {
                return true;
            }

            if (!IsHomePageDisplayed || IsInitialGameLaunchOccurring)
            {
                return false;
            }

            // if user is on For You page,
            if (IsOnForYouCategory)
            {
                if (AdditionalSuggestedGameGuidsList.Contains(gameGuid))
                {
                    return true;
                }
            }

            // if it is a tile in Game Whitelist
            if (GameGuidPotUiUpdateWhitelist.Contains(gameGuid))
            {
                return true;
            }
            return false;
        }

        #region Pot UI

        public static string GetJackpotPotDisplayValue(decimal amount, string currencyCode, string prefix = "JACKPOT")
        {
            // Android gets no space after the colon. For example, prefix "jackpot" gives
            // "JACKPOT:" followed by the amount as FormatFullNumber renders it in the currency's
            // display template.
            string spaceChar = Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android ? "" : " ";
            return prefix.ToUpper() + ":" + spaceChar + CurrencyFormatter.FormatFullNumber(amount, currencyCode);
        }

        #endregion
    }
}
