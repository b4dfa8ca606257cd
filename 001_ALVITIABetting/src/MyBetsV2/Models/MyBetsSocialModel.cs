/*
 * Holds the state of the social betting-groups panel in My Bets: the page location, whether the
 * panel is visible, and which display toggle to offer. The selection comes from the option saved
 * by the social service and falls back to Show. A logged-out user is offered no options.
 * Betting-group selections arrive through a messaging-center subscription that is registered in
 * the constructor and removed on disposal. They rewrite the location and raise
 * RequestShowingBettingGroup.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Betting.Api.Social;
using ALVITIA.Betting.MyBetsV2.Services;
using ALVITIA.Foundation;
using ALVITIA.Foundation.Core;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Misc;
using ALVITIA.Native.MyBetsV2.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.MyBetsV2.Models
{
    public class MyBetsSocialModel : BaseDisposeObject, IMyBetsSocialModel
    {
        private static readonly ILogger Log = LogManager.GetLogger("MyBetsSocialModel");
        private readonly IMyBetsService _myBetsService;
        private readonly ISocialService _socialService;
        /// <summary>
        /// This starting location carries no base path; only the templates below get one.
        /// </summary>
        private const string DEFAULT_LOCATION = "widget/betting-groups/?hideSocialHeader=true#activeTab=bettinggroups";
        private const string BASE_SOCIAL_PATH = "/social";
        private const string BASE_SOCIAL_WEB_PATH = "/socialweb";
        /// <summary>
        /// {0} is the base path and {1} is the group. For example, group "abc" with sportsbook
        /// serving enabled gives
        /// "/socialweb/widget/betting-groups/abc?hideSocialHeader=true#activeTab=bettinggroups".
        /// </summary>
        private const string BETTING_GROUP_SOCIAL_PATH_TEMPLATE = "{0}/widget/betting-groups/{1}?hideSocialHeader=true#activeTab=bettinggroups";
        private const string EMPTY_BETTING_GROUP_SOCIAL_PATH_TEMPLATE = "{0}/widget/betting-groups/create?hideSocialHeader=true#activeTab=bettinggroups";
        /// <summary>
        /// The offered option is always the opposite of the current selection.
        /// </summary>
        private static readonly IEnumerable<SocialDisplayOptions> _hideOptions = new [] { SocialDisplayOptions.Hide };
        private static readonly IEnumerable<SocialDisplayOptions> _showOptions = new [] { SocialDisplayOptions.Show };

        private readonly State<string> _location = new State<string>(DEFAULT_LOCATION);
        public ALVITIA.Foundation.Core.IObservable<string> Location { get; }
        public ALVITIA.Foundation.Core.IObservable<bool> IsVisible { get; }
        /// <summary>
        /// Starting with an empty handler lets the event be raised without subscribers and without
        /// a NullReferenceException.
        /// </summary>
        public event Action RequestShowingBettingGroup = () => { };

        private readonly State<bool> _isHidden = new State<bool>(false);
        private readonly State<SocialDisplayOptions> _selectedDisplayOption = new State<SocialDisplayOptions>(SocialDisplayOptions.None);
        private readonly State<IEnumerable<SocialDisplayOptions>> _displayOptions = new State<IEnumerable<SocialDisplayOptions>>(null);
        public ALVITIA.Foundation.Core.IObservable<IEnumerable<SocialDisplayOptions>> DisplayOptions => _displayOptions;
        public SocialDisplayOptions SelectedDisplayOption => _selectedDisplayOption.Value;
        public bool IsSocialIntegrated { get; }

        public MyBetsSocialModel(IMyBetsService myBetsService, ISocialService socialService)
        {
            _myBetsService = myBetsService;
            _socialService = socialService;

            IsSocialIntegrated = _socialService.IsMyBetsSocialIntegrationEnabled();

            Location = new Selector<string>(reader => reader.Read(_location));

            // The panel is visible for both Show and None and hidden only for Hide.
            IsVisible = new Selector<bool>(reader => reader.Read(_selectedDisplayOption) != SocialDisplayOptions.Hide);

            // Fills the selection and offered options before any observer reads them.
            CheckDisplayOptions();
            
            if (Application.Current != null)
            {
                SafeMessagingCenter.Subscribe<object, string>(Application.Current, DKSocialMessagingCallbackKeys.BettingGroupSelected, OnBettingGroupSelected);
            }
        }

        public void Login()
        {
            _myBetsService.LogIn("MyBetsSocialLogin");
        }
        
        /// <summary>
        /// The selection is set at once so visibility updates before the save completes.
        /// CheckDisplayOptions then re-reads the saved option, so the final state follows what the
        /// service returns.
        /// </summary>
        public async void SetDisplayOption(SocialDisplayOptions displayOption)
        {
            Log.Info($"Change display options - {displayOption}");

            // None is ignored, so it never replaces a real choice.
            if (displayOption == SocialDisplayOptions.None)
            {
                return;
            }
                
            _selectedDisplayOption.Value = displayOption;
            await _socialService.TrySaveDisplayOption(displayOption);

            CheckDisplayOptions();
        }

        public void RefreshSocialView()
        {
            Log.Info("RefreshSocialView");

            if (Application.Current != null)
            {
                SafeMessagingCenter.Send(Application.Current, DKSocialMessagingCenterKeys.MyBetsRequestRefreshSocial.ToString());
            }

            CheckDisplayOptions();
        }

        public void SetIsHidden(bool isHidden)
        {
            _isHidden.Value = isHidden;
            
            CheckDisplayOptions();
        }
        
        /// <summary>
        /// For example, a logged-in user with Hide saved gets Hide selected and [Show] offered.
        /// With nothing saved, the user gets Show and [Hide]. A logged-out user gets an empty list
        /// whatever is selected.
        /// </summary>
        public void CheckDisplayOptions()
        {
            if (_socialService.TryGetDisplayOption(out var displayOption))
            {
                _selectedDisplayOption.Value = displayOption;
            }
            else
            {
                _selectedDisplayOption.Value = SocialDisplayOptions.Show;
            }

            if (!_myBetsService.IsLoggedIn)
            {
                _displayOptions.Value = Array.Empty<SocialDisplayOptions>();

                return;
            }
            
            _displayOptions.Value = _selectedDisplayOption.Value == SocialDisplayOptions.Show ? _hideOptions : _showOptions;
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (Application.Current != null)
                {
                    SafeMessagingCenter.Unsubscribe<object, string>(Application.Current, DKSocialMessagingCallbackKeys.BettingGroupSelected);
                }
            }
        }

        /// <summary>
        /// A blank or whitespace group switches to the create-group template, which has no {1}, so
        /// the group text is dropped.
        /// </summary>
        private void OnBettingGroupSelected(object o, string bettingGroup)
        {
            Log.Info($"Selected betting group - {bettingGroup}");

            var basePath = _socialService.IsSocialServedBySportsbookEnabled() ? BASE_SOCIAL_WEB_PATH : BASE_SOCIAL_PATH;
            var template = BETTING_GROUP_SOCIAL_PATH_TEMPLATE;
            if (string.IsNullOrWhiteSpace(bettingGroup))
            {
                template = EMPTY_BETTING_GROUP_SOCIAL_PATH_TEMPLATE;
            }
            // The location is set before the event is raised, so handlers see the new page.
            _location.Value = string.Format(template, basePath, bettingGroup);
            RequestShowingBettingGroup();
        }
    }

}
