/*
 * Drives the collapsed betslip bar: its visibility, odds title and value, description line, payout
 * preview, SGP and progressive-parlay icons, and boost display. Two selection-change handlers feed
 * it. OnSelectedOutcomesChangedAsync multiplies the selections' decimal odds itself and refreshes
 * them from pushed outcome updates through UpdateOddsOnPush.
 * NewBetSlipOnSelectedOutcomesChangedAsync instead picks one slip odds object and stake from the
 * betslip binding context and re-renders through SlipOdds_PropertyChanged whenever that object
 * changes. The chosen odds and stake are kept in _previousSlipOdds and _inputStake, which
 * SetReturnText, SetOddsString and SetBoostStatus read, so a handler must set them before those
 * helpers run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Api.KambiPlayerApi.Contracts;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Pages;
using ALVITIA.Betting.Utilities;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;
using ALVITIA.Gaming.Api.Betslip;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Models;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities.Features;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using AppStorageSettingKey = ALVITIA.Betting.Misc.AppStorageSettingKey;
using Strings = ALVITIA.Gaming.Strings;

namespace ALVITIA.Gaming.ViewModels.MinimizedBetSlip
{
    public class MinimizedBetslipViewModel : PusherViewModel, IMinimizedBetslipViewModel
    {
        readonly SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(1);

        /// <summary>
        /// Read for the payout-preview setting, the quick-bet setting and the odds display format;
        /// the constructor accepts null here and then turns the payout preview on.
        /// </summary>
        private IAppStorage _appStorage;
        private IPlaceBetModule _placeBetModule;
        private IGamingNavigationContext _navigationContext;
        private ISliderGamesButtonViewModel _sliderGamesButtonViewModel;
        /// <summary>
        /// Stored for binding only; visibility changes move the other slider button, not this one.
        /// </summary>
        public ISliderGamesButtonV2ViewModel SliderGamesButtonV2ViewModel;

        private IXamarinTracker _xamarinTracker;

        private string _numberofBets;
        public string NumberofBets
        {
            get => _numberofBets;
            set
            {
                if (value == _numberofBets)
                {
                    return;
                }
                _numberofBets = value;
                OnPropertyChanged(nameof(NumberofBets));
            }
        }

        private string _descriptionText;
        public string DescriptionText
        {
            get => _descriptionText;
            set
            {
                if (value == _descriptionText) return;
                _descriptionText = value;
                OnPropertyChanged(nameof(DescriptionText));
            }
        }

        private string _oddsStringTitle;
        public string OddsStringTitle
        {
            get => _oddsStringTitle;
            set
            {
                if (value == _oddsStringTitle) return;

                _oddsStringTitle = value;
                OnPropertyChanged(nameof(OddsStringTitle));
            }
        }

        private string _oddsString;
        public string OddsString
        {
            get => _oddsString;
            set
            {
                if (value == _oddsString) return;
                _oddsString = value;
                OnPropertyChanged(nameof(OddsString));
            }
        }

        /// <summary>
        /// When true, the bar shows a plain view-betslip label instead of odds details;
        /// SlipOdds_PropertyChanged and the push handler set it when odds are disabled, missing or
        /// invalid.
        /// </summary>
        private bool _shouldShowViewBetslipLabel;
        public bool ShouldShowViewBetslipLabel
        {
            get => _shouldShowViewBetslipLabel;
            set
            {
                if (value == _shouldShowViewBetslipLabel)
                {
                    return;
                }

                // Turning the label on hides any boost display, so a boost badge never appears
                // next to the fallback label.
                if (value)
                {
                    ShouldShowBoostedOdds = false;
                    BoostPercentageLabel = "";
                }

                _shouldShowViewBetslipLabel = value;

                // The return preview and the SGP tag row both depend on this flag, so their
                // bindings are refreshed too.
                OnPropertyChanged(nameof(ShouldShowViewBetslipLabel));
                OnPropertyChanged(nameof(ShouldShowReturnPreview));
                OnPropertyChanged(nameof(SgpTagRow));
            }
        }

        private bool _shouldShowSGPIcon;

        public bool ShouldShowSGPIcon
        {
            // The stored flag is masked while the view-betslip label is shown, so the label always
            // wins over the SGP icon.
            get => _shouldShowSGPIcon && !ShouldShowViewBetslipLabel;
            set => SetProperty(ref _shouldShowSGPIcon, value);
        }

        private bool _shouldShowSGPXIcon;

        public bool ShouldShowSGPXIcon
        {
            // Masked by both the SGP icon and the label, so at most one of the SGP and SGPX icons
            // is visible at a time.
            get => _shouldShowSGPXIcon && !ShouldShowSGPIcon && !ShouldShowViewBetslipLabel;
            set => SetProperty(ref _shouldShowSGPXIcon, value);
        }

        private bool _shouldShowProgressiveParlayIcon;

        public bool ShouldShowProgressiveParlayIcon
        {
            get => _shouldShowProgressiveParlayIcon;
            set => SetProperty(ref _shouldShowProgressiveParlayIcon, value);
        }

        private bool _shouldShowBoostedOdds;

        public bool ShouldShowBoostedOdds
        {
            get => _shouldShowBoostedOdds;
            // A boosted display replaces the return preview, which is why the preview and the tag
            // row are re-raised after the flag changes.
            set
            {
                SetProperty(ref _shouldShowBoostedOdds, value);
                OnPropertyChanged(nameof(ShouldShowReturnPreview));
                OnPropertyChanged(nameof(SgpTagRow));
            }
        }

        private string _unboostedOdds;
        public string UnboostedOdds
        {
            get => _unboostedOdds;
            set => SetProperty(ref _unboostedOdds, value);
        }

        private string _boostedOdds;
        public string BoostedOdds
        {
            get => _boostedOdds;
            set => SetProperty(ref _boostedOdds, value);
        }

        private string _boostPercentageLabel;
        public string BoostPercentageLabel
        {
            get => _boostPercentageLabel;
            set => SetProperty(ref _boostPercentageLabel, value);
        }

        /// <summary>
        /// Set by SetBoostStatus to 14 when unboosted, boosted and percentage texts are all
        /// present, and to 16 otherwise.
        /// </summary>
        private int _boostedOddsFontSize;
        public int BoostedOddsFontSize
        {
            get => _boostedOddsFontSize;
            set => SetProperty(ref _boostedOddsFontSize, value);
        }

        private Command<bool> _openBetslip;
        public Command<bool> OpenBetslip
        {
            get => _openBetslip;
            set
            {
                if (value == _openBetslip)
                {
                    return;
                }
                _openBetslip = value;

                OnPropertyChanged(nameof(OpenBetslip));
            }
        }

        private string _returnPreviewText;
        /// <summary>
        /// Backs IsReturnAmountEnabled, which starts from the stored payout setting and defaults to
        /// true when no setting exists.
        /// </summary>
        private bool _isReturnAmountEnabled;
        private bool _isVisible;
        private bool _isParlay;
        /// <summary>
        /// The slip odds object currently followed; NewBetSlipOnSelectedOutcomesChangedAsync
        /// unsubscribes from it before choosing a new one, so handlers do not pile up on the same
        /// object.
        /// </summary>
        private ISlipOdds _previousSlipOdds;
        /// <summary>
        /// The stake model paired with _previousSlipOdds; SetReturnText needs both to compute the
        /// payout preview.
        /// </summary>
        private InputStakeViewModel _inputStake;
        /// <summary>
        /// Remembers that the parlay bet was chosen last time, so later selection changes keep
        /// showing parlay odds even when the event is not one of the parlay-update notifications.
        /// </summary>
        private bool _parlayCurrentlyVisible;
        /// <summary>
        /// Serializes UpdateOddsOnPush, because pushed outcome updates can arrive concurrently and
        /// each one rewrites shared outcome odds.
        /// </summary>
        private object _lock = new object();

        /// <summary>
        /// The SGP tag sits in row 0 when no return preview occupies it, and in row 1 below the
        /// preview otherwise.
        /// </summary>
        public int SgpTagRow => ShouldShowReturnPreview ? 0 : 1;

        /// <summary>
        /// The preview appears only when payout display is enabled, a preview text exists, and
        /// neither the boost display nor the view-betslip label has taken its place.
        /// </summary>
        public bool ShouldShowReturnPreview => IsReturnAmountEnabled && !string.IsNullOrEmpty(ReturnPreviewText) && !ShouldShowBoostedOdds &&
                                               !ShouldShowViewBetslipLabel;
        public string ReturnPreviewText
        {
            get => _returnPreviewText;
            set
            {
                SetProperty(ref _returnPreviewText, value);
                OnPropertyChanged(nameof(ShouldShowReturnPreview));
                OnPropertyChanged(nameof(SgpTagRow));
            }
        }

        public bool IsReturnAmountEnabled
        {
            get => _isReturnAmountEnabled;
            set
            {
                SetProperty(ref _isReturnAmountEnabled, value);
                // A null property name tells bindings that every property changed, so all
                // dependent flags are re-read after the setting flips.
                OnPropertyChanged(null);
                OnPropertyChanged(nameof(ShouldShowReturnPreview));
            }
        }

        public MinimizedBetslipViewModel(IAppStorage appStorage, IPlaceBetModule placeBetModule, IGamingNavigationContext navigationContext,
            IXamarinTracker xamarinTracker, ISliderGamesButtonViewModel sliderGamesButtonViewModel, ISliderGamesButtonV2ViewModel sliderGamesButtonV2ViewModel)
        {
            // Logging in or out can change currency formatting and stake calculation, so the
            // preview text is rebuilt on both events.
            NativeApp.Instance.DependencyLocator.Get<Ident.Native.Authentication.IAuthenticationModule>().LoggedIn += (_, _) =>
            {
                SetReturnText();
            };
            NativeApp.Instance.DependencyLocator.Get<Ident.Native.Authentication.IAuthenticationModule>().LoggedOut += (_, _) =>
            {
                SetReturnText();
            };

            MinimizedBetslipBadgeViewModel = new MinimizedBetslipBadgeViewModel();

            _placeBetModule = placeBetModule;
            _appStorage = appStorage;
            _navigationContext = navigationContext;
            _xamarinTracker = xamarinTracker;
            _sliderGamesButtonViewModel = sliderGamesButtonViewModel;

            // Assigned to the field, not through the property, so no change notification is raised
            // during construction.
            _oddsStringTitle = GetOddsTitleText();

            // With no storage the preview defaults to on; on first run with storage it also
            // defaults to on and writes that default back so later reads find it.
            if (appStorage == null)
            {
                IsReturnAmountEnabled = true;
            }
            else
            {
                if (_appStorage.ContainsSetting(AppStorageSettingKey.PayoutInMinimizedBetSlipEnabled))
                {
                    IsReturnAmountEnabled = _appStorage.GetSetting<bool>(AppStorageSettingKey.PayoutInMinimizedBetSlipEnabled);
                }
                else
                {
                    IsReturnAmountEnabled = true;
                    _appStorage.SetSetting(AppStorageSettingKey.PayoutInMinimizedBetSlipEnabled, true);
                }
            }

            SliderGamesButtonV2ViewModel = sliderGamesButtonV2ViewModel;

            OpenBetslip = new Command<bool>(OpenBetslipMessage);

            // When the quick-bet popup closes, the bar is shown again through
            // QuickbetClosingHandler.
            SafeMessagingCenter.Subscribe<object>(this, DKGamingMessagingCenterKeys.ClosingQuickBetPage.ToString(), QuickbetClosingHandler);

            // New odds from anywhere are turned into a selected-outcomes-changed event with this
            // view model as sender, which re-runs whichever selection handler is attached.
            SafeMessagingCenter.Subscribe<object, OddsType>(this,
                DKBettingMessagingCenterKeys.ReceivedNewOdds.ToString(), (oddsViewModel, oddsType) =>
                {
                    App.SelectedOutcomesChanged?.Invoke(this, null);
                });

            // The message's boolean is ignored; the handler re-reads the stored setting instead.
            SafeMessagingCenter.Subscribe<object, bool>(this,
                    DKBettingMessagingCenterKeys.OnUpdatePayoutEnabledSettings.ToString(),
                    UpdatePayoutShowHandler);
        }

        /// <summary>
        /// Records a tap or swipe-up tracking event with the current selection count, then opens
        /// the full betslip by one of two routes depending on the feature flag.
        /// </summary>
        private void OpenBetslipMessage(bool isSwiped = false)
        {
            var properties = new Dictionary<string, object>
            {
                { "component", "MinimizedBetslip" },
                { "context_type", nameof(MinimizedBetslipViewModel) },
                { "action", "OpenBetslip" },
                { "selected_outcomes", App.SelectedOutcomesRepository.SelectedOutcomes.Count.ToString() }
            };

            var action = isSwiped ? TrackingEventActionType.SwipeUp : TrackingEventActionType.Tap;
            _xamarinTracker.TrackEvent(action, properties);

            if (FeatureManager.IsBetSlipM1Enabled())
            {
                // Clearing QuickBetType before opening makes the full betslip open in its normal
                // mode rather than a quick-bet mode.
                var betSlipViewModel = BettingApp.Instance.BetSlipState?.BetSlipViewModel;
                if (betSlipViewModel != null)
                {
                    betSlipViewModel.QuickBetType = null;
                }
                (App.SelectedOutcomesRepository as BetSlipState)?.TryOpenBetSlip();
            }
            else
            {
                // Without the feature flag, opening is left to whoever subscribes to the
                // OpeningBetslip message.
                SafeMessagingCenter.Send(this, DKGamingMessagingCenterKeys.OpeningBetslip.ToString());
            }
        }

        public MinimizedBetslipBadgeViewModel MinimizedBetslipBadgeViewModel { get; }

        /// <summary>
        /// async void because it is attached as an event handler; exceptions after the await are
        /// not returned to the caller.
        /// </summary>
        public async void OnSelectedOutcomesChangedAsync(object sender, PropertyChangedEventArgs e)
        {
            // Used only as the starting value 1 for the running product of decimal odds below.
            var maxNumberOfSelections = 1;
            var selectedOutcomes = App.SelectedOutcomesRepository.SelectedOutcomes;
            if (selectedOutcomes != null)
            {
                var selectedOutcomesCount = selectedOutcomes.Count;
                // With no valid outcomes the bar is hidden and nothing else is updated, so the
                // earlier odds text remains in place.
                if (BettingApp.Instance.BetSlipState.NumberOfValidOutcomes() == 0)
                {
                    IsVisible = false;
                }
                else
                {
                    // A thirteenth selection asks the repository to drop the most recently added
                    // one, keeping the slip at 12 selections.
                    if (selectedOutcomesCount > 12)
                    {
                        App.SelectedOutcomesRepository.ProposeRemoval(selectedOutcomes.LastOrDefault()?.OutcomeId);
                    }
                    if (selectedOutcomes.Count >= 1)
                    {
                        // The bar is shown unless there is exactly one labelled selection and
                        // quick bet is enabled, in which case the quick-bet flow handles that
                        // single pick.
                        if (selectedOutcomes.Count != 1 || !(selectedOutcomes.FirstOrDefault()?.OutcomeLabel != null && IsQuickbetEnabled()))
                        {
                            ShowPopupPage();
                        }
                    }

                    if (selectedOutcomesCount >= 2)
                    {
                        // Two selections from the same event make the count of distinct event ids
                        // smaller than the selection count, e.g. 3 picks over 2 events gives 2
                        // versus 3, so the bar shows the label instead of combined odds.
                        var eventIdsDistinct = selectedOutcomes.Select(outcome => outcome?.OfferEvent.EventId).Distinct().Count();
                        if (eventIdsDistinct != selectedOutcomesCount)
                        {
                            ShouldShowViewBetslipLabel = true;
                        }
                        else
                        {
                            // All picks are from different events, so the combination is validated
                            // with the bet module; a response coupon status of 409 shows the label
                            // instead of combined odds.
                            var validation = await _placeBetModule.ValidateBet(selectedOutcomes.Select(arg => (IOutcomeModel)arg).ToList());
                            if (validation != null && validation.ResponseCoupon != null && validation.ResponseCoupon.Status == 409)
                            {
                                ShouldShowViewBetslipLabel = true;
                            }
                            else
                            {
                                ShouldShowViewBetslipLabel = false;
                            }
                        }
                    }
                    else
                    {
                        ShouldShowViewBetslipLabel = false;
                    }

                    // Combined decimal odds are the product of each selection's odds, e.g. 2.0 ×
                    // 1.5 × 1.2 gives 3.6; a start value of 1 makes one selection give its own
                    // odds.
                    decimal? odds = maxNumberOfSelections;
                    foreach (var outcome in selectedOutcomes)
                    {
                        try
                        {
                            odds = outcome.DecimalOdds * odds;
                        }
                        catch
                        {
                            odds = null;
                            break;
                        }

                        // Each selected outcome is subscribed for pushed odds, which arrive in
                        // UpdateOddsOnPush.
                        SubscribeToOutcome(outcome.OutcomeId, UpdateOddsOnPush);
                    }
                    UpdateView(odds);
                }
            }
        }

        /// <summary>
        /// Unlike the older handler, this one does not compute odds; it chooses which bet in the
        /// betslip binding context supplies odds and stake, then lets SlipOdds_PropertyChanged
        /// render them. Exceptions are logged and swallowed.
        /// </summary>
        public void NewBetSlipOnSelectedOutcomesChangedAsync(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                var selectedOutcomes = App.SelectedOutcomesRepository.SelectedOutcomes;
                if (selectedOutcomes == null)
                {
                    return;
                }

                // Hiding does not return here; the slip odds choice below still runs, so the texts
                // stay current for the next time the bar is shown.
                if (BettingApp.Instance.BetSlipState.NumberOfValidOutcomes() == 0)
                {
                    IsVisible = false;
                }

                if (_previousSlipOdds != null)
                {
                    _previousSlipOdds.PropertyChanged -= SlipOdds_PropertyChanged;
                }

                var betslipContext = BettingApp.Instance.BetSlipState.BetSlipBindingContext;
                ISlipOdds slipOdds = null;
                InputStakeViewModel inputStake = null;
                // True only when every non-progressive selection shares one event and that event
                // is an in-house SGP.
                var doSelectedOutcomesAreFromSameEventAndInHouse = AreFromSameEventAndInHouse(RetryGetAllEventIds(e));
                // A straight is any selection that is neither part of an SGP nor a progressive
                // parlay.
                var containsSgpStraight = BettingApp.Instance.BetSlipState.ReadOnlySelectedOutcomes.Any(it => it.SGPModel == null && !it.IsProgressiveParlay);
                var containsSGP = BettingApp.Instance.BetSlipState.ReadOnlySelectedOutcomes.Any(it => it.SGPModel != null);
               
                //STEPS TO DETERMINE WHEN TO SHOW SGP DISCLAIMER
                var containsSgpStraightFromSameEvent = containsSgpStraight && containsSGP && doSelectedOutcomesAreFromSameEventAndInHouse;
                var betslipContainsSingleSelectionSgp = BetslipContainsSingleSelectionSgp(betslipContext);

                //Determine if the model SlipParlayViewModel have been updated
                var parlayCurrentlyVisible = _parlayCurrentlyVisible || !FeatureManager.IsSBSmartBetSlipEnabled()
                                          || e.PropertyName == nameof(betslipContext.PostValidateCalculateBetsResponse)
                                          || e.PropertyName == nameof(IAction.UpdatedOnSGPChange)
                                          || e.PropertyName == nameof(IAction.HandleCalculateBetsResponse);

                // Selection order: a one-selection SGP with straights from its event uses the
                // first combo single, a same-event SGP uses the first SGP single, and otherwise
                // the parlay bet is used when eligible and present, else the first single.
                if (betslipContainsSingleSelectionSgp && containsSgpStraightFromSameEvent)
                {
                    // Single SGP that has only one selection
                    _parlayCurrentlyVisible = false;
                    SlipSingleViewModel slipSingle = betslipContext.SingleBetsForCombo.FirstOrDefault()?.GetSlipSingle();
                    slipOdds = slipSingle?.SlipOdds;
                    inputStake = slipSingle?.InputStake;
                }
                else if (containsSgpStraightFromSameEvent)
                {
                    // Normal/Conventional SGP
                    _parlayCurrentlyVisible = false;
                    SlipSingleViewModel sgpBet = betslipContext.SGPSingleBets.FirstOrDefault()?.GetSlipSingle();
                    slipOdds = sgpBet?.SlipOdds;
                    inputStake = sgpBet?.InputStake;
                }
                else
                {
                    var parlayBet = betslipContext.ParlayBet;
                    if (parlayBet != null && parlayCurrentlyVisible)
                    {
                        _parlayCurrentlyVisible = true;
                        var parlay = parlayBet.GetSlipParlay();
                        slipOdds = parlay.SlipOdds;
                        inputStake = parlay.InputStake;
                    }
                    else
                    {
                        _parlayCurrentlyVisible = false;
                        var singleBet = betslipContext.SingleBets.FirstOrDefault()?.GetSlipSingle();
                        slipOdds = singleBet?.SlipOdds;
                        inputStake = singleBet?.InputStake;
                    }
                }

                // With no single bets at all, the progressive parlay bet is used and overrides the
                // choice above, even when that bet is null.
                if (!betslipContext.SingleBets.Any())
                {
                    _parlayCurrentlyVisible = false;
                    var progressBett = betslipContext.ProgressiveParlayBet;
                    slipOdds = progressBett?.SlipOdds;
                    inputStake = progressBett?.InputStakeViewModel;
                }

                // The handler runs once immediately with NormalOdds as the property name so the
                // bar reflects the new odds before any change event, and is then attached for
                // later changes. When no odds object was found, the previous one stays stored but
                // is no longer followed.
                if (slipOdds != null)
                {
                    _previousSlipOdds = slipOdds;
                    _inputStake = inputStake;
                    SlipOdds_PropertyChanged(_previousSlipOdds, new PropertyChangedEventArgs(nameof(ISlipOdds.NormalOdds)));
                    _previousSlipOdds.PropertyChanged += SlipOdds_PropertyChanged;
                }

                // Rebuilt here because _previousSlipOdds and _inputStake may have just changed.
                SetReturnText();

                // The bar is shown immediately when there are several selections or quick bet is
                // off, unless every selection is a progressive parlay.
                if (selectedOutcomes.Count >= 1)
                {
                    if (selectedOutcomes.Count != 1 || !IsQuickbetEnabled())
                    {
                        if (!selectedOutcomes.All(outcome => outcome.IsProgressiveParlay))
                        {
                            if (selectedOutcomes.Count == 1 && IsQuickbetEnabled())
                            {
                                // The delayed path waits 500 ms on the main thread and then shows
                                // the bar only if no quick-bet popup and no full betslip page are
                                // open and there is still a single selection.
                                Device.BeginInvokeOnMainThread(async () =>
                                {
                                    await Task.Delay(500);

                                    if (!PopupNavigation.Instance.PopupStack.Any(popupPage => popupPage is QuickBetPage))
                                    {
                                        if (!_navigationContext.ModalStack.Any(page => page is BetSlipPage))
                                        {
                                            if (selectedOutcomes.Count == 1)
                                            {
                                                ShowPopupPage();
                                            }
                                        }
                                    }
                                });
                                return;
                            }
                            else
                            {
                                ShowPopupPage();
                                return;
                            }
                        }
                    }
                }

                // A single selection that is an SGP, or any single selection in quick-parlay mode,
                // bypasses quick bet and shows the bar.
                if (selectedOutcomes.Count == 1)
                {
                    if (selectedOutcomes[0].SGPModel != null || (BettingApp.Instance.BetSlipState?.IsQuickParlayMode ?? false))
                    {
                        ShowPopupPage();
                        return;
                    }
                }

                if (selectedOutcomes.Count > 0)
                {
                    // A slip made only of valid progressive-parlay picks shows the bar unless the
                    // full betslip is already open as a modal.
                    if (selectedOutcomes.All(outcome => outcome.IsValidProgressiveParlay))
                    {
                        if (!_navigationContext.ModalStack.Any(page => page is BetSlipPage))
                        {
                            ShowPopupPage();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        /// <summary>
        /// Collects the distinct event ids of non-progressive selections, using the SGP model's
        /// event for SGP picks. It makes up to three attempts; a throw logs the event args and
        /// tries again, and an empty list comes back if all three fail.
        /// </summary>
        private static List<string> RetryGetAllEventIds(PropertyChangedEventArgs e)
        {
            var eventIdList = new List<string>();
            var retries = 3;
            for (var i = 0; i < retries; i++)
            {
                try
                {
                    eventIdList = BettingApp.Instance.BetSlipState.SelectedOutcomes
                        .Where(it => !it.IsProgressiveParlay)
                        .Select(it => it.SGPModel == null ? it.OfferEvent.EventId : it.SGPModel.EventId)
                        .Distinct()
                        .ToList();
                    break;
                }
                catch (Exception)
                {
                    Console.WriteLine($"{e}");
                }
            }

            return eventIdList;
        }

        /// <summary>
        /// True when some SGP single bet holds exactly one selection and is not a pre-packed SGP; a
        /// null model or selection array makes the comparison false for that bet.
        /// </summary>
        private static bool BetslipContainsSingleSelectionSgp(BetSlipBindingContext betSlipBindingContext)
        {
            return betSlipBindingContext.SGPSingleBets.Exists(sgp =>
                sgp.GetSlipSingle()?.SGPModel?.Selections?.Length == 1 && sgp.GetSlipSingle()?.SGPModel?.PrePackInfo?.PrePackId == null);
        }

        /// <summary>
        /// Needs exactly one distinct event id; then true if any non-progressive selection is an
        /// in-house SGP, or, for a plain pick without an SGP model, its event carries the Sgp tag.
        /// Missing tags count as false, and zero or several events return false.
        /// </summary>
        private static bool AreFromSameEventAndInHouse(List<string> allEventIds)
        {
            if (allEventIds.Count == 1)
            {
                return BettingApp.Instance.BetSlipState.SelectedOutcomes.Where(it => !it.IsProgressiveParlay).Any(it =>
                    it.SGPModel?.IsInHouseSgp ?? it.OfferEvent?.Tags?.Contains(EventTags.Sgp.ToString()) ?? false);
            }

            return false;
        }

        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                // The callback moves the slider games button out of the bar's way when it shows
                // and back when it hides, and reports the new state to the shared slider button
                // model.
                SetProperty(ref _isVisible, value, nameof(IsVisible), () =>
                {
                    if (value)
                    {
                        _sliderGamesButtonViewModel.MoveButtonUp();
                    }
                    else
                    {
                        _sliderGamesButtonViewModel.MoveButtonDown();
                    }
                    App.DependencyLocator.Get<SliderGamesButtonModel>()
                        .UpdateBetSlipStatus(value);
                }
                );
            }
        }

        /// <summary>
        /// Renders the bar from _previousSlipOdds. Only state and odds changes matter, so other
        /// property names return early. Branches, in order: a one-selection SGP outside a
        /// same-event group, a lone progressive parlay, a valid progressive parlay mixed with other
        /// picks, then the general case.
        /// </summary>
        private void SlipOdds_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName is not nameof(ISlipOdds.IsStateDisabled) and not nameof(ISlipOdds.NormalOdds) and not nameof(ISlipOdds.ChangedOdds))
            {
                return;
            }

            try
            {
                // Same event-id list as RetryGetAllEventIds, but null-safe and without retries;
                // progressive-parlay picks are excluded, so a slip holding only such picks gives
                // an empty list.
                List<string> eventIdList = BettingApp.Instance.BetSlipState.ReadOnlySelectedOutcomes.Where(roso => !roso.IsProgressiveParlay)
                    .Select(it => it.SGPModel != null ? it.SGPModel?.EventId : it.OfferEvent?.EventId)
                    .Distinct()
                    .ToList();

                var doSelectedOutcomesAreFromSameEventAndInHouse = AreFromSameEventAndInHouse(eventIdList);

                //STEPS TO DETERMINE WHEN TO SHOW SGP DISCLAIMER
                var selectedOutcomeContainsSgpStraight = BettingApp.Instance.BetSlipState.ReadOnlySelectedOutcomes.Any(it => it.SGPModel == null);
                var selectedOutcomesContainsSgp = BettingApp.Instance.BetSlipState.ReadOnlySelectedOutcomes.Any(it => it.SGPModel != null);

                var selectedOutcomeContainsSgpStraightFromSameEvent = selectedOutcomeContainsSgpStraight && doSelectedOutcomesAreFromSameEventAndInHouse;

                //Check for validating selected sgp straight as SGP Singles Bet from Betslip
                var betslipContext = BettingApp.Instance.BetSlipState.BetSlipBindingContext;
                var checkBetslipSgpStraightValid = BetslipContainsSingleSelectionSgp(betslipContext);
                // A one-selection SGP bet that is not grouped with same-event in-house straights
                // cannot be summarised, so every icon and boost is cleared and the label shown.
                if (checkBetslipSgpStraightValid && !selectedOutcomeContainsSgpStraightFromSameEvent)
                {
                    ShouldShowViewBetslipLabel = true;
                    ShouldShowSGPIcon = false;
                    ShouldShowSGPXIcon = false;
                    ShouldShowProgressiveParlayIcon = false;
                    ShouldShowBoostedOdds = false;
                    BoostPercentageLabel = "";

                    return;
                }

                var containsValidProgressiveParlay = HasValidProgressiveParlay();
                // Exactly one progressive-parlay pick and no other picks: the bar shows its odds
                // with the parlay icon unless the odds are empty or disabled. The title and pays
                // text switch to their up-to wording because the icon flag is set first.
                if (HasProgressiveParlay() && eventIdList.Count == 0)
                {
                    OddsString = SetOddsString();
                    ShouldShowViewBetslipLabel = string.IsNullOrEmpty(OddsString) || _previousSlipOdds.IsStateDisabled;
                    ShouldShowProgressiveParlayIcon = !ShouldShowViewBetslipLabel;
                    OddsStringTitle = GetOddsTitleText();
                    DescriptionText = SetDescriptionText(betslipContext.SingleBetsForCombo);
                    SetReturnText();
                    ShouldShowSGPIcon = false;
                    ShouldShowSGPXIcon = false;
                    return;
                }
                else if (containsValidProgressiveParlay && (selectedOutcomeContainsSgpStraight || selectedOutcomesContainsSgp))
                {
                    ShouldShowViewBetslipLabel = true;
                    ShouldShowProgressiveParlayIcon = false;
                    ShouldShowSGPIcon = false;
                    ShouldShowSGPXIcon = false;
                    SetReturnText();
                    return;
                }
                else
                {
                    var isSgpMultiple = false;
                    if (!selectedOutcomeContainsSgpStraightFromSameEvent)
                    {
                        // More singles than combo singles, e.g. 3 singles with 2 usable in a combo
                        // gives true; 2 and 2 gives false.
                        var hasMoreMultipleSingles = betslipContext.SingleBets?.Count >= 1 &&
                                                     betslipContext.SingleBets?.Count > betslipContext
                                                         .SingleBetsForCombo?.Count;
                        // While odds are loading the visibility flags are left as they were, so
                        // the bar does not flicker between states.
                        if (!_previousSlipOdds.IsStateLoading)
                        {
                            ShouldShowViewBetslipLabel = _previousSlipOdds.IsStateDisabled;
                            // The SGP icon marks several singles on one event when no valid
                            // progressive parlay is present.
                            ShouldShowSGPIcon = hasMoreMultipleSingles && eventIdList.Count == 1 && !containsValidProgressiveParlay;
                            ShouldShowProgressiveParlayIcon = false;
                        }

                        // A multi-event combination with extra singles, no fallback label and no
                        // valid progressive parlay; it only turns on the SGPX icon when the sender
                        // is parlay odds, see below.
                        isSgpMultiple = hasMoreMultipleSingles && (betslipContext.SingleBets?.Count > 1) && (eventIdList
                                                                                       .Count >
                                                                                   1) && !ShouldShowViewBetslipLabel &&
                                        !containsValidProgressiveParlay;
                    }
                    else
                    {
                        // A single combo single backed by a one-selection SGP is rendered fully
                        // here and returns, skipping the parlay logic below.
                        if (betslipContext.SingleBetsForCombo?.Count == 1 && checkBetslipSgpStraightValid)
                        {
                            ShouldShowViewBetslipLabel = !_previousSlipOdds.IsStateLoading &&
                                                         _previousSlipOdds.IsStateDisabled;
                            ShouldShowSGPIcon = false;
                            ShouldShowSGPXIcon = false;
                            ShouldShowProgressiveParlayIcon = false;
                            OddsStringTitle = GetOddsTitleText();
                            OddsString = SetOddsString();
                            DescriptionText = SetDescriptionText(betslipContext.SingleBetsForCombo);
                            SetReturnText();
                            // Boost text is built from the percentage, e.g. 25 gives "+25% BOOST";
                            // it is empty when the label is shown, the percentage is 0, or the
                            // odds object is not a SlipOddsViewModel.
                            BoostPercentageLabel = !ShouldShowViewBetslipLabel && _previousSlipOdds is SlipOddsViewModel boostOdds && boostOdds.BetBoostPercentage != 0
                                ? $"+{boostOdds.BetBoostPercentage}% BOOST" : "";
                            SetBoostStatus();
                            return;
                        }

                        var betSlipState = BettingApp.Instance.BetSlipState;

                        var roso = betSlipState.ReadOnlySelectedOutcomes
                            .Where(roso => !roso.IsProgressiveParlay)
                            .Select(it => it.SGPModel != null ? it.SGPModel.EventId : it.OfferEvent.EventId)
                            .Distinct()
                            .ToList();
                        var sgps = betSlipState.ReadOnlySelectedOutcomes
                            .Where(roso => roso.SGPModel != null && !roso.IsProgressiveParlay)
                            .ToList();

                        // SGPX needs several events with at least one SGP pick and loaded odds;
                        // the SGP icon marks SGP picks that all share one event.
                        var isSgpMultiSame = roso.Count > 1 && sgps.Count > 0 && _previousSlipOdds.NormalOdds != null;
                        var isSgpSingleSame = sgps.Count > 0 && roso.Count == 1;
                        var gotOdds = _previousSlipOdds.NormalOdds != null;

                        if (!_previousSlipOdds.IsStateLoading)
                        {
                            ShouldShowViewBetslipLabel = _previousSlipOdds.IsStateDisabled;
                            ShouldShowSGPIcon = isSgpSingleSame;
                            ShouldShowProgressiveParlayIcon = false;
                            ShouldShowSGPXIcon = isSgpMultiSame && gotOdds && !ShouldShowViewBetslipLabel;
                        }
                    }

                    // Parlay status sticks while the sender is parlay odds: it stays true once
                    // normal or changed odds were seen, and any other sender resets it.
                    _isParlay = (sender is SlipParlayOddsViewModel) && (_isParlay || _previousSlipOdds.NormalOdds != null || _previousSlipOdds.ChangedOdds != null);
                    // Overwrites any SGPX value set in the branches above with the multi-event
                    // parlay result.
                    ShouldShowSGPXIcon = isSgpMultiple && _isParlay;
                    OddsStringTitle = _isParlay ? Strings.MinimizedBetslipParlayOddsTitle : OddsStringTitle = GetOddsTitleText();
                    // Taken from the betslip view model, not from the repository's
                    // unique-selection count used by UpdateView.
                    NumberofBets = BettingApp.Instance.BetSlipState.BetSlipViewModel.NumberOfOutcomes;
                    OddsString = SetOddsString();
                    DescriptionText = SetDescriptionText(betslipContext.SingleBetsForCombo);
                    SetReturnText();
                    // The fallback label hides every icon, so no icon appears beside it.
                    if (ShouldShowViewBetslipLabel)
                    {
                        ShouldShowSGPIcon = false;
                        ShouldShowSGPXIcon = false;
                        ShouldShowProgressiveParlayIcon = false;
                    }
                }

                // The direct cast throws when _previousSlipOdds is another ISlipOdds type; the
                // catch below then logs and leaves the boost state as it was.
                BoostPercentageLabel = ((SlipOddsViewModel)_previousSlipOdds).BetBoostPercentage != 0 ?
                        $"+{((SlipOddsViewModel)_previousSlipOdds).BetBoostPercentage}% BOOST" : "";
                if (ShouldShowViewBetslipLabel)
                {
                    BoostPercentageLabel = "";
                }

                SetBoostStatus();
            }
            catch (Exception)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// With exactly one combo single, and either all showing the SGP disclaimer or the
        /// quick-bet experiment group active, an SGP-eligible bet gets the SGP prefix; in every
        /// other case the text is just title and odds.
        /// </summary>
        private string SetDescriptionText(List<SlipSingleBetContainerViewModel> singleBetsForCombo)
        {
            if (singleBetsForCombo?.Count == 1)
            {
                if ((singleBetsForCombo != null && singleBetsForCombo.All(it => it.ShowSGPDisclaimer)) ||
                    FeatureManager.IsSBSmartBetslipQuickBetExperimentMinimizedBetslipGroup())
                {
                    var singleBet = singleBetsForCombo.FirstOrDefault();
                    var isSGPEligible = singleBet?.GetSlipSingle()?.IsSGPEligible == true;
                    return isSGPEligible ? $"{Strings.MinimizedBetslipSGPQuickBetExperiment}{OddsStringTitle} {OddsString}" : $"{OddsStringTitle} {OddsString}";
                }
            }
            return $"{OddsStringTitle} {OddsString}";
        }

        /// <summary>
        /// Changed odds take priority over normal odds; when both are null the current OddsString
        /// is kept rather than cleared.
        /// </summary>
        private string SetOddsString()
        {
            return _previousSlipOdds.ChangedOdds ?? _previousSlipOdds.NormalOdds ?? OddsString;
        }

        /// <summary>
        /// Boost display follows the label text: a non-empty label shows unboosted and boosted odds
        /// side by side, and an empty one clears both.
        /// </summary>
        private void SetBoostStatus()
        {
            ShouldShowBoostedOdds = BoostPercentageLabel != "";

            UnboostedOdds = ShouldShowBoostedOdds ? _previousSlipOdds?.UnboostedOdds ?? "" : "";

            BoostedOdds = ShouldShowBoostedOdds ? _previousSlipOdds?.NormalOdds ?? "" : "";

            BoostedOddsFontSize = BoostedOdds != "" && UnboostedOdds != "" && BoostPercentageLabel != "" ? 14 : 16;
        }

        /// <summary>
        /// Renders odds computed by the older handler and by pushes, in the stored odds format
        /// (American when no setting exists). Null odds, or any exception, fall back to the
        /// view-betslip label; the exception path sets it on the main thread.
        /// </summary>
        private void UpdateView(decimal? oddsOptional)
        {
            try
            {
                // Two or more selections use the parlay title; otherwise the normal or up-to title
                // is used.
                OddsStringTitle = App.SelectedOutcomesRepository.SelectedOutcomes.Count >= 2
                    ? Strings.MinimizedBetslipParlayOddsTitle
                    : GetOddsTitleText();

                NumberofBets = App.SelectedOutcomesRepository.GetUniqueSelectionsCount().ToString();
                OddsType oddsType = OddsType.AmericanOdds;
                if (_appStorage.ContainsSetting(ALVITIA.Native.Misc.AppStorageSettingKey.OddsType))
                {
                    oddsType = _appStorage.GetSetting<OddsType>(ALVITIA.Native.Misc.AppStorageSettingKey.OddsType);
                }

                if (oddsOptional.HasValue)
                {
                    var odds = oddsOptional.GetValueOrDefault();
                    var odd = "";

                    switch (oddsType)
                    {
                        case OddsType.AmericanOdds:
                            odd = OddsConverter.ToAmerican(odds);
                            break;
                        case OddsType.DecimalOdds:
                            // The "F" format gives two decimals, e.g. 3.6 becomes "3.60" with the
                            // current culture's separator.
                            odd = odds.ToString("F");
                            break;
                        case OddsType.FractionalOdds:
                            odd = OddsConverter.ToFractional(odds);
                            break;
                    }

                    OddsString = odd;
                    DescriptionText = $"{OddsStringTitle} {odd}";
                }
                else
                {
                    ShouldShowViewBetslipLabel = true;
                }
            }
            catch (Exception)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    ShouldShowViewBetslipLabel = true;
                });
            }
        }

        /// <summary>
        /// Applies one pushed outcome's odds under _lock: it recomputes the combined odds with the
        /// pushed value replacing the stored one, updates the stored odds, refreshes the view, then
        /// shows the label if the outcome is hidden, suspended or closed.
        /// </summary>
        private void UpdateOddsOnPush(object arg1, OutcomeModel updatedOutcomeModel)
        {
            lock (_lock)
            {
                var selectedOutcomes = App.SelectedOutcomesRepository.SelectedOutcomes;
                var maxNumberOfSelections = selectedOutcomes.Count;
                var eventIdsDistinct = selectedOutcomes.Select(outcome => outcome?.OfferEvent.EventId).Distinct().Count();
                // Same-event combinations are not priced here, so the label is shown and nothing
                // is stored.
                if (eventIdsDistinct != maxNumberOfSelections)
                {
                    ShouldShowViewBetslipLabel = true;
                    return;
                }

                var outcomeIndex = -1;
                decimal odds = 1;
                bool foundOutcome = false;
                // Builds the product with the pushed decimal odds in place of the matching pick,
                // e.g. picks at 2.0 and 1.5 with a push of 1.8 for the second give 3.6.
                for (var i = 0; i < selectedOutcomes.Count; i++)
                {
                    var selectedOutcome = selectedOutcomes[i];
                    if (updatedOutcomeModel.providerOutcomeId == selectedOutcome.OutcomeId)
                    {
                        outcomeIndex = i;
                        odds = updatedOutcomeModel.oddsDecimal * odds;
                        if (selectedOutcome.OutcomeModel != null)
                        {
                            selectedOutcome.OutcomeModel.oddsAmerican = updatedOutcomeModel.oddsAmerican;
                            selectedOutcome.OutcomeModel.oddsDecimal = updatedOutcomeModel.oddsDecimal;
                            selectedOutcome.OutcomeModel.oddsFractional = updatedOutcomeModel.oddsFractional;
                            foundOutcome = true;
                        }
                    }
                    else
                    {
                        odds = selectedOutcome.DecimalOdds * odds;
                    }
                }

                // A matching pick without an OutcomeModel is replaced in the repository by a new
                // entry built from the pushed odds and id.
                if (outcomeIndex != -1 && !foundOutcome)
                {
                    var outcome = new Api.Betslip.Outcome
                    {
                        AmericanOdds = updatedOutcomeModel.oddsAmerican.ToString(),
                        DecimalOdds = updatedOutcomeModel.oddsDecimal.ToString(),
                        FractionalOdds = updatedOutcomeModel.oddsFractional.ToString(),
                        Id = updatedOutcomeModel.providerOutcomeId,
                    };

                    App.SelectedOutcomesRepository.SelectedOutcomes[outcomeIndex] = new SelectedOutcomeModel(outcome);
                }
                else if (outcomeIndex == -1)
                {
                    if (!string.IsNullOrEmpty(updatedOutcomeModel.PrePackInfo?.PrePackId))
                    {
                        PrePackUnsubscribeFromOutcome(updatedOutcomeModel.PrePackInfo.PrePackId);
                        return;
                    }

                    UnsubscribeFromOutcome(updatedOutcomeModel.providerOutcomeId);
                    return;
                }

                UpdateView(odds);

                if (updatedOutcomeModel.IsHidden || updatedOutcomeModel.IsOfferSuspended || !updatedOutcomeModel.IsOfferOpen)
                {
                    ShouldShowViewBetslipLabel = true;
                }
                else
                {
                    ShouldShowViewBetslipLabel = false;
                }
            }
        }

        /// <summary>
        /// Outside the BetSlipM1 flow it waits 500 ms before showing the bar, presumably so the
        /// popup can finish closing first.
        /// </summary>
        private async void QuickbetClosingHandler(object obj)
        {
            if (!FeatureManager.IsBetSlipM1Enabled())
            {
                await Task.Delay(500);
            }

            ShowPopupPage();
        }

        /// <summary>
        /// Re-reads the payout setting when told it changed; a missing setting is treated as
        /// enabled and written back.
        /// </summary>
        private async void UpdatePayoutShowHandler(object obj, bool b)
        {
            if (_appStorage.ContainsSetting(AppStorageSettingKey.PayoutInMinimizedBetSlipEnabled))
            {
                IsReturnAmountEnabled = _appStorage.GetSetting<bool>(AppStorageSettingKey.PayoutInMinimizedBetSlipEnabled);
            }
            else
            {
                IsReturnAmountEnabled = true;
                await _appStorage.SetSetting(AppStorageSettingKey.PayoutInMinimizedBetSlipEnabled, true);
            }
        }

        public void ShowPopupPage()
        {
            IsVisible = true;
        }

        /// <summary>
        /// Precedence: the minimized-betslip experiment group disables quick bet, then an override
        /// experiment decides, then the user's stored setting, and finally the feature default.
        /// </summary>
        private bool IsQuickbetEnabled()
        {
            if (FeatureManager.IsSBSmartBetslipQuickBetExperimentMinimizedBetslipGroup())
            {
                return false;
            }

            var isQuickBetEnabled = FeatureManager.IsQuickBetEnabled(true);

            if (FeatureManager.IsFeatureSetToExperiment(FeatureSwitchManager.SB_Override_QuickBet_Setting_Enabled))
            {
                return FeatureManager.IsOverrideQuickBetSettingEnabled();
            }

            if (_appStorage.ContainsSetting(AppStorageSettingKey.QuickBetEnabled))
            {
                return _appStorage.GetSetting<bool>(AppStorageSettingKey.QuickBetEnabled);
            }

            return isQuickBetEnabled;
        }
        /// <summary>
        /// Shows what a fixed stake of 10 would pay at the current true odds, formatted with the
        /// stake's trailing zeros dropped. Without odds, a stake model or positive true odds, the
        /// existing preview text is left unchanged.
        /// </summary>
        public void SetReturnText()
        {
            try
            {
                if (_previousSlipOdds != null && _inputStake != null && _previousSlipOdds.TrueOdds > 0)
                {
                    var stakeAmount = 10;
                    var returnAmount = _inputStake.CalculateToPayAmount(_previousSlipOdds.TrueOdds, stakeAmount);

                    ReturnPreviewText = string.Format(GetPaysText(), CurrencyFormatter.FormatNoDoubleZeros(stakeAmount), CurrencyFormatter.Format(returnAmount));
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        /// <summary>
        /// The up-to wording follows the progressive-parlay icon, so callers must set that flag
        /// before asking for the title.
        /// </summary>
        private string GetOddsTitleText()
        {
            return ShouldShowProgressiveParlayIcon
                ? Strings.MinimizedBetslipOddsUpToTitle
                : Strings.MinimizedBetslipOddsTitle;
        }

        private string GetPaysText()
        {
            return ShouldShowProgressiveParlayIcon
                ? Strings.MinimizedBetslipPaysUpToReturnPreviewText
                : Strings.MinimizedBetslipPaysReturnPreviewText;
        }

        /// <summary>
        /// True only for exactly one valid progressive-parlay pick; none or two or more give false.
        /// </summary>
        private bool HasValidProgressiveParlay()
        {
            return BettingApp.Instance.BetSlipState.ReadOnlySelectedOutcomes
                       .Where(it => it.IsValidProgressiveParlay).ToList().Count == 1;
        }

        /// <summary>
        /// Counts all progressive-parlay picks, valid or not, and again requires exactly one.
        /// </summary>
        private bool HasProgressiveParlay()
        {
            return BettingApp.Instance.BetSlipState.ReadOnlySelectedOutcomes
                       .Where(it => it.IsProgressiveParlay).ToList().Count == 1;
        }
    }
}
