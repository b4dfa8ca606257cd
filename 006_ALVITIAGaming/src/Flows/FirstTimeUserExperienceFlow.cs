/*
 * Runs the first-launch onboarding: Start marks it shown in a static flag and in app storage,
 * picks one of two guides by feature flag, then announces that the app is ungated. The new flow
 * shows a popup bound to the view model that Start creates, so ShowNewOnboardingFlow needs Start
 * to have run first. The older path schedules a snackbar and returns a task that completes once
 * the user picks an option. UI work goes through TryUpdateUI, which reports failures to the view
 * model's error tracker.
 */
using System.Threading.Tasks;
using Xamarin.Forms;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Inf.Native.Interfaces;
using System;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Native.Misc;
using System.Linq;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using FendeFen.EventTracker.DependencyServices;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Gaming.Flows
{
    public class FirstTimeUserExperienceFlow
    {
        IGamingNetworkEngine _gamingNetworkEngine;
        INavigationContext _navigationContext;
        IGeoLocationModule _geolocationModule;
        IAppStorage _appStorage;
        IBrazeService _brazeService;
        IXamarinTracker _xamarinTracker;

        OnboardingPageViewModel _onboardingPageVM;

        /// <summary>
        /// Static, so every instance shares it, and it stays true for the rest of the process once
        /// Start runs.
        /// </summary>
        public static bool FTUEShown = false;

        public FirstTimeUserExperienceFlow(IGamingNetworkEngine gamingNetworkEngine, INavigationContext navigationContext, IGeoLocationModule geoLocationModule, IAppStorage appStorage, IBrazeService brazeService, IXamarinTracker xamarinTracker)
        {
            _gamingNetworkEngine = gamingNetworkEngine;
            _navigationContext = navigationContext;
            _geolocationModule = geoLocationModule;
            _appStorage = appStorage;
            _brazeService = brazeService;
            _xamarinTracker = xamarinTracker;
        }

        public async void Start(FTUESource source)
        {
            // Under UI testing nothing happens: the flag and setting stay unset and no AppUngated
            // message is sent.
            if (App.UITesting)
            {
                return;
            }

            _onboardingPageVM = new OnboardingPageViewModel(_xamarinTracker, source);

            FTUEShown = true;
            await _appStorage.SetSetting(AppStorageSettingKey.FtueShown, true);

            // The returned task is not awaited, so the AppUngated message goes out at once rather
            // than after the user answers the guide.
            GoToQuickStartGuide();
            SafeMessagingCenter.Send(Xamarin.Forms.Application.Current, DKGamingMessagingCenterKeys.AppUngated.ToString());
        }
        public void ShowNewOnboardingFlow()
        {
            var popupPage = new OnboardingPopupPage();
            var gamingNavigationContext = App.DependencyLocator.Get<IGamingNavigationContext>();

            _onboardingPageVM.OnContinue += async (sender, e) =>
            {
                // Read before the 3-second wait; the event goes to Braze only after popup removal
                // has been queued and the wait ends.
                var brazeEvent = e.BrazeEvent;
                TryUpdateUI(async () => await gamingNavigationContext.RemovePopupPage(popupPage), "ContinueButton");
                await Task.Delay(3000);
                _brazeService.LogCustomEvent(brazeEvent, null);
            };

            // Skip also closes the popup, but it logs nothing to Braze and shows a long toast
            // instead.
            _onboardingPageVM.OnSkip += (sender, args) =>
            {
                TryUpdateUI(async () => await gamingNavigationContext.RemovePopupPage(popupPage), "SkipButton");

                ToastMessageUtil.LongToast(Strings.OnboardingAccessibleToastDescription);
            };

            popupPage.BindingContext = _onboardingPageVM;

            // Both steps run in one main-thread action, so the popup is pushed only after the
            // stack is back at its root.
            TryUpdateUI(async () =>
            {
                await gamingNavigationContext.PopToRootAsync();
                await gamingNavigationContext.PushPopupPage(popupPage);
            }, "PushingPopup");
        }

        /// <summary>
        /// On the new path this returns an already completed true, because the popup's outcome is
        /// handled by its events.
        /// </summary>
        Task<bool> GoToQuickStartGuide()
        {
            if (FeatureManager.IsNewOnboardingFlowEnabled())
            {
                ShowNewOnboardingFlow();
                return Task.FromResult(true);
            }
            return ShowSnackBar();
        }

        Task<bool> ShowSnackBar()
        {
            var taskCompletionSource = new TaskCompletionSource<bool>();

            var snackbar = new SnackbarPopupPage();
            // Opens the how-to-bet help page under the sportsbook base URI; the task completes
            // when that page is dismissed, not when it opens.
            Command HowItWorksCallback = new Command(async (obj) =>
            {
                await snackbar.DismissPage();
                var baseUri = _gamingNetworkEngine.SportsbookBase.BaseUri.ToString();
                var viewModel = new GenericWebViewViewModel(baseUri + "help/how-to-bet", Strings.HowToBetPageTitle, showErrorAlert: false);
                await viewModel.PushWebViewAsync();
                viewModel.PageDismissed += (sender, e) =>
                {
                    snackbar.SendGonePageMessage();
                    taskCompletionSource.TrySetResult(true);
                };
            });

            Command LaterCallback = new Command(async (obj) =>
            {
                await snackbar.DismissPage();
                snackbar.SendGonePageMessage();
                ToastMessageUtil.LongToast(Strings.QuickStartAlertInfoDescription);
                taskCompletionSource.TrySetResult(true);
            });

            var snackbarViewModel = new SnackbarViewModel(Strings.QuickStartAlertDescription1 + "\n" + Strings.QuickStartAlertDescription2, Strings.QuickStartAlertAccept, Strings.QuickStartAlertDecline, HowItWorksCallback, LaterCallback);
            snackbar.BindingContext = snackbarViewModel;

            // One-shot timer: it fires after 1 second if the app is ungated, else after 90, and
            // returning false stops it. The snackbar appears only if no outcomes are selected at
            // that moment, and otherwise the task stays pending.
            Device.StartTimer(TimeSpan.FromSeconds(FeatureManager.IsAppUngated() ? 1 : 90), () =>
            {
                Task.Run(async () =>
                {
                    if (!App.SelectedOutcomesRepository.SelectedOutcomes.Any())
                    {
                        await snackbar.Show();
                        snackbar.SendVisiblePageMessage();
                    }
                });

                return false;
            });

            return taskCompletionSource.Task;
        }

        /// <summary>
        /// Under UI testing the update runs on the caller's thread; otherwise it is queued on the
        /// main thread. The catch needs the view model that Start creates.
        /// </summary>
        public void TryUpdateUI(Action update, string context)
        {
            try
            {
                if(App.UITesting)
                {
                    update.Invoke();
                }
                else
                {
                    Device.BeginInvokeOnMainThread(update);
                }
            }
            catch (Exception ex)
            {
                _onboardingPageVM.SelectorViewModel.TrackUIError(context, ex.Message, ex.StackTrace);
            }
        }
    }
}
