using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.Promotions;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.Promotions
{
    /// <summary>
    /// The promotions page (PromotionsView): the products that have promotions, the promo types of
    /// the selected product, and the promotions of the selected product and type, all read from the
    /// promotional offers repository and rebuilt whenever its offers change. The product named by
    /// the page's CMS name is selected first where it has promotions. Each card's taps are passed
    /// on through TrackClick.
    /// </summary>
    public class PromotionsPageViewModel : BaseViewModel
    {
        private readonly IPromotionalOffersRepository _repository;
        private readonly INavigationContext _navigationContext;
        private readonly string _cmsApiUrl;
        private string _product;
        private string _promoType;

        public PromotionsPageViewModel(string cmsApiUrl, INavigationContext navigationContext, bool isTwoButtonPromotionEnabled, bool showImageCards)
        {
            _cmsApiUrl = cmsApiUrl;
            _navigationContext = navigationContext;
            IsTwoButtonPromotionEnabled = isTwoButtonPromotionEnabled;
            ShowImageCards = showImageCards;
            _repository = PromotionalOffersRepository.Current;
            if (_repository != null)
            {
                _repository.PromotionalOffersUpdated += (sender, e) => Device.BeginInvokeOnMainThread(Reload);
                Reload();
                _repository.FetchPromotionalOffers();
            }
        }

        public event EventHandler<(string eventName, Dictionary<string, object> props)> TrackClick;

        public bool IsTwoButtonPromotionEnabled { get; }

        public bool ShowImageCards { get; }

        public List<string> Products { get; private set; } = new List<string>();

        public List<string> PromoTypes { get; private set; } = new List<string>();

        public string SelectedProduct => _product;

        public string SelectedPromoType => _promoType;

        public ObservableCollection<PromotionViewModel> Promotions { get; } = new ObservableCollection<PromotionViewModel>();

        public bool IsEmpty => Promotions.Count == 0;

        /// <summary>
        /// Selects a product; its promo types are listed again and, unless keepPromoType is set and
        /// the product has the type already selected, the first of them is selected.
        /// </summary>
        public void SetProduct(string product, bool keepPromoType)
        {
            _product = product;
            PromoTypes = _repository?.GetPromoTypesForProduct(product) ?? new List<string>();
            if (!keepPromoType || !PromoTypes.Contains(_promoType))
            {
                _promoType = PromoTypes.FirstOrDefault();
            }
            OnPropertyChanged(nameof(PromoTypes));
            OnPropertyChanged(nameof(SelectedProduct));
            UpdatePromotions();
        }

        public void SetPromoType(string promoType)
        {
            _promoType = promoType;
            OnPropertyChanged(nameof(SelectedPromoType));
            UpdatePromotions();
        }

        private void Reload()
        {
            Products = _repository.GetProductsWithPromos();
            OnPropertyChanged(nameof(Products));
            var product = Products.FirstOrDefault(p => p == _product)
                ?? Products.FirstOrDefault(p => string.Equals(p, _cmsApiUrl, StringComparison.OrdinalIgnoreCase))
                ?? Products.FirstOrDefault();
            SetProduct(product, true);
        }

        private void UpdatePromotions()
        {
            foreach (var promotion in Promotions)
            {
                promotion.TrackClick -= OnTrackClick;
            }
            Promotions.Clear();

            if (_product != null && _repository != null)
            {
                var offers = _promoType == null
                    ? _repository.GetPromotionalOffersForProduct(_product)
                    : _repository.GetPromotionalOffersOfTypeForProduct(_product, _promoType);
                foreach (var offer in offers.Where(o => !o.IsOfferCardImagePromo || (ShowImageCards && o.ShowOnPromoPage)))
                {
                    var promotion = new PromotionViewModel(offer, _navigationContext, false, "PromotionsPage", _product, IsTwoButtonPromotionEnabled);
                    promotion.TrackClick += OnTrackClick;
                    Promotions.Add(promotion);
                }
            }
            OnPropertyChanged(nameof(IsEmpty));
        }

        private void OnTrackClick(object sender, (string eventName, Dictionary<string, object> props) e) => TrackClick?.Invoke(this, e);
    }
}
