/*
 * Page-level view model for a flash-bet event. It holds the card carousel, tabs, tracker state and
 * one stake text that it pushes into every card. The stake is kept in static session properties,
 * so a later page instance starts with the value entered on an earlier one. When the selected
 * position changes and rewards are enabled, the page reselects the current card's outcome and
 * mirrors that card's free-bet state. While a free bet is applied, the page shows the card's
 * stake, stops updating the session value, and restores its own stake when the free bet is
 * removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.Utilities;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels.FlashBet;
using ALVITIA.Native.ViewModels.Sportsbook;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class FlashBetEventPageViewModel : GamingBaseViewModel
    {
        /// <summary>
        /// Static and shared by all instances: each construction increments it, so every page built
        /// since startup gets its own key, for example the third gets
        /// "ALVITIA.Gaming.ViewModels.FlashBetEventPageViewModel-3".
        /// </summary>
        private static long _subscriberCount = 0;
        private string _subscriberKey;
        /// <summary>
        /// The page stake saved when the selected card gains a free bet, and restored when the card
        /// loses it.
        /// </summary>
        private string _inputTextBeforeFreeBet;
        private List<CoordinatedTabViewModel> _cards;
        private List<IndicatorTabViewModel> _tabs;
        private Color _trackerTextColor;
        private int _selectedPosition;
        private bool _isCollapsed;
        private bool _isTrackerEnabled;
        private CoordinatedTabViewModel _selectedItem;
        private FlashBetEventViewModel _eventViewModel;
        private Command _openTracker;
        private Command _openMyBets;
        private string _inputText;
        private decimal[] _quickValues;
        private string _sportRadarVisualizationUrl;
        private bool _isFreeBetApplied;

        public FlashBetEventPageViewModel(
            long eventId,
            AccountBalanceViewModel accountBalanceViewModel)
        {
            _subscriberCount++;
            _subscriberKey = $"{GetType()}-{_subscriberCount}";
            
            EventId = eventId;
            TrackerTextColor = ArenaColors.Get(ColorName.Jade, 300);
            // Starts from the stake kept by an earlier page this session; otherwise it is null
            // until QuickValues fills it.
            InputText = HasSessionInputTextBeenSet ? SessionInputText : null;
            AccountBalanceViewModel = accountBalanceViewModel;
        }

        public Action<OfferMessage> OfferUpdateAction { get; set; } 
        public string SubscriberKey => _subscriberKey;
        public static bool HasSessionInputTextBeenSet { get; set; } 
        /// <summary>
        /// Static session stake shared by every page, "0.10" until some page sets it.
        /// </summary>
        public static string SessionInputText { get; set; } = "0.10";

        [TrackProperty("BetEventId")]
        public long EventId { get; }

        [TrackProperty("ProviderEventId")]
        public string ProviderEventId => EventViewModel?.EventModel?.EventId;

        public AccountBalanceViewModel AccountBalanceViewModel { get; }

        public string CurrencySymbol
        {
            get
            {
                var currencySymbol = ProductConfigurationModule.ActiveCurrencyCode.Value.DefaultCurrencyDisplay;
                // Prefers DefaultCurrencyDisplay and falls back to DefaultCurrencySymbol when that
                // is null or empty.
                return string.IsNullOrEmpty(currencySymbol) ? ProductConfigurationModule.ActiveCurrencyCode.Value.DefaultCurrencySymbol : currencySymbol;
            }
        }

        public List<CoordinatedTabViewModel> Cards
        {
            get { return _cards; }
            set
            {
                SetProperty(ref _cards, value,
                    onChanged: () =>
                    {
                        // A new card list picks the card at SelectedPosition only when nothing is
                        // selected yet, then pushes the current stake to every card without a free
                        // bet.
                        if (SelectedItem == null && SelectedPosition >= 0 && SelectedPosition < Cards?.Count)
                        {
                            SelectedItem = Cards[SelectedPosition];
                        }

                        SetInputTextForCards();
                    });
            }
        }

        public List<IndicatorTabViewModel> Tabs
        {
            get { return _tabs; }
            set { SetProperty(ref _tabs, value); }
        }

        public Color TrackerTextColor
        {
            get { return _trackerTextColor; }
            set { SetProperty(ref _trackerTextColor, value); }
        }
        
        public int SelectedPosition
        {
            get { return _selectedPosition; }
            set
            {
                SetProperty(ref _selectedPosition, value, onChanged: () =>
                {
                    // Out-of-range positions are ignored: with three cards, positions 0 to 2
                    // update SelectedItem, while 3 or -1 do nothing.
                    if (SelectedPosition >= 0 && SelectedPosition < Cards?.Count)
                    {
                        SelectedItem = Cards[SelectedPosition];

                        if (FeatureManager.IsFlashBetRewardsEnabled())
                        {
                            // Reselecting starts a new calculation for the card's selected outcome
                            // or, with none selected, takes the card down its deselect path; the
                            // card's free-bet state is then copied onto the page.
                            ReselectOutcome();
                            CheckFreeBetAvailability();
                        }
                    }
                });
            }
        }

        public bool IsCollapsed
        {
            get { return _isCollapsed; }
            set { SetProperty(ref _isCollapsed, value); }
        }

        public bool IsTrackerEnabled
        {
            get { return _isTrackerEnabled; }
            set { SetProperty(ref _isTrackerEnabled, value); }
        }

        public CoordinatedTabViewModel SelectedItem
        {
            get { return _selectedItem; }
            set { SetProperty(ref _selectedItem, value); }
        }

        public FlashBetEventViewModel EventViewModel
        {
            get { return _eventViewModel; }
            set { SetProperty(ref _eventViewModel, value); }
        }

        public Command OpenTracker
        {
            get { return _openTracker; }
            set { SetProperty(ref _openTracker, value); }
        }

        public Command OpenMyBets
        {
            get { return _openMyBets; }
            set { SetProperty(ref _openMyBets, value); }
        }

        public string InputText
        {
            get { return _inputText; }
            set 
            {
                SetProperty(ref _inputText, value, onChanged: () =>
                {
                    // While no free bet is applied on the page, any change, even to null, marks the
                    // session stake as set and pushes it to every card without a free bet.
                    if (!IsFreeBetApplied)
                    {
                        HasSessionInputTextBeenSet = true;
                        SessionInputText = InputText;
                        SetInputTextForCards();
                    }
                }); 
            }
        }

        public decimal[] QuickValues
        {
            get { return _quickValues; }
            set
            {
                if (!HasSessionInputTextBeenSet)
                {
                    // Takes the second quick value, formatted with N2 in the current culture:
                    // {0.5, 1, 2} gives "1.00". A list with one value gives "0.00", and a null
                    // array gives "0.10". Setting InputText here normally marks the session stake
                    // as set, so later QuickValues no longer overwrite it.
                    InputText = value?.Skip(1)?.FirstOrDefault().ToString("N2") ?? "0.10";
                }

                SetProperty(ref _quickValues, value);
            }
        }

        public string SportRadarVisualizationUrl
        {
            get { return _sportRadarVisualizationUrl; }
            set { SetProperty(ref _sportRadarVisualizationUrl, value); }
        }

        public bool IsFreeBetApplied
        {
            get { return _isFreeBetApplied; }
            set { SetProperty(ref _isFreeBetApplied, value); }
        }

        public void CheckFreeBetAvailability()
        {
            // Only cards backed by FlashBetCardFrontViewModel take part; other cards leave the
            // page state unchanged.
            if (SelectedItem.ViewModel is FlashBetCardFrontViewModel cardViewModel)
            {
                if (!IsFreeBetApplied && cardViewModel.InputStakeViewModel.IsFreeBetApplied)
                {
                    // The flag is set before InputText, so the card's free-bet stake is only
                    // displayed and is neither stored as the session stake nor pushed to other
                    // cards.
                    IsFreeBetApplied = true;
                    _inputTextBeforeFreeBet = InputText;
                    InputText = cardViewModel.InputStakeViewModel.InputText;
                }
                
                if (!cardViewModel.InputStakeViewModel.IsFreeBetApplied && IsFreeBetApplied)
                {
                    // Here the flag is cleared first, so the restored stake is written back to the
                    // session and to every card without a free bet.
                    IsFreeBetApplied = false;
                    InputText = _inputTextBeforeFreeBet;
                }
            }
        }

        private void ReselectOutcome()
        {
            if (SelectedItem.ViewModel is FlashBetCardFrontViewModel card)
            {
                // FirstOrDefault returns null when no outcome is selected, which sends the card
                // down its deselect path.
                card.SelectOutcomeButton(card.Outcomes.FirstOrDefault(x => x.IsButtonSelected));
            }
        }

        private void SetInputTextForCards()
        {
            // Cards holding a free bet keep their stake text; all others take the page's
            // InputText, even when it is null.
            Cards?.ForEach(card =>
            {
                if (card.ViewModel is FlashBetCardFrontViewModel cardViewModel
                    && !cardViewModel.InputStakeViewModel.IsFreeBetApplied)
                {
                    cardViewModel.InputStakeViewModel.SetInputText(InputText);
                }
            });
        }
    }
}
