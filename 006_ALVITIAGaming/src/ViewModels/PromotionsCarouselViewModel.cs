/*
 * Holds the item list for an inline promotions carousel, wrapping each promotion view model in a
 * PromotionCarouselItemViewModel and sending click events through a tracker. UpdatePromotions
 * swaps the list on the main thread. It disposes the previous wrappers, detaches their click
 * handlers and resets the scroll position to the first card. The carousel height switches between
 * a near-zero value and a fixed height depending on whether items exist, and a toggling
 * HeightChanged flag signals the change.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ALVITIA.Gaming.Api.PromotionalOfferApi;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.Promotions.Contracts;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.ViewModels.EventPage;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ALVITIA.Gaming.ViewModels
{
    public class PromotionsCarouselViewModel : GamingBaseViewModel, IInlinePromotionsViewModel, IListMember, IDisposable
    {
        private IEnumerable<IInlinePromotionViewModel> _itemsSource;
        public IEnumerable<IInlinePromotionViewModel> ItemsSource
        {
            get => _itemsSource;
            private set
            {
                // The update is skipped when neither sequence has an element missing from the
                // other. Except compares as sets, so order and duplicates are ignored.
                if(_itemsSource != null && value != null && _itemsSource.Except(value).Count() == 0 && value.Except(_itemsSource).Count() == 0)
                {
                    return;
                }

                _itemsSource = value;

                if (_itemsSource == null || _itemsSource.Count() == 0)
                {
                    // An empty or null list sets the height to 0.1 rather than 0, while any item
                    // gives 60.
                    Height = 0.1;
                }
                else
                {
                    Height = 60;
                }

                OnPropertyChanged(nameof(ItemsSource));
                OnPropertyChanged(nameof(IsVisible));
            }
        }
        public bool HeightChanged { get; private set; }
        double _height;
        public double Height
        {
            get => _height;
            // HeightChanged is flipped by the callback passed to SetProperty, giving bindings a
            // boolean that alternates when the height is updated.
            private set => SetProperty(ref _height, value, nameof(Height), () =>
            {
                HeightChanged = !HeightChanged;
                OnPropertyChanged(nameof(HeightChanged));
            });
        }

        bool _isVisible;
        public bool IsVisible
        {
            get => _isVisible;
            set => SetProperty(ref _isVisible, value);
        }

        private IPromotionalOffersApiClient _promotionalOffersApiClient;
        private IGamingNavigationContext _navigationContext;

        private bool _isOnHomePage;

        /// <summary>
        /// This field is static, so every carousel shares it and it holds the tracker passed to the
        /// most recently constructed instance. TrackClick reports through it.
        /// </summary>
        static IXamarinTracker _xamarinTracker;
        
        public static PromotionsCarouselViewModel BuildFromPromotionalOffers(List<PromotionalOffer> promotionalOffers, IGamingNavigationContext navigationContext, IXamarinTracker xamarinTracker)
        {

            // A null list does not match here, because null?.Count == 0 is false. The loop is then
            // skipped and Select yields null, so the carousel is still built with no items.
            if(promotionalOffers?.Count == 0)
            {
                return new PromotionsCarouselViewModel(null, xamarinTracker);
            }

            for (var i = 0; i < promotionalOffers?.Count; i++)
            {
                // Each offer's Rank is overwritten with its zero-based list position before the
                // view models are built.
                promotionalOffers[i].Rank = i;
            }

            return new PromotionsCarouselViewModel(promotionalOffers?.Select(promo =>
            {
                var promotion = new ALVITIA.Native.ViewModels.Promotions.PromotionViewModel(promo, navigationContext, isFromMarketingOffer: false, promotionDisplayType: "Inline Promo", productName: "sportsbook");

                // This subscribes the static handler; UpdatePromotions removes it again when the
                // wrapping card is discarded.
                promotion.TrackClick += TrackClick;

                return promotion;
            }),xamarinTracker);
        }

        public static void TrackClick(object sender, (string eventName, Dictionary<string, object> props) props)
        {
            try
            {
                // Tracker failures, including a null tracker, are swallowed so a click never
                // throws from here.
                _xamarinTracker.TrackEvent(props.eventName, props.props);
            }
            catch { }
        }

        public PromotionsCarouselViewModel(IEnumerable<ALVITIA.Native.ViewModels.Promotions.PromotionViewModel> promotions, IXamarinTracker xamarinTracker, bool isOnHomePage = false)
        {
            _isOnHomePage = isOnHomePage;
            _xamarinTracker = xamarinTracker;

            UpdatePromotions(promotions);
        }

        public void UpdatePromotions(IEnumerable<ALVITIA.Native.ViewModels.Promotions.PromotionViewModel> promotions)
        {
            // Visibility changes immediately, while the item list itself changes later on the main
            // thread.
            IsVisible = promotions?.Any() ?? false;
            // The lambda reads _itemsSource when invoked, not when defined, so it disposes
            // whichever list is current at that moment.
            Action disposeOldItems = () => _itemsSource?.ForEach((item) =>
            {
                if ((item as PromotionCarouselItemViewModel)?.PromotionVM is ALVITIA.Native.ViewModels.Promotions.PromotionViewModel promotion)
                {
                    promotion.TrackClick -= TrackClick;
                }

                (item as PromotionCarouselItemViewModel)?.Dispose();
            });
            
            if(promotions == null)
            {
                disposeOldItems();
                ItemsSource = null;
                return;
            }
            // This is a lazy projection; the wrappers are created when the ObservableCollection
            // copies it on the main thread.
            IEnumerable<PromotionCarouselItemViewModel> promoItems = promotions.Select(promo => new PromotionCarouselItemViewModel(promo, _isOnHomePage));
            Device.BeginInvokeOnMainThread(() =>
            {
                disposeOldItems();
                ItemsSource = new ObservableCollection<PromotionCarouselItemViewModel>(promoItems);
                // Position has no change notification of its own, so one is raised explicitly
                // after resetting to the first card.
                if (Position != 0)
                {
                    Position = 0;
                    OnPropertyChanged(nameof(Position));
                }
            });
        }

        public int Position { get; set; }

        public void Dispose()
        {
            
        }

        public double ListMemberHeight => 80;
        public string SearchableString { get; set; }
        public bool IsAddedViaUpdate { get; set; }
    }
}
