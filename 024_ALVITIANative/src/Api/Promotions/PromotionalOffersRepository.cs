using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Api.Promotions.Contracts;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Native.Api.Promotions
{
    /// <summary>
    /// Holds the latest promotional offers and filters them by the active site experience, product
    /// and promo type.
    /// </summary>
    public class PromotionalOffersRepository : IPromotionalOffersRepository
    {
        /// <summary>
        /// Used whenever no non-empty site experience has arrived yet.
        /// </summary>
        private const string defaultSiteExperience = "US-SB";

        /// <summary>
        /// Gets the current instance of the IPromotionalOffersRepository
        /// </summary>
        public static IPromotionalOffersRepository Current { get; private set; }

        /// <summary>
        /// Event to inform subscribers when the promotional offers list needs to be refreshed
        /// </summary>
        public event EventHandler RefreshPromotionalOffers;

        /// <summary>
        /// Event raised when the list of promotional offers is updated
        /// </summary>
        public event EventHandler PromotionalOffersUpdated;

        string _activeSiteExperience = "";
        List<PromotionalOffer> _allPromotionalOffers = new List<PromotionalOffer>();
        /// <summary>
        /// Static, so hidden products are shared by every instance. Entries are stored lowercased.
        /// </summary>
        private static HashSet<string> _hiddenProducts = new HashSet<string>();

        /// <summary>
        /// Constructor
        /// </summary>
        public PromotionalOffersRepository()
        {
            // The active site experience follows the SiteExperienceFullyReady message, and each
            // change raises PromotionalOffersUpdated.
            SafeMessagingCenter.Subscribe<Application, string>(this, MessagingCenterKeys.SiteExperienceFullyReady.ToString(), (sender, siteExp) => { UpdateActiveSiteExperience(siteExp); });

            // Current always points at the most recently constructed instance.
            Current = this;
        }

        /// <summary>
        /// Gets all active promotional offers
        /// </summary>
        public List<PromotionalOffer> GetActivePromotionalOffers()
        {
            List<PromotionalOffer> activePromotionalOffers = new List<PromotionalOffer>();

            var activeContextSiteExp = GetActiveSiteExperience();

            if (!_allPromotionalOffers.AnyAndNotNull())
                return activePromotionalOffers;

            // Offers that are null or have no site experience are never active.
            foreach (var promo in _allPromotionalOffers)
            {
                if (promo?.SiteExperience == null)
                    continue;

                // An offer is kept when its SiteExperience contains the active site experience.
                if (promo.SiteExperience.IndexOf(activeContextSiteExp) != -1)
                    activePromotionalOffers.Add(promo);
            }
            
            return activePromotionalOffers;
        }

        /// <summary>
        /// Get promotional offers for the specified product
        /// </summary>
        public List<PromotionalOffer> GetPromotionalOffersForProduct(string product)
        {
            List<PromotionalOffer> productOffers = new List<PromotionalOffer>();

            foreach (var promo in GetActivePromotionalOffers())
            {
                // The product match ignores case. Offers with no product name never match.
                if (!string.IsNullOrEmpty(promo.ProductName) && promo.ProductName.Equals(product, StringComparison.OrdinalIgnoreCase))
                {
                    productOffers.Add(promo);
                }
            }

            return productOffers;
        }

        /// <summary>
        /// Get promotional offers of the specified type for the specified product
        /// </summary>
        public List<PromotionalOffer> GetPromotionalOffersOfTypeForProduct(string product, string promoType)
        {
            List<PromotionalOffer> productOffers = new List<PromotionalOffer>();

            foreach (var promo in GetPromotionalOffersForProduct(product))
            {
                if (!string.IsNullOrEmpty(promo.PromoName) && promo.PromoName.Equals(promoType, StringComparison.OrdinalIgnoreCase))
                {
                    productOffers.Add(promo);
                }
            }

            return productOffers;
        }

        /// <summary>
        /// Get all products that have promos
        /// </summary>
        public List<string> GetProductsWithPromos()
        {
            // The hidden check ignores case through lowercasing, and this set ignores case too,
            // so "Casino" and "casino" are returned once.
            HashSet<string> productNamesWithPromos = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            foreach (var promo in GetActivePromotionalOffers())
            {
                if (!string.IsNullOrEmpty(promo.ProductName) && !_hiddenProducts.Contains(promo.ProductName.ToLower()))
                {
                    productNamesWithPromos.Add(promo.ProductName);
                }
            }

            return productNamesWithPromos.ToList();
        }

        /// <summary>
        /// Gets all promotion cards for the given product
        /// </summary>
        public List<string> GetPromoTypesForProduct(string product)
        {
            HashSet<string> productPromoCards = new HashSet<string>();

            foreach (var promo in GetPromotionalOffersForProduct(product))
            {
                if (!string.IsNullOrEmpty(promo.PromoName))
                {
                    // Image-card promos are counted only when ShowOnPromoPage is set.
                    if (!promo.IsOfferCardImagePromo || promo.ShowOnPromoPage)
                        productPromoCards.Add(promo.PromoName);
                }
            }

            return productPromoCards.ToList();
        }

        /// <summary>
        /// Invoke the RefreshPromotionalOffers event
        /// </summary>
        public void FetchPromotionalOffers()
        {
            RefreshPromotionalOffers?.Invoke(this, null);
        }

        /// <summary>
        /// Replaces the existing promotional offers with the provided list
        /// </summary>
        public void UpdatePromotionalOffers(List<PromotionalOffer> promotionalOffers)
        {
            // A null list keeps the current offers but still raises PromotionalOffersUpdated.
            if (promotionalOffers != null)
            {
                //filter out straplines, they are purposely not added to the PromotionalOffersRepository
                _allPromotionalOffers = promotionalOffers.Where(po => !po.IsStraplinePromotion).ToList();
            }

            PromotionalOffersUpdated?.Invoke(this, null);
        }

        /// <summary>
        /// Hides the given product from the promo carousel 
        /// </summary>
        public void HideProduct(string productName)
        {
            // A null name throws on ToLower, the exception is swallowed, and nothing is hidden.
            try
            {
                _hiddenProducts.Add(productName.ToLower());
            }
            catch
            {
                //no filtering
            }
        }

        /// <summary>
        /// Unhides the given product from the promo carousel
        /// </summary>
        public void UnhideProduct(string productName)
        {
            // A null name is ignored the same way as in HideProduct.
            try
            {
                if (_hiddenProducts.Contains(productName.ToLower()))
                    _hiddenProducts.Remove(productName.ToLower());
            }
            catch
            {
                //no filtering
            }
        }

        private void UpdateActiveSiteExperience(string activeSiteExperience)
        {
            _activeSiteExperience = activeSiteExperience;
            PromotionalOffersUpdated?.Invoke(this, null);
        }

        private string GetActiveSiteExperience()
        {
            if (string.IsNullOrEmpty(_activeSiteExperience))
            {
                return defaultSiteExperience;
            }

            return _activeSiteExperience;
        }
    }
}
