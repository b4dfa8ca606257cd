/*
 * Lets the event-details screen reach live streams, login and deposit navigation, and the user's
 * login state and balance. Each method is a thin pass-through to the API client, navigation
 * context, authentication module or user profile module injected in the constructor.
 */
using System.Threading.Tasks;
using ALVITIA.Betting.EventDetails.Services;
using ALVITIA.Gaming.Api.LivestreamApi;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.Builders.EventDetailsConnector
{
    public class LiveStreamService : ILivestreamService
    {
        private INavigationContext _navigationContext;
        private ILivestreamApiClient _livestreamApiClient;
        private IAuthenticationModule _authenticationModule;
        private IUserProfileModule _userProfileModule;

        public LiveStreamService(INavigationContext navigationContext, ILivestreamApiClient livestreamApiClient,
            IAuthenticationModule authenticationModule, IUserProfileModule userProfileModule)
        {
            _navigationContext = navigationContext;
            _livestreamApiClient = livestreamApiClient;
            _authenticationModule = authenticationModule;
            _userProfileModule = userProfileModule;
        }
        
        /// <summary>
        /// The call goes straight to the livestream API client, so any failure from that client
        /// surfaces in the returned task.
        /// </summary>
        public Task<string> GetStreamUrlAsync(string providerEventId)
        {
            return _livestreamApiClient.GetStreamUrl(providerEventId);
        }
        
        public void GoToDeposit()
        {   
            _navigationContext.OpenDeeplink("", "");
        }

        public void GoToLogin()
        {
            _navigationContext.OpenDeeplink("", "");
        }

        public bool IsAuthenticated()
        {
            return _authenticationModule.IsLoggedIn;
        }

        /// <summary>
        /// Deposit counts as available only when the cash balance is above zero. A balance of
        /// exactly zero returns false.
        /// </summary>
        public bool IsDepositAvailable()
        {
            return _userProfileModule.UserProfile.CashBalanceOptional > 0;
        }
    }
}
