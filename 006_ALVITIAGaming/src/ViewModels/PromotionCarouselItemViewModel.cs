/*
 * Wraps a shared promotion view model as one carousel card and passes its text, state and commands
 * straight through. It picks the card, icon and text colours by whether the card sits on the home
 * page. The wrapped model's change notifications are routed into this object so card bindings
 * update, and when light mode is enabled a ColorChange message re-raises the colour properties.
 * Dispose removes the message subscription and the routing.
 */
using System;
using System.Windows.Input;
using ALVITIA.Ident.Native.Authentication.ViewModels;
using ALVITIA.Inf.Native.Utilities;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.ViewModels.EventPage;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class PromotionCarouselItemViewModel : ALVITIA.Ident.Native.Authentication.ViewModels.BaseViewModel, IDisposable, IInlinePromotionViewModel
    {
        /// <summary>
        /// These tracking values read through PromotionVM.Promotion and are null when that
        /// promotion is null.
        /// </summary>
        [TrackProperty("PromotionId")]
        public long? PromotionId => PromotionVM.Promotion?.PromotionId;
        [TrackProperty("Rank")]
        public long? Rank => PromotionVM.Promotion?.Rank;
        [TrackProperty("EventGroupId")]
        public string EventGroupId => PromotionVM.Promotion?.EventGroupId;

        public PromotionCarouselItemViewModel(ALVITIA.Native.ViewModels.Promotions.PromotionViewModel promoVm, bool isOnHomePage)
        {
            // Called with this as the message argument, which SwitchColorMode ignores.
            SwitchColorMode(this);
            if (FeatureManager.IsLightModeEnabled())
            {
                ALVITIA.Inf.Native.Utilities.SafeMessagingCenter.Subscribe<object>(this, "ColorChange", SwitchColorMode);
            }
            // Any property name the wrapped model reports is re-raised under the same name here,
            // so pass-through members such as IsOptedIn or IsLoading refresh when the names match.
            promoVm.NotifyParentPropertyChanged = new Action<string>(OnPropertyChanged);
            PromotionVM = promoVm;
            _isOnHomePage = isOnHomePage;
        }

        public ALVITIA.Native.ViewModels.Promotions.PromotionViewModel PromotionVM { get; private set; }

        private bool _isOnHomePage;
        /// <summary>
        /// Colours are looked up in application resources on every read, so a theme change shows
        /// only once the property is re-raised. A missing resource key throws from the indexer.
        /// </summary>
        public Color CardBackgroundColor
        {
            get
            {
                if (_isOnHomePage)
                {
                    return (Color)Application.Current.Resources["HOME_PROMO_CAROUSEL_ITEM_BG"];
                }
                return (Color)Application.Current.Resources["PROMO_CAROUSEL_ITEM_BG"];
            }
        }

        public Color IconColor
        {
            get
            {
                if (_isOnHomePage)
                {
                    return (Color)Application.Current.Resources["PROMO_ACCENT"];
                }
                return (Color)Application.Current.Resources["PROMO_ACCENT_ON_DARK"];
            }
        }

        public Color TextColor
        {
            get
            {
                if (_isOnHomePage)
                {
                    return (Color)Application.Current.Resources["NEW_OFFER_CARD_PRIMARY_TEXT"];
                }
                // Off the home page the text stays fixed white whatever the colour mode.
                return Color.White;
            }
        }


        public string Description => PromotionVM.Promotion.PromoSubHeadline;
        public ICommand OptInCommand => PromotionVM.ButtonCommand;
        public ICommand GoToDetailsCommand => PromotionVM.TermsCommand;
        public bool IsOptedIn => PromotionVM.Promotion.OptedIn;
        public bool IsLoading => PromotionVM.IsProcessing;
        public string OptInTitle => PromotionVM.Promotion.CtaText;

        public void Dispose()
        {
            ALVITIA.Inf.Native.Utilities.SafeMessagingCenter.Unsubscribe<object>(this, "ColorChange");
            // The callback is cleared only if it still targets this instance's OnPropertyChanged.
            // Delegate equality compares target and method, so a handler set by another wrapper of
            // the same promotion is left in place.
            if (PromotionVM != null && Equals(PromotionVM.NotifyParentPropertyChanged, new Action<string>(OnPropertyChanged)))
            {
                PromotionVM.NotifyParentPropertyChanged = null;
            }
            PromotionVM = null;
        }

        /// <summary>
        /// Re-raises the colour properties so bindings pick up the new mode.
        /// </summary>
        void SwitchColorMode(object obj)
        {
            OnPropertyChanged(nameof(CardBackgroundColor));
            OnPropertyChanged(nameof(TextColor));
            OnPropertyChanged(nameof(IconColor));
        }
    }
}
