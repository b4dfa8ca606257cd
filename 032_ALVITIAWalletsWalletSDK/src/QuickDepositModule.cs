/*
 * Runs one quick deposit for the player and hands the outcome back as a PaymentResult.
 * ShowQuickDeposit either hands off to the financial platform SDK or, on the legacy path, fetches
 * payment options and chooses one screen: the native quick deposit dialog, the secure deposit
 * webview popup, or an error page. Child pages, the webview success path and the SDK result
 * handling all complete one shared TaskCompletionSource, mostly through a single action, and
 * ShowQuickDeposit returns only once that source completes. The popup pages, the completion source
 * and the stored call arguments are per-run fields read by RefreshQuickDeposit,
 * TriggerSecureDeposit and the confirmation action, so a ShowQuickDeposit run must start before
 * those are used.
 */
using ALVITIA.Wallets.WalletSDK.Api;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Wallets.WalletSDK.Services;
using ALVITIA.Ident.Native.Authentication;
using System;
using System.Threading.Tasks;
using ALVITIA.Wallets.WalletSDK.Models;
using ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi;
using ALVITIA.Wallets.WalletSDK.Pages;
using ALVITIA.Wallets.WalletSDK.ViewModels;
using Xamarin.Forms;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using ALVITIA.Wallets.WalletSDK.Views.QuickDeposit;
using ALVITIA.Wallets.WalletSDK.Util;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.Enums;
using ALVITIA.Native.Interfaces;
using Rg.Plugins.Popup.Pages;
using ALVITIA.Wallets.WalletSDK.Enums;

namespace ALVITIA.Wallets.WalletSDK
{
    /// <summary>
    /// One instance keeps the state of the current run in its fields. A call that overlaps the
    /// setup of a run joins that run instead of starting a second one.
    /// </summary>
    internal class QuickDepositModule : IQuickDepositModule
    {
        private readonly IPaymentsApiClient _papiClient;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly INavigationContext _navigationContext;
        private readonly INavigationService _navigationService;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IFinancialPlatformSDK _financialPlatformSdk;
        private readonly IFinancialPlatformSDKTrackingService _financialPlatformSdkTrackingService;
        private readonly AbstractWalletConfiguration _walletConfiguration;

        /// <summary>
        /// A single dialog popup is reused for the native quick deposit view, the error display and
        /// the deposit confirmation. Its content is swapped with SetContent instead of creating new
        /// pages.
        /// </summary>
        private DialogPage _quickDepositView;
        /// <summary>
        /// The legacy path pushes this first. Later steps call HideLoadingContent on it instead of
        /// popping it.
        /// </summary>
        private LoadingPage _loadingPage;
        /// <summary>
        /// A new source is created on each fresh ShowQuickDeposit call. The error display is handed
        /// this source directly.
        /// </summary>
        private TaskCompletionSource<PaymentResult> _taskCompletionSource;
        /// <summary>
        /// Shared with the dialog, the webview popup and the quick deposit view model, so any of
        /// them can end the run.
        /// </summary>
        private Action<PaymentResult> _setPaymentResult;
        /// <summary>
        /// Counts RefreshQuickDeposit calls over the instance's lifetime. Nothing in this class
        /// resets it.
        /// </summary>
        private int _refreshQuickDepositCount;
        /// <summary>
        /// Arguments of the last fresh ShowQuickDeposit call, replayed by RefreshQuickDeposit.
        /// </summary>
        private decimal? _initialRequestedDepositAmount;
        private bool _initialForceWebView;
        private bool _initialDisplayConfirmation;
        /// <summary>
        /// Set while ShowQuickDeposit builds and pushes its pages. It is cleared before the method
        /// waits for the result, or in its catch block.
        /// </summary>
        private bool _showQuickDepositInProgress;
        private SecureDepositPopupPage _secureDepositPopupPage;
        /// <summary>
        /// Records the pages pushed in the current run. This class reads it only to name them in
        /// failure tracking.
        /// </summary>
        private IList<PopupPage> _pushedPopupPages;

        public QuickDepositModule(IPaymentsApiClient papiClient, INavigationContext navigationContext, 
            INavigationService navigationService, IGamingNetworkEngine gamingNetworkEngine,
            AbstractWalletConfiguration walletConfiguration, IAuthenticationModule authenticationModule, 
            IFinancialPlatformSDK financialPlatformSdk, IFinancialPlatformSDKTrackingService financialPlatformSdkTrackingService)
        {
            _navigationContext = navigationContext;
            _navigationService = navigationService;
            _gamingNetworkEngine = gamingNetworkEngine;
            _walletConfiguration = walletConfiguration;
            _financialPlatformSdk = financialPlatformSdk;
            _financialPlatformSdkTrackingService = financialPlatformSdkTrackingService;
            _papiClient = papiClient;
            _authenticationModule = authenticationModule;
            _pushedPopupPages = new List<PopupPage>();

            // Logging out dismisses all popups. The handler stays attached for the module's
            // lifetime, since no code here detaches it.
            _authenticationModule.LoggedOut += DimissDepositPopupPages;
        }

        /// <summary>
        /// Begins the quick deposit process
        /// </summary>
        /// <param name="requestedDepositAmount">Amount that player wishes to deposit</param>
        /// <returns>PaymentResult containing status of deposit</returns>
        public async Task<PaymentResult> ShowQuickDeposit(decimal? requestedDepositAmount = null, bool forceWebView = false, bool displayConfirmation = true)
        {
            try
            {
                // A call made while a run is active does not start a second flow; it leaves the
                // running flow's fields as they are and waits on its completion source.
                if (_showQuickDepositInProgress)
                {
                    return await _taskCompletionSource.Task;
                }
                // Stored before anything can fail, so a later refresh replays these arguments.
                _initialRequestedDepositAmount = requestedDepositAmount;
                _initialForceWebView = forceWebView;
                _initialDisplayConfirmation = displayConfirmation;

                // Reset per run so that failure tracking lists only this run's pages.
                _pushedPopupPages.Clear();

                //Task that releases when a final state of a deposit has been reached
                _taskCompletionSource = new TaskCompletionSource<PaymentResult>();

                //This action is called by all child pages when a deposit is confirmed or abandoned (user dismissed QD or received error message)
                _setPaymentResult = paymentResult =>
                {
                    // TrySetResult makes the first result of a run win and drops later ones.
                    // Example: the deny branch sets DenyDeposit and then shows the error page, so
                    // any result the error page reports afterwards is ignored.
                    _taskCompletionSource.TrySetResult(paymentResult);
                };

                _quickDepositView = new DialogPage(_setPaymentResult, _navigationService);

                _loadingPage = new LoadingPage();
                // Set only after the source and action exist, so a caller that joins this run
                // always has a source to await.
                _showQuickDepositInProgress = true;
#pragma warning disable CS0618
                // Only the legacy path pushes the loading page. The SDK path pushes none here.
                if (!FeatureManager.IsFPSDKQuickDepositEnabled())
                {
                    await _navigationService.PushPageAsync(_loadingPage, true);
                    _pushedPopupPages.Add(_loadingPage);
                }

                // Lets the native view switch the dialog's payment-processing state through a
                // command.
                Command updateIsPaymentProcessingCommand = new Command<bool>(_quickDepositView.UpdateIsPaymentProcessing);

                // On the SDK path no options are fetched. The response stays null, and the
                // confirmation action below gets null wallet information.
                QuickPaymentOptionsResponseV2 quickPaymentOptionsResponse = FeatureManager.IsFPSDKQuickDepositEnabled() ? null
                     : await _papiClient.GetPaymentOptions(requestedDepositAmount);

                // Built once and shared by the native view model and the webview success handler,
                // so both paths track and confirm a deposit the same way.
                Command displayConfirmationCommand =
                    new Command<ConfirmationDetails>(GetShowConfirmationAction(GetWalletInformationFromResponse(quickPaymentOptionsResponse), 
                        displayConfirmation));

                // The webview popup is prepared on both paths, because the SDK path can still fall
                // back to TriggerSecureDeposit.
                var secureDepositWebView = WalletModule.DependencyLocator.Get<SecureDepositWebViewFactory>()
                    .CreateInstance(_gamingNetworkEngine);

                // Re-raise the webview's events as this module's own events, keeping the webview
                // as sender.
                secureDepositWebView.Logout += (s, e) => { Logout?.Invoke(s, e); };
                secureDepositWebView.RefreshCookies += (s, e) => { RefreshCookies?.Invoke(s, e); };
                // Example: with AppName set and EntrySource empty, the address ends in
                // app/deposit?version=6&appName=...&trustlyUrlScheme=...&urlScheme=...://.
                secureDepositWebView.Uri = _gamingNetworkEngine.Secure.BaseUri +
                                           "app/deposit" +
                                           ConstructSecureDepositQueryParams(_walletConfiguration);
                secureDepositWebView.SuccessfulDeposit += (sender, paymentResponse) => SuccessfulDeposit(paymentResponse, displayConfirmationCommand);

                _secureDepositPopupPage = new SecureDepositPopupPage(_setPaymentResult);
                _secureDepositPopupPage.SetWebViewContent(secureDepositWebView);
                // Branches are tested in order and the first match wins: failed fetch, error
                // status, no options, bonus offers, deny reasons, then the stored instrument
                // check.
                if (!FeatureManager.IsFPSDKQuickDepositEnabled())
                {
                    //Null quick deposit options response
                    if (quickPaymentOptionsResponse == null)
                    {
                        TrackSecureDepositRedirect(SecureDepositRedirectReason.QuickDepositFailure,
                            new Dictionary<string, object>
                            {
                                {"Message", "Null QuickPaymentOptions"}
                            });
                        await TriggerSecureDeposit();
                    }
                    //Error from quick deposit options response
                    else if (quickPaymentOptionsResponse.ErrorStatus == null ||
                             !string.Equals(quickPaymentOptionsResponse.ErrorStatus.Code, "PMT-200"))
                    {
                        TrackSecureDepositRedirect(SecureDepositRedirectReason.QuickDepositFailure,
                            new Dictionary<string, object>
                            {
                                {"Message", "Unsuccessful QuickPaymentOptions"},
                                {"ErrorCode", quickPaymentOptionsResponse?.ErrorStatus?.Code},
                                {"ErrorDeveloperMessage", quickPaymentOptionsResponse?.ErrorStatus?.DeveloperMessage},
                            });
                        await TriggerSecureDeposit();
                    }
                    //Quick deposit options response with no options
                    else if (quickPaymentOptionsResponse.PaymentOptions == null ||
                             quickPaymentOptionsResponse.PaymentOptions.Count < 1)
                    {
                        TrackSecureDepositRedirect(SecureDepositRedirectReason.QuickDepositFailure,
                            new Dictionary<string, object>
                            {
                                {"Message", "Null or empty QuickPaymentOptions"},
                            });
                        await TriggerSecureDeposit();
                    }
                    //Bonus Offers
                    else if (quickPaymentOptionsResponse.PaymentOptions.First().BonusOffers != null &&
                             quickPaymentOptionsResponse.PaymentOptions.First().BonusOffers.Any())
                    {
                        TrackSecureDepositRedirect(SecureDepositRedirectReason.BonusOffersPresent);
                        await TriggerSecureDeposit();
                    }
                    else if (
                        quickPaymentOptionsResponse.DenyDepositReasons != null &&
                        quickPaymentOptionsResponse.DenyDepositReasons.Any())
                    {
                        // The result is set before the error page is pushed, so the awaiting
                        // caller receives DenyDeposit whatever the error page reports later.
                        _setPaymentResult?.Invoke(new PaymentResult()
                        {
                            Status = QuickDepositStatus.DenyDeposit
                        });
                        TrackEvent(QuickDepositAction.DenyDeposit,
                            new Dictionary<string, object>
                            {
                                {
                                    "DenyDepositReasons", quickPaymentOptionsResponse.DenyDepositReasons
                                }
                            });

                        await TriggerErrorDisplay(ErrorReason.DenyDeposit);
                    }
                    else
                    {
                        QuickPaymentStoredPaymentInstrumentV2 storedQuickDepositInstrument =
                            GetValidStoredInstrument(quickPaymentOptionsResponse);

                        // Any one of these three conditions sends the player to the webview. The
                        // tracking payload records which of them held.
                        if (forceWebView || quickPaymentOptionsResponse.BypassQuickDeposit || 
                            storedQuickDepositInstrument == null)
                        {
                            TrackSecureDepositRedirect(SecureDepositRedirectReason.BypassQuickDeposit,
                                new Dictionary<string, object>
                                {
                                    {"ForceWebView", forceWebView},
                                    {
                                        "BypassQuickDeposit by Geolocation",
                                        quickPaymentOptionsResponse.BypassQuickDeposit
                                    },
                                    {"IsValidQuickDepositInstrument", storedQuickDepositInstrument != null},
                                });
                            await TriggerSecureDeposit();
                        }
                        else
                        {
                            // A null amount skips this check. Example: a requested 500 against a
                            // first-option maximum of 250 shows the above-maximum error instead of
                            // the dialog.
                            if (requestedDepositAmount.HasValue &&
                                requestedDepositAmount > quickPaymentOptionsResponse.PaymentOptions.First()
                                    .PaymentAmountMaximum)
                            {
                                TrackEvent(QuickDepositAction.RequestedDepositAmountAbovePaymentMaximum);
                                await TriggerErrorDisplay(ErrorReason.RequestedDepositAmountAboveMaximum);
                            }
                            else
                            {
                                // The view model receives the shared command, the action, the
                                // loading page and the webview popup, so it reports results and
                                // reaches the same pages this module uses.
                                _quickDepositView.SetContent(
                                    new Views.QuickDeposit.QuickDeposit(
                                        new QuickDepositViewModel(
                                            displayConfirmationCommand,
                                            quickPaymentOptionsResponse,
                                            _setPaymentResult,
                                            updateIsPaymentProcessingCommand,
                                            _papiClient,
                                            storedQuickDepositInstrument,
                                            _walletConfiguration,
                                            requestedDepositAmount,
                                            _loadingPage,
                                            _navigationService,
                                            _secureDepositPopupPage, 
                                            _authenticationModule)));

                                // Loading content is hidden before the dialog is pushed on top of
                                // it.
                                await _loadingPage.HideLoadingContent();
                                await _navigationService.PushPageAsync(_quickDepositView, true);
                                _pushedPopupPages.Add(_quickDepositView);
                            }
                        }
                    }
                }
                else
                {
                    await FPSDK_ShowQuickDepositAsync(requestedDepositAmount);
                }

#pragma warning restore CS0618
            }
            catch (Exception ex)
            {
                // Any exception from the steps above lands here. The flag is cleared, the run
                // completes with UnknownError unless a result was already set, and the generic
                // error page is shown.
                _showQuickDepositInProgress = false;
                _setPaymentResult?.Invoke(new PaymentResult
                {
                    Status = QuickDepositStatus.UnknownError
                });

                TrackEvent(QuickDepositAction.UnknownFailure,
                    new Dictionary<string, object>
                    {
                        {"Message", "ShowQuickDeposit exception thrown"},
                        {"Exception Message", ex?.Message}
                    });
                await TriggerErrorDisplay();
            }
            // The flag clears once the pages are pushed, before a result exists, so a call made
            // during the wait starts a fresh run. This caller resumes only when a page, handler or
            // branch completes the source.
            _showQuickDepositInProgress = false;
            return await _taskCompletionSource.Task;
        }

        /// <summary>
        /// Begins the quick deposit process using FPSDK
        /// </summary>
        private async Task FPSDK_ShowQuickDepositAsync(decimal? requestedDepositAmount)
        {
            // Example: a requested 25.50 becomes 25.5. With no amount, the SDK gets 0 and the full
            // journey flow instead of only the first page.
            double amount = 0.0;
            if (requestedDepositAmount != null)
            {
                amount = Decimal.ToDouble((decimal)requestedDepositAmount);
            }
            // Any brand name other than "Sportsbook" maps to CASINO, and any operator other than
            // "ALVITIA" maps to LDR.
            GamingAppDKProduct product = (BrandConfigUtility.GetBrandName() == "Sportsbook") ?
                GamingAppDKProduct.SPORTSBOOK : GamingAppDKProduct.CASINO;

            // The operator is DK only when the configured operator equals "DK". Every other value
            // selects LDR.
            GamingAppQuickDepositConfig config = new GamingAppQuickDepositConfig(
                product, GamingAppColorMode.AUTO,
                requestedDepositAmount != null ? GamingAppQuickDepositFlowType.ONLY_FIRST_PAGE : GamingAppQuickDepositFlowType.FULL_JOURNEY,
                BrandConfigUtility.GetOperator() == "DK" ? GamingAppDKOperator.DK : GamingAppDKOperator.LDR,
                amount
                );
            try
            {
                // Every SDK result is tracked before it is acted on.
                var resultFromQuickDeposit = await _financialPlatformSdk.ShowQuickDepositAsync(config);
                _financialPlatformSdkTrackingService.TrackQuickDepositEvent(resultFromQuickDeposit);
                // Result values not listed here leave the run's result unset in this method.
                switch (resultFromQuickDeposit)
                {
                    case GamingAppQuickDepositResult.WEB_FLOW_REQUESTED:
                        // Falls back to the webview popup. The result then arrives later through
                        // the webview popup or the confirmation action.
                        await TriggerSecureDeposit();
                        break;
                    case GamingAppQuickDepositResult.CANCELLED:
                        _setPaymentResult?.Invoke(new PaymentResult
                        {
                            Status = QuickDepositStatus.UserCancelled
                        });
                        break;
                    case GamingAppQuickDepositResult.SUCCESSFULLY_DEPOSITED:
                        // Redirecting to solely indicate success here -
                        // no need to push a confirmation page.
                        _setPaymentResult?.Invoke(new PaymentResult
                        {
                            Status = QuickDepositStatus.SuccessfulDeposit
                        });
                        break;
                }
            }
            catch (Exception ex)
            {
                // If there is an error with the FPSDK quick
                // deposit flow, default back to the secure deposit webview.
                _financialPlatformSdkTrackingService.TrackQuickDepositEvent(GamingAppQuickDepositResult.WEB_FLOW_REQUESTED, null, ex);
                await TriggerSecureDeposit();
            }
        }

        /// <summary>
        /// Closes out any existing dialogs, pops any confirmation pages onto the navigationstack from the secure deposit webview
        /// Confirmation page needs to be displayed after webview dialog closes, so we pop additional pages from the NavStack here
        /// </summary>
        /// <param name="paymentResponse"></param>
        /// <param name="displayConfirmation"></param>
        private void SuccessfulDeposit(PaymentResponse paymentResponse, Command displayConfirmation)
        {
            // On the main thread, every popup, including the webview popup, is popped first. The
            // confirmation command then runs with WebviewEntrySource set, which makes the
            // confirmation action push the dialog again.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await WalletModule.DependencyLocator.Get<INavigationService>().PopAllPopupPageAsync(true);
                displayConfirmation.Execute(new ConfirmationDetails
                {
                    PaymentResponse = paymentResponse,
                    WebviewEntrySource = true
                });
            });
        }

        /// <summary>
        /// Builds the query string appended to the secure deposit address. Version is always added,
        /// so the string always begins with ? and its pairs are joined with &amp;.
        /// </summary>
        private string ConstructSecureDepositQueryParams(AbstractWalletConfiguration config)
        {
            List<string> queryStringParams = new List<string>();

            //Add version - Legacy
            queryStringParams.Add("version=6");

            // App name and entry source are added only when they are non-empty.
            if (!string.IsNullOrEmpty(config.AppName))
            {
                queryStringParams.Add($"appName={config.AppName}");
            }

            if (!string.IsNullOrEmpty(config.EntrySource))
            {
                queryStringParams.Add($"entrySource={config.EntrySource}");
            }

            queryStringParams.Add($"trustlyUrlScheme={WebAuthenticatorService.CallbackScheme}");
            queryStringParams.Add($"urlScheme={BrandConfigUtility.GetDeeplinkFormat()}://");

            return queryStringParams.Count > 0 ? "?" + string.Join("&", queryStringParams) : "";
        }

        /// <summary>
        /// Dismisses any current dialog and starts a new showQuickDeposit process
        /// </summary>
        /// <returns></returns>
        public async Task<PaymentResult> RefreshQuickDeposit()
        {
            // Popups from the previous run are closed before the new run starts.
            await _navigationService.PopAllPopupPageAsync(true);

            // Post-increment means the first four refreshes (counter 0 to 3) replay the original
            // forceWebView. From the fifth refresh on, the webview is forced.
            if (_refreshQuickDepositCount++ <= 3)
            {
                return await ShowQuickDeposit(_initialRequestedDepositAmount, _initialForceWebView, _initialDisplayConfirmation);
            }
            return await ShowQuickDeposit(_initialRequestedDepositAmount, true, _initialDisplayConfirmation);
        }

        /// <summary>
        /// Displays DK Payments secure webview where a user can enter new payment credentials
        /// </summary>
        /// <returns></returns>
        public async Task TriggerSecureDeposit()
        {
            // Uses the popup and loading page created by the latest ShowQuickDeposit run, so a run
            // must have started before this is called.
            await _navigationService.PushPageAsync(_secureDepositPopupPage, true);
            _pushedPopupPages.Add(_secureDepositPopupPage);
            await _loadingPage.HideLoadingContent();
        }

        /// <summary>
        /// Attempts to dismiss a SecureDepositView Popup, if it exists
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DimissDepositPopupPages(object sender, EventArgs e)
        {
            try
            {
                // The returned task is not awaited, so the catch below sees only exceptions thrown
                // before that task is returned.
                _navigationService.PopAllPopupPageAsync(true);
            }
            catch (Exception ex)
            {
                // Reports the type names of this run's pushed pages, comma separated, to help
                // trace the failure.
                var pages = string.Join(",", _pushedPopupPages.Select(p => p?.GetType().ToString()).ToList());
                TrackEvent(QuickDepositAction.UnknownFailure, new Dictionary<string, object>
                {
                    {"Message", ex.Message },
                    {"StackTrace", ex.StackTrace },
                    {"PushedPopups", pages }
                });
            }
        }

        /// <summary>
        /// Raised when the secure deposit webview raises its own Logout or RefreshCookies event.
        /// Subscribers receive the webview as sender.
        /// </summary>
        public event EventHandler Logout;
        public event EventHandler RefreshCookies;

        /// <summary>
        /// Display error page with retry button
        /// </summary>
        /// <param name="errorReason"></param>
        private async Task TriggerErrorDisplay(ErrorReason errorReason = ErrorReason.UnknownFailure)
        {
            // The view model gets the completion source itself, so the error page completes the
            // run directly instead of through the shared action. It also gets deeplink settings
            // from the wallet configuration.
            var errorDisplayViewModel = new ErrorDisplayViewModel(_taskCompletionSource, errorReason)
            { 
                OpenWalletSdkDeeplink = _walletConfiguration.OpenWalletSdkDeeplink,
                _navigationContext = _navigationContext,
                _deeplinkURIs = _walletConfiguration.DeeplinkURIs
            };
            var errorDisplay =
                new Views.QuickDeposit.ErrorDisplay {BindingContext = errorDisplayViewModel};
            // The shared dialog is reused: its content is replaced and the dialog is pushed again.
            _quickDepositView.SetContent(errorDisplay);
            await _loadingPage.HideLoadingContent();
            await _navigationService.PushPageAsync(_quickDepositView, true); //Push error display
            _pushedPopupPages.Add(_quickDepositView);
        }

        /// <summary>
        /// Returns the QuickDepositStoredInstrument from the response if it exists
        /// </summary>
        internal QuickPaymentStoredPaymentInstrumentV2 GetValidStoredInstrument(QuickPaymentOptionsResponseV2 response)
        {
            //Stored payments instruments is only valid if this condition is met
            return response.StoredPaymentInstruments?.FirstOrDefault(instr => 
                response.PaymentOptions.First().AllowedInstrumentTypes != null &&
                instr.AllowedPaymentReasons != null &&
                response.PaymentOptions.First().AllowedInstrumentTypes.Contains(instr?.PaymentType) &&
                instr.AllowedPaymentReasons.Contains(response.PaymentOptions.First().PaymentReason) );
        }

        /// <summary>
        /// Uses null-conditional access, so a null response (as on the SDK path) or an empty option
        /// list gives null wallet information.
        /// </summary>
        private WalletInformation GetWalletInformationFromResponse(QuickPaymentOptionsResponseV2 response)
        {
            return response?.PaymentOptions?.FirstOrDefault()?.WalletInfo;
        }

        /// <summary>
        /// Returns an async lambda used as the confirmation command. A null ConfirmationDetails
        /// does nothing.
        /// </summary>
        private Action<ConfirmationDetails> GetShowConfirmationAction(WalletInformation walletInfo, bool displayConfirmation)
        {
            return async confirmationDetails =>
            {
                if (confirmationDetails != null)
                {
                    var paymentResponse = confirmationDetails.PaymentResponse;

                    TrackEvent(QuickDepositAction.SuccessfulDeposit,
                        new Dictionary<string, object>
                        {
                            { "WalletAmount", paymentResponse?.WalletAmount },
                            { "WalletCurrencyCode", paymentResponse?.WalletCurrencyCode },
                            { "PaymentReason", paymentResponse?.PaymentReason},
                            { "IsFromWebview", confirmationDetails.WebviewEntrySource },
                            { "IsCustomOption", confirmationDetails.IsCustomOption },
                            { "IsRecommendedOption", confirmationDetails.IsRecommendedOption }
                        });

                    // Goes through the shared action, so a success reported after another result
                    // is ignored. The run completes before any confirmation page appears.
                    _setPaymentResult?.Invoke(new PaymentResult
                    {
                        Status = QuickDepositStatus.SuccessfulDeposit,
                        WalletAmount = paymentResponse?.WalletAmount,
                        WalletCurrencyCode = paymentResponse?.WalletCurrencyCode,
                        PaymentToken = paymentResponse?.PaymentToken
                    });
                    // In the native flow the dialog is already on the popup stack, so swapping its
                    // content is enough. After the webview, SuccessfulDeposit has popped
                    // everything, so the loading page and the dialog are pushed again.
                    if (displayConfirmation)
                    {
                        var viewModel = new DepositConfirmationViewModel(walletInfo, paymentResponse);
                        _quickDepositView.SetContent(new Views.DepositConfirmation(viewModel));
                        if (confirmationDetails.WebviewEntrySource)
                        {
                            _navigationService.PushPageAsync(_loadingPage, true);
                            _pushedPopupPages.Add(_loadingPage);
                            await _navigationService.PushPageAsync(_quickDepositView, true);
                            _pushedPopupPages.Add(_quickDepositView);
                        }
                    }
                    else
                    {
                        // With no confirmation page, all popups are closed and the flow ends.
                        await WalletModule.DependencyLocator.Get<INavigationService>().PopAllPopupPageAsync(true);
                    }
                }
            };
        }

        /// <summary>
        /// Adds the redirect reason to the given dictionary, which changes the caller's instance,
        /// and records the event as a webview redirect.
        /// </summary>
        private void TrackSecureDepositRedirect(SecureDepositRedirectReason reason,
            Dictionary<string, object> trackingParams = null)
        {
            trackingParams = trackingParams ?? new Dictionary<string, object>();
            trackingParams["SecureDepositRedirectReason"] = reason.ToString();
            TrackEvent(QuickDepositAction.DirectedToSecureDepositWebView, trackingParams);
        }

        /// <summary>
        /// Every event goes out under the name QuickDeposit, with the action stored under the
        /// Action key. This overwrites any Action entry already in the dictionary.
        /// </summary>
        private void TrackEvent(QuickDepositAction action, Dictionary<string, object> trackingParams = null)
        {
            trackingParams = trackingParams ?? new Dictionary<string, object>();
            trackingParams["Action"] = action.ToString();
            WalletsEventTracker.TrackEvent("QuickDeposit", trackingParams);
        }
    }
}
