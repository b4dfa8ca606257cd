using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.Promotions.Contracts;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.Promotions
{
    /// <summary>
    /// One promotional offer as the promotion cards show it: the offer, its call to action
    /// (ButtonCommand opens the offer's CTA deeplink) and its terms (TermsCommand pushes them in a
    /// modal page). Each tap is reported through TrackClick with the display type and product it
    /// was shown in.
    /// </summary>
    public class PromotionViewModel : BaseViewModel, EventPage.IStraplineViewModel
    {
        /// <summary>
        /// Opens a promotion's link where the app hands it one; cards outside a promotion call it
        /// with the link they were given.
        /// </summary>
        public static EventHandler<Uri> OpenPromotionUri;

        private readonly INavigationContext _navigationContext;
        private readonly bool _isFromMarketingOffer;
        private readonly string _promotionDisplayType;
        private readonly string _productName;
        private bool _isProcessing;

        public PromotionViewModel(PromotionalOffer promotion, INavigationContext navigationContext, bool isFromMarketingOffer = false,
            string promotionDisplayType = null, string productName = null, bool hasTermsButton = true)
        {
            Promotion = promotion;
            _navigationContext = navigationContext;
            _isFromMarketingOffer = isFromMarketingOffer;
            _promotionDisplayType = promotionDisplayType;
            _productName = productName ?? promotion?.ProductName;
            HasTermsButton = hasTermsButton;
            ButtonCommand = new Command(async () => await OpenCallToActionAsync());
            TermsCommand = new Command(async () => await PushTermsModal());
        }

        public event EventHandler<(string eventName, Dictionary<string, object> props)> TrackClick;

        public PromotionalOffer Promotion { get; }

        public bool HasTermsButton { get; }

        public bool IsCasino => string.Equals(_productName, "casino", StringComparison.OrdinalIgnoreCase);

        public ICommand ButtonCommand { get; }

        public ICommand TermsCommand { get; }

        /// <summary>
        /// A wrapper that shows this promotion sets this to raise its own change notifications.
        /// </summary>
        public Action<string> NotifyParentPropertyChanged { get; set; }

        /// <summary>
        /// True while the call to action runs; a second tap meanwhile is ignored.
        /// </summary>
        public bool IsProcessing
        {
            get => _isProcessing;
            private set => SetProperty(ref _isProcessing, value);
        }

        public override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            NotifyParentPropertyChanged?.Invoke(propertyName);
        }

        public async Task PushTermsModal()
        {
            Track("PromotionTermsTapped");

            var page = new ContentPage
            {
                Title = Promotion?.PromoName,
                Content = new ScrollView
                {
                    Content = new StackLayout
                    {
                        Padding = new Thickness(16),
                        Children =
                        {
                            new Label { Text = Promotion?.PromoHeadline, FontAttributes = FontAttributes.Bold },
                            new Label { Text = Promotion?.PromoDescription },
                            new Label { Text = Promotion?.Terms }
                        }
                    }
                }
            };

            if (_navigationContext != null)
            {
                await _navigationContext.PushModalWithCloseButtonAsync(page);
            }
        }

        private async Task OpenCallToActionAsync()
        {
            var link = !string.IsNullOrEmpty(Promotion?.CtaDeepLink) ? Promotion.CtaDeepLink : Promotion?.CtaLink;
            if (IsProcessing || string.IsNullOrEmpty(link))
            {
                return;
            }

            IsProcessing = true;
            try
            {
                Track("PromotionCtaTapped");
                _navigationContext?.OpenDeeplink(link, Promotion.PromoName ?? "");
                await Task.Yield();
            }
            finally
            {
                IsProcessing = false;
            }
        }

        private void Track(string eventName)
        {
            TrackClick?.Invoke(this, (eventName, new Dictionary<string, object>
            {
                { "promotionId", Promotion?.PromotionId },
                { "promotionName", Promotion?.PromoName },
                { "promotionDisplayType", _promotionDisplayType },
                { "product", _productName },
                { "isFromMarketingOffer", _isFromMarketingOffer }
            }));
        }
    }
}
