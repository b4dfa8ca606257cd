/*
 * Drives the screen shown when a location check fails or location access is off, and reports the
 * user's choice back to an awaiting caller. The constructor picks the troubleshooter messages,
 * builds the tappable footer texts and calls SetAppropriateContent, whose ActionButtonText later
 * doubles as state for NextAction and PageAppeared. A caller must call StartAsync, which creates
 * the TaskCompletionSource that dismissal, acknowledge, support and recheck handlers complete with
 * Acknowledged or RecheckLocationRequested; before that call those results are dropped. Each tap
 * handler logs through the tracker with a Context of the given context plus
 * "-RestrictedLocationPage", and rechecks are rate limited.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Ident.Location.Misc;
using ALVITIA.Ident.Native.Authentication;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using ALVITIA.Ident.Location.Enums;
using ALVITIA.Sportsbook.Location.Pages;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Contracts;
using ALVITIA.Inf.Native.Helpers;
using FendeFen.EventTracker.Xamarin;
using Xamarin.Forms;

namespace ALVITIA.Sportsbook.Location.ViewModels
{
    public class RestrictedLocationViewModel : BaseViewModel
    {
        private IAppStorage _appStorage;
        private INavigationContext _navigationContext;
        private IXamarinTracker _xamarinTracker;
        private IGeoLocationModule _geoLocationModule;

        private bool _isBetFailureView;
        private string _context;
        /// <summary>
        /// Null until StartAsync runs, so every completion below uses ?. and a tap before then
        /// resolves nothing; TrySetResult lets only the first result through and ignores later
        /// ones.
        /// </summary>
        private TaskCompletionSource<UserOption> _source;
        /// <summary>
        /// Fallback troubleshooter messages used when the caller passes an empty list; the
        /// bet-placement variant below is chosen instead when _isBetFailureView is true.
        /// </summary>
        private readonly List<TroubleshooterMessage> _defaultLocationTroubleshooterMessageList = new List<TroubleshooterMessage>
        {
            new TroubleshooterMessage { Message = Strings.GeolocationUnknownFailure1 },
            new TroubleshooterMessage { Message = Strings.GeolocationUnknownFailure2 },
            new TroubleshooterMessage { Message = Strings.GeolocationUnknownFailure3 },
            new TroubleshooterMessage { Message = Strings.GeolocationUnknownFailure4 }
        };

        private readonly List<TroubleshooterMessage> _defaultLocationTroubleshooterMessageListBetPlacement = new List<TroubleshooterMessage>
        {
            new TroubleshooterMessage { Message = Strings.GeolocationUnknownBetPlacementFailure1 },
            new TroubleshooterMessage { Message = Strings.GeolocationUnknownBetPlacementFailure2 },
            new TroubleshooterMessage { Message = Strings.GeolocationUnknownBetPlacementFailure3 },
            new TroubleshooterMessage { Message = Strings.GeolocationUnknownBetPlacementFailure4 }
        };

        /// <summary>
        /// True when the first caller-supplied message mentions "contact customer" in any letter
        /// case; it switches the action button to the contact text and makes NextAction open the
        /// help center instead of acknowledging.
        /// </summary>
        private readonly bool _isContactCustomerSupport;
        /// <summary>
        /// Static, so every instance shares it and each construction overwrites it; the legal-link
        /// tap opens the address built from whichever base URL was passed last.
        /// </summary>
        private static string _legalLocationUrl;

        public ICommand DismissPage { get; set; }
        public ICommand NextActionCommand { get; set; }

        public ICommand RecheckLocationCommand { get; set; }
        public ICommand LinkCommand { get; set; }

        /// <summary>
        /// Holds the enum name of the restriction reason; HandleRecheckLocationCommand compares it
        /// as a string against GreatCircleRestricted.
        /// </summary>
        [TrackProperty("GeoLocationRestrictedReason")]
        public string LocationFailureReason { get; }

        private bool _isDetailsGridVisible;
        public List<TroubleshooterMessage> LocationTroubleshooterMessageList { get; set; }
        public RestrictedLocationViewModel(IAppStorage appStorage, GeoLocationRestrictedReason restrictionReason,
            INavigationContext navigationContext, IXamarinTracker xamarinTracker, IGeoLocationModule geoLocationModule, string baseSportsbookUrl, List<TroubleshooterMessage> locationTroubleshooterMessageList, string context, bool isBetFailureView = false, string locationCheckingContext = "DefaultContext")
        {
            // Uses the shorter screen side minus 10, so the width is the same in either
            // orientation: a 375 by 812 screen gives 365.
            LabelWidth = Math.Min(AppHelper.ScreenSize.Width, AppHelper.ScreenSize.Height) - 10;

            _appStorage = appStorage;
            _navigationContext = navigationContext;
            _xamarinTracker = xamarinTracker;
            _geoLocationModule = geoLocationModule;

            // The path is appended without a separator, so baseSportsbookUrl needs its trailing
            // slash.
            _legalLocationUrl = baseSportsbookUrl + "help/sports-betting/where-is-sports-betting-legal";

            _context = context;

            LocationFailureReason = restrictionReason.ToString();

            // Odd-numbered spans from FormatStringWithLinks are the links, so this footer string
            // needs at least three {split} markers for spans 1 and 3 to exist; a string like
            // A{split}B{split}C{split}D makes B the legal-betting link and D the support link.
            RestrictedLocationFooterText = FormatStringWithLinks(Strings.RestrictedLocationFooterText);

            RestrictedLocationFooterText.Spans[1].GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(this.HandleLegalBettingLinkTapped)
            });

            RestrictedLocationFooterText.Spans[3].GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(this.HandleCustomerSupportLinkTapped)
            });

            // The same command backs the footer link below, so both the button and the link go
            // through the rate limit in HandleRecheckLocationCommand.
            RecheckLocationCommand = new Command(this.HandleRecheckLocationCommand);
            RecheckLocationFooterText = FormatStringWithLinks(Strings.RecheckLocationFooterText);
            RecheckLocationFooterText.Spans[1].GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = RecheckLocationCommand
            });

            // Only the "Withdraw" checking context appends the extra plain span after the recheck
            // footer's existing spans.
            if (locationCheckingContext == "Withdraw")
            {
                RecheckLocationFooterText.Spans.Add(new Span { Text = Strings.RestrictedLocationWithdrawlFooterText });
            }

            // Must be set before the message choice and SetAppropriateContent, both of which read
            // it.
            _isBetFailureView = isBetFailureView;
            // The caller's list must not be null; an empty one falls back to the defaults, which
            // never turn on the contact-customer mode.
            if (locationTroubleshooterMessageList.Count == 0)
            {
                _isContactCustomerSupport = false;
                LocationTroubleshooterMessageList = _isBetFailureView ? _defaultLocationTroubleshooterMessageListBetPlacement : _defaultLocationTroubleshooterMessageList;
            }
            else
            {
                // A null first message counts as empty text, so it never matches.
                var firstMessage = locationTroubleshooterMessageList[0].Message ?? "";
                _isContactCustomerSupport = firstMessage.ToLower().Contains("contact customer");
                LocationTroubleshooterMessageList = locationTroubleshooterMessageList;
            }

            // The frame is gray only when there are at least two messages; a single message gets a
            // transparent frame.
            FrameColor = LocationTroubleshooterMessageList.Count > 1 ? Color.FromHex("D8D8D8") : Color.Transparent;

            // Runs after _isBetFailureView and _isContactCustomerSupport are final, since it uses
            // them to pick the header and button text.
            SetAppropriateContent(restrictionReason);

            // Logs the tap, completes the awaiting task with Acknowledged and drops the app-resume
            // subscription that SetAppropriateContent may have added.
            DismissPage = new Command(() =>
            {
                var data = new Dictionary<string, object>
                {
                    {"component", "DismissPage"},
                    {"page", "RestrictedLocationPage"},
                    { "Context", _context + "-RestrictedLocationPage"}
                };
                xamarinTracker.TrackEvent("Tap", data);

                _source?.TrySetResult(UserOption.Acknowledged);
                MessagingCenter.Unsubscribe<Application>(this, MessagingCenterKeys.AppResume.ToString());
            });

            NextActionCommand = new Command(this.NextAction);

            SetFontSize();
        }

        /// <summary>
        /// Tiny, Small and Medium devices get the larger sizes and Large the smaller ones; any size
        /// not listed leaves all six values at 0.
        /// </summary>
        private void SetFontSize()
        {
            switch (DeviceUtil.GetDeviceSize())
            {
                case DeviceSize.Tiny:
                case DeviceSize.Small:
                case DeviceSize.Medium:
                    HeaderFontSize = 27;
                    ExplanatoryTextFontSize = 14;
                    MessageFontSize = 14;
                    ButtonFontSize = 18;
                    ButtonHeight = 45;
                    BottonLinkFontSize = 14;

                    break;
                case DeviceSize.Large:
                    HeaderFontSize = 20;
                    ExplanatoryTextFontSize = 12;
                    MessageFontSize = 12;
                    ButtonFontSize = 14;
                    ButtonHeight = 35;
                    BottonLinkFontSize = 12;
                    break;
            }
        }



        /// <summary>
        /// Splits text on the delimiter and colors every odd-numbered piece as a hyperlink, so
        /// plain text and links alternate starting with plain text; null or empty text returns
        /// null.
        /// </summary>
        private FormattedString FormatStringWithLinks(string text, string delimiter = "{split}")
        {
            if (text == null || text == string.Empty) return null;

            FormattedString stringOut = new FormattedString();
            // StringSplitOptions.None keeps empty pieces, so a string starting with the delimiter
            // still puts its first link at index 1: "{split}Help{split}" gives "", "Help", "".
            string[] result = text.Split(new string[] { delimiter }, StringSplitOptions.None);

            for (int i = 0; i < result.Count(); i++)
            {
                Span span = new Span() { Text = result[i] };

                if (i % 2 == 1)
                {
                    span.TextColor = ArenaColors.Get(ColorName.SemanticHyperlink, 700);
                }

                stringOut.Spans.Add(span);
            }

            return stringOut;
        }

        /// <summary>
        /// Opens the help center, logs the tap and completes the awaiting task with Acknowledged.
        /// </summary>
        private void HandleCustomerSupportLinkTapped()
        {
            AuthenticationConfigApp.Instance.HelpCenterLaunch();

            var data = new Dictionary<string, object>
            {
                {"component", "CustomerSupportLinkTapped"},
                {"page", "RestrictedLocationPage"},
                { "Context", _context + "-RestrictedLocationPage"}
            };
            _xamarinTracker.TrackEvent("Tap", data);

            _source?.TrySetResult(UserOption.Acknowledged);
        }

        /// <summary>
        /// Opens the legal-betting page in a web popup over this screen without completing the
        /// awaiting task, so the restricted screen stays up underneath.
        /// </summary>
        private void HandleLegalBettingLinkTapped()
        {
            var title = "Where Is Sports Betting Legal?";
            var webViewModel = new WebViewPopupPageViewModel(_legalLocationUrl, title);

            var data = new Dictionary<string, object>{
                { "component", "LegalBettingLinkTapped" },
                { "page", "RestrictedLocationPage" },
                { "Context", _context + "-RestrictedLocationPage" }
            };

            _xamarinTracker.TrackEvent("Tap", data);

            var webView = new WebViewPopupPage
            {
                BindingContext = webViewModel
            };

            // The popup's close command raises CloseWebView, and this handler removes exactly this
            // popup instance; neither popup call is awaited.
            webViewModel.CloseWebView += (sender, e) => 
            {
                Rg.Plugins.Popup.Services.PopupNavigation.Instance.RemovePageAsync(webView, true);
            };

            Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(webView, true);
        }

        /// <summary>
        /// Stores the tap time, which HandleRecheckLocationCommand uses to block another recheck
        /// for 15 seconds, then completes the awaiting task with RecheckLocationRequested.
        /// </summary>
        private void RecheckLocation()
        {
            var data = new Dictionary<string, object>
            {
                {"component", "RecheckLocation"},
                {"page", "RestrictedLocationPage"},
                { "Context", _context + "-RestrictedLocationPage"}
            };
            _xamarinTracker.TrackEvent("Tap", data);

            _appStorage.SetSetting(AppStorageSettingKey.LastRestrictedLocationCheckDateTime, DateTime.Now);
            _source?.TrySetResult(UserOption.RecheckLocationRequested);
        }

        /// <summary>
        /// Decides whether a recheck may run now: it computes an expiry time, then either shows a
        /// wait alert while that time is still ahead or calls RecheckLocation.
        /// </summary>
        private void HandleRecheckLocationCommand()
        {
            var expiredTime = DateTime.Now;

            // For a great-circle restriction the module's own expiry date sets the wait; a null or
            // unparseable date makes DateTime.Parse throw.
            if (_geoLocationModule.LastGCHRestricted && 
                LocationFailureReason == GeoLocationRestrictedReason.GreatCircleRestricted.ToString())
            {
                expiredTime = DateTime.Parse(_geoLocationModule.LastExpiresDate ?? "");
            }
            else
            {
                // Otherwise the wait ends 15 seconds after the last stored recheck, and with no
                // stored recheck the first tap goes straight through.
                if (_appStorage.ContainsSetting(
                        AppStorageSettingKey.LastRestrictedLocationCheckDateTime))
                {
                    var lastCheckTime = _appStorage.GetSetting<DateTime>(
                        AppStorageSettingKey.LastRestrictedLocationCheckDateTime);
                    expiredTime = lastCheckTime.AddSeconds(15);
                }
                else
                {
                    RecheckLocation();
                    return;
                }
            }

            var clickTime = DateTime.Now;

            var timeDifference = expiredTime - clickTime;

            // Example: a last recheck at 10:00:00 and a tap at 10:00:07 give an expiry of 10:00:15
            // and 8 seconds left; a rate-limited tap stores no new time, so the window does not
            // grow.
            if (expiredTime >= clickTime)
            {
                var totalSeconds = timeDifference.TotalSeconds;

                // Any value below one second becomes 1, so the alert never shows 0.
                if(totalSeconds < 1)
                {
                    totalSeconds = 1;
                }

                string unit = "second";
                // The cast truncates, so 7.9 seconds shows as 7.
                int time = (int)totalSeconds;

                // From 60 seconds on, the wait is shown in minutes with Math.Round, which rounds
                // halves to even: 150 seconds is 2.5 and shows as 2 minutes.
                if (totalSeconds >= 60)
                {
                    var minutes = (int)Math.Round(totalSeconds / 60);
                    time = minutes;
                    unit = "minute";
                }

                var data = new Dictionary<string, object>
                {
                    {"component", "RecheckLocationRateLimited"},
                    {"page", "RestrictedLocationPage"},
                    { "Context", _context + "-RestrictedLocationPage"}
                };

                _xamarinTracker.TrackEvent("Tap", data);

                // The alert is marshalled to the main thread before it is shown.
                Device.BeginInvokeOnMainThread(() =>
                {
                    _navigationContext.DisplayAlert(Strings.RecheckLocationRateLimitTitle, string.Format(Strings.RecheckLocationRateLimitBody, time, unit), Strings.RecheckLocationRateLimitButton);
                });
            }
            else
            {
                RecheckLocation();
            }

        }

        /// <summary>
        /// Handles the app-resume message subscribed in SetAppropriateContent for the
        /// location-disabled case: it logs the page as shown and, if location permission is now
        /// granted while the settings button is still showing, requests a recheck.
        /// </summary>
        private async void PageAppeared(object obj)
        {
            _xamarinTracker.TrackEvent("RestrictedLocationPageShown", new Dictionary<string, object>()
            {
                {
                    "GeolocationContext", _geoLocationModule.CurrentGeolocationStatus.Context.ToString()
                },
                { "Context", _context + "-RestrictedLocationPage"}
            });

            if (await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.LocationWhenInUse) == PermissionStatus.Granted &&
                ActionButtonText == Strings.GoToSettingsButtonText)
            {
                _source?.TrySetResult(UserOption.RecheckLocationRequested);

                // Unsubscribes once permission is granted; until then later resumes are still checked.
                MessagingCenter.Unsubscribe<Application>(this, MessagingCenterKeys.AppResume.ToString());
            }
        }

        

        /// <summary>
        /// Checks in order: contact mode opens the help center, the settings button opens the app
        /// settings, and anything else acknowledges. Only that last branch completes the awaiting
        /// task, so after the first two the screen keeps waiting, and a return from settings is
        /// picked up by PageAppeared on resume.
        /// </summary>
        private void NextAction()
        {
            if (_isContactCustomerSupport)
            {
                var data = new Dictionary<string, object>
                {
                    {"component", "CustomerSupportButtonTapped"},
                    {"page", "RestrictedLocationPage"},
                    { "Context", _context + "-RestrictedLocationPage"}
                };
                _xamarinTracker.TrackEvent("Tap", data);

                AuthenticationConfigApp.Instance.HelpCenterLaunch();
            }
            else if (ActionButtonText == Strings.GoToSettingsButtonText)
            {
                var data = new Dictionary<string, object>
                {
                    {"component", "GoToSettingsButtonTapped"},
                    {"page", "RestrictedLocationPage"},
                    { "Context", _context + "-RestrictedLocationPage"}
                };
                _xamarinTracker.TrackEvent("Tap", data);

                DependencyService.Get<IGoToSettingsHelper>().GoToAppSettings();
            }
            else
            {
                var data = new Dictionary<string, object>
                {
                    {"component", "AcknowledgedButtonTapped"},
                    {"page", "RestrictedLocationPage"},
                    { "Context", _context + "-RestrictedLocationPage"}
                };
                _xamarinTracker.TrackEvent("Tap", data);

                _source?.TrySetResult(UserOption.Acknowledged);
            }
        }


        /// <summary>
        /// Each call replaces _source with a new TaskCompletionSource, so the commands complete
        /// only the task of the latest call.
        /// </summary>
        public async Task<UserOption> StartAsync()
        {
            _source = new TaskCompletionSource<UserOption>();
            return await _source.Task;
        }


        /// <summary>
        /// Sets texts and visibility for the reason; the location-disabled case also subscribes
        /// PageAppeared to app resume and sets the settings button text that NextAction and
        /// PageAppeared test for.
        /// </summary>
        public void SetAppropriateContent(GeoLocationRestrictedReason restrictionReason)
        {
            if (restrictionReason == GeoLocationRestrictedReason.LocationDisabled)
            {
                MessagingCenter.Subscribe<Application>(this, MessagingCenterKeys.AppResume.ToString(),
                    PageAppeared);

                IsDetailsGridVisible = false;

                IsHighAccuracyGridVisible = true;

                // Android gets the high-accuracy wording and every other platform gets the
                // precise-location wording.
                HeaderText = Device.RuntimePlatform == Device.Android
                    ? Strings.HighAccuracyHeaderText
                    : Strings.PreciseLocationHeaderText;

                ExplanatoryText = Device.RuntimePlatform == Device.Android
                    ? Strings.HighAccuracySubText
                    : Strings.PreciseLocationSubText;

                ActionButtonText = Strings.GoToSettingsButtonText;

                IsExplanatoryTextVisible = true;
            }
            else
            {
                // Every other reason shows the details grid, the bet-placement or general failure
                // header, and the contact or got-it button.
                IsDetailsGridVisible = true;
                IsHighAccuracyGridVisible = false;

                HeaderText = _isBetFailureView ? Strings.BetPlacementFailureHeaderText : Strings.GeolocationFailureHeaderText;

                ActionButtonText = _isContactCustomerSupport
                    ? Strings.RestrictedLocationActionButtonContact
                    : Strings.RestrictedLocationActionButtonGotIt;

                IsExplanatoryTextVisible = false;
            }
        }

        /// <summary>
        /// Computed once in the constructor and never updated.
        /// </summary>
        public double LabelWidth { get; }

        public bool IsDetailsGridVisible
        {
            get { return _isDetailsGridVisible; }
            set
            {
                SetProperty(ref _isDetailsGridVisible, value);
            }
        }

        private string _headerText;
        public string HeaderText
        {
            get { return _headerText; }
            set
            {
                SetProperty(ref _headerText, value);

            }
        }

        private string _explanatoryText;
        public string ExplanatoryText
        {
            get { return _explanatoryText; }
            set
            {
                SetProperty(ref _explanatoryText, value);
            }
        }

        /// <summary>
        /// Span 1 of this text runs RecheckLocationCommand when tapped.
        /// </summary>
        private FormattedString _recheckLocationFooterText;
        public FormattedString RecheckLocationFooterText
        {
            get { return _recheckLocationFooterText; }
            set
            {
                SetProperty(ref _recheckLocationFooterText, value);
            }
        }

        private FormattedString _restrictedLocationFooterText;
        public FormattedString RestrictedLocationFooterText
        {
            get { return _restrictedLocationFooterText; }
            set
            {
                SetProperty(ref _restrictedLocationFooterText, value);
            }
        }



        private string _restrictedLocationDetails1;
        public string RestrictedLocationDetails1
        {
            get { return _restrictedLocationDetails1; }
            set
            {
                SetProperty(ref _restrictedLocationDetails1, value);
            }
        }

        private string _actionButtonText;
        public string ActionButtonText
        {
            get { return _actionButtonText; }
            set
            {
                SetProperty(ref _actionButtonText, value);
            }
        }




        private bool _isHighAccuracyGridVisible;
        public bool IsHighAccuracyGridVisible
        {
            get { return _isHighAccuracyGridVisible; }
            set
            {
                SetProperty(ref _isHighAccuracyGridVisible, value);
            }
        }

        /// <summary>
        /// Gray when more than one troubleshooter message is listed, otherwise transparent.
        /// </summary>
        private Color _frameColor;
        public Color FrameColor
        {
            get { return _frameColor; }
            set
            {
                SetProperty(ref _frameColor, value);
            }
        }

        private bool _isExplanatoryTextVisible;
        public bool IsExplanatoryTextVisible
        {
            get { return _isExplanatoryTextVisible; }
            set 
            { 
                SetProperty(ref _isExplanatoryTextVisible, value);
            }
        }

        /// <summary>
        /// These six sizes are plain auto-properties set only by SetFontSize during construction,
        /// without change notification.
        /// </summary>
        public int HeaderFontSize { get; private set; }

        public int ExplanatoryTextFontSize { get; private set; }

        public int MessageFontSize { get; private set; }

        public int ButtonFontSize { get; private set; }

        public int ButtonHeight { get; private set; }

        public int BottonLinkFontSize { get; private set; }
    }
}
