/*
 * Backs the social-sharing panel on a bet receipt. The constructor scans the initial receipt data
 * once to learn whether any pick is a teaser and which bet ids were placed, then sets up three
 * commands and two bindable flags. ShareCommand logs tap events and opens a social modal seeded
 * with the same initial data, typed as either a teaser or a plain receipt. MyGroupsCommand logs a
 * tap and opens one of two deep links, chosen by IsSharingBetsToBettingGroups. That flag starts
 * false and is set asynchronously from the social API's last status, so MyGroupsCommand takes its
 * false-branch link and label until the status arrives.
 */
#region

using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Social;
using ALVITIA.Betting.Extensions;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Navigators;
using ALVITIA.Betting.Pages;
using ALVITIA.Foundation;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

#endregion

namespace ALVITIA.Betting.ViewModels
{
    public class BetSlipSocialShareViewModel : BaseViewModel
    {
        IBookieApiClient _bookieApiClient;
        IAuthenticationModule _authenticationModule;
        private IGamingNavigationContext _navigationContext;
        private ISocialApiClient _socialApiClient;
        private IAppStorage _appStorage;
        private IBetSlipNavigator _betSlipNavigator;
        private BetSlipRAFOfferViewModel _rafOffer;

        /// <summary>
        /// Resolved from the dependency locator on every access rather than cached in a field.
        /// </summary>
        private IXamarinTracker Tracker => NativeApp.Instance.DependencyLocator
            .Get<IXamarinTracker>();

        
        /// <summary>
        /// Public field, not a property, so assigning it raises no change notification.
        /// </summary>
        public bool ContainsSGP = false;

        private bool _didShareWithBettingGroups;
        /// <summary>
        /// Raises a change notification on every set, even when the value is unchanged.
        /// </summary>
        public bool DidShareWithBettingGroups
        {
            get => _didShareWithBettingGroups;
            set
            {
                _didShareWithBettingGroups = value;
                OnPropertyChanged(nameof(DidShareWithBettingGroups));
            }
        }
        
        private bool _isSharingBetsToBettingGroups;

        /// <summary>
        /// Drives both the tracking label and the deep link in MyGroupsCommand, and stays false
        /// until the status call in the constructor completes.
        /// </summary>
        public bool IsSharingBetsToBettingGroups
        {
            get => _isSharingBetsToBettingGroups;
            set
            {
                _isSharingBetsToBettingGroups = value;
                OnPropertyChanged(nameof(IsSharingBetsToBettingGroups));
            }
        }

        
        public Command ViewTermsCommand { get; set; }
        public Command MyGroupsCommand { get; set; }
        public Command ShareCommand { get; set; }


        private bool _hasOffer;

        public bool HasOffer
        {
            get => _hasOffer;
            set
            {
                _hasOffer = value;
                OnPropertyChanged(nameof(HasOffer));
            }
        }


        /// <summary>
        /// initialData is captured by the ShareCommand closure and passed as the same list to the
        /// modal, so later changes to the list are seen there.
        /// </summary>
        public BetSlipSocialShareViewModel(BetSlipRAFOfferViewModel rafOffer, IGamingNetworkEngine gamingNetworkEngine, IGamingNavigationContext navigationContext, ISocialApiClient socialApiClient, List<object> initialData, bool containsSGP, bool didShareToGroups)
        {
            // don't remove this, it seems like a redundant assignment, but the DidShareWithBettingGroups setter is used to update the UI
            DidShareWithBettingGroups = didShareToGroups;
            
            
            _navigationContext = navigationContext;
            ContainsSGP = containsSGP;
            this._rafOffer = rafOffer;
            _socialApiClient = socialApiClient;

            // isTeaser becomes true once any teaser title is found and then stays true. If several
            // SocialReceiptModel items are present, the last one's bet ids win. betIds stays null
            // when there are none.
            var isTeaser = false;
            IEnumerable<string> betIds = null;
            foreach (var item in initialData)
            {
                if (item is MultiplePickBetTitleViewModel m && m.IsTeaser)
                    isTeaser = true;

                // Select is lazy, so the ids are read only when the tracking helper enumerates
                // them.
                if(item is SocialReceiptModel srm)
                    betIds = srm.PlacedBets.Select(bet => bet.BetId); 
            }
            
            ShareCommand = new Command(async () =>
            {
                BettingApp.Instance.BetslipTrackingHelper.TrackTapShareBet(betIds);
                var screenTrackingEvent = new Dictionary<string, object>
                {
                    { "Component", "SocialReceiptView" },
                    { "Page", "ReceiptPage" },
                    { "Label", "ShareBet" }
                };
                Tracker.TrackEvent("Tap", screenTrackingEvent, false);
                
                var modalPage = new SocialModalPage();
                // Uses ReceiptTeaser when any multiple-pick title in initialData is a teaser,
                // otherwise Receipt.
                modalPage.BindingContext = new SocialModalPageViewModel(gamingNetworkEngine, isTeaser ? SocialModalPageViewModel.InitialDataType.ReceiptTeaser : SocialModalPageViewModel.InitialDataType.Receipt, initialData);
                await modalPage.Show();
            });
            
            MyGroupsCommand = new Command(() =>
            {
                var screenTrackingEvent = new Dictionary<string, object>
                {
                    { "Component", "SocialReceiptView" },
                    { "Page", "ReceiptPage" },
                    { "Label", (IsSharingBetsToBettingGroups) ? "MyGroups" : "Create" }
                };
                Tracker.TrackEvent("Tap", screenTrackingEvent, false);
              
                // For example, when the status is true the label is MyGroups and the betting
                // groups tab opens; when it is false the label is Create and the create page
                // opens.
                if(IsSharingBetsToBettingGroups)
                    _navigationContext.OpenDeeplink("dksb://sb/social/#activeTab=bettinggroups", true, true, "", null);
                else _navigationContext.OpenDeeplink("dksb://sb/social/bettinggroup/create/#activeTab=bettinggroups", true, true, "", null);
                });

            // When no offer model is passed, HasOffer is false and ViewTermsCommand stays null.
            if (_rafOffer != null)
            {
                // Copies ShowRAFOffer once, so later changes on the offer model are not reflected
                // here.
                HasOffer = _rafOffer.ShowRAFOffer;
                ViewTermsCommand = rafOffer.ViewTermsCommand;
            }
            else
            {
                HasOffer = false;
            }

            // The constructor returns before the status call completes, and the result is applied
            // on the main thread so bound views update there.
            Device.BeginInvokeOnMainThread(async () =>
            {
                var status = await _socialApiClient.GetLastStatus();
                IsSharingBetsToBettingGroups = status;
                    
            });
        }
    }
}
