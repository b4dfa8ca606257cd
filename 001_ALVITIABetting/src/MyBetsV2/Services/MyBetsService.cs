/*
 * Turns My Bets screen actions into navigation and messages: deeplinks go through the navigation
 * context, login requests and menu-close notices go through SafeMessagingCenter, and the bet boost
 * ladder goes through a modal object created with the service. It also exposes the login state and
 * the leg tracking feature flag.
 */
using ALVITIA.Betting.Constants;
using ALVITIA.Betting.Views;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Betting.MyBetsV2.Services
{
    public class MyBetsService : IMyBetsService
    {
        private readonly IAuthenticationModule _authenticationService;
        private readonly IGamingNavigationContext _navigationContext;
        private readonly ParlayBoostLadderModal _parlayBoostLadderModal = new ParlayBoostLadderModal();
        private static readonly ILogger Log = LogManager.GetLogger(nameof(MyBetsApiService));

        public MyBetsService(IAuthenticationModule authenticationService,
            IGamingNavigationContext navigationContext)
        {
            _authenticationService = authenticationService;
            _navigationContext = navigationContext;
        }

        public bool IsLoggedIn => _authenticationService.IsLoggedIn;

        /// <summary>
        /// The null-conditional call makes each navigation method a silent no-op when no navigation
        /// context was supplied.
        /// </summary>
        public void OpenGameLines()
        {
            _navigationContext?.OpenDeeplink(MyBetsV2Constants.GameLinesDeeplink);
        }

        public void LogIn(string loginMessage)
        {
            Log.Info($"Log in - {loginMessage}");
            // The login message text is sent as the message itself, with this service as sender.
            SafeMessagingCenter.Send(this, loginMessage);
        }

        public void GoToBetBoostLadder(string playerBonusId, int currentBoostPercentage, int? originalBoostPercentage = null)
        {
            Log.Info($"Go to bet boost ladder, bonus id - {playerBonusId}, boost percentage - {currentBoostPercentage}, original boost percentage - {originalBoostPercentage}");
            // Called without awaiting, so the menu-close message below is sent without waiting for
            // the ladder lookup.
            _parlayBoostLadderModal.GetLadderInfoAndGoToLadderAsync(playerBonusId, currentBoostPercentage, originalBoostPercentage);
            SafeMessagingCenter.Send<object>(this, DKGamingMessagingCenterKeys.ProfileCloseMenu.ToString());
        }

        public void OpenBetBoostMoreInfo()
        {
            _navigationContext?.OpenDeeplink(MyBetsV2Constants.PromosDeeplink, true);
            SafeMessagingCenter.Send<object>(this, DKGamingMessagingCenterKeys.ProfileCloseMenu.ToString());
        }

        public void OpenEvent(string eventId)
        {
            // For example, event ID 123 opens EventDeeplink followed by /123.
            _navigationContext?.OpenDeeplink($"{MyBetsV2Constants.EventDeeplink}/{eventId}");
        }

        public void ViewOldBets()
        {
            _navigationContext?.OpenDeeplink(MyBetsV2Constants.OldBetsDeeplink);
        }

        public bool IsLegTrackingEnabled => FeatureManager.IsLegTrackingEnabled();
    }
}
