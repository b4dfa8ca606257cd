/*
 * Defines the contract for a source of promotional offers: lookups by product and by promo type,
 * calls that push or fetch the offer list, per-product hide and unhide, and two events announcing
 * a refresh and an update.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Native.Api.Promotions.Contracts;

namespace ALVITIA.Native.Interfaces
{
    public interface IPromotionalOffersRepository
    {
        List<PromotionalOffer> GetActivePromotionalOffers();
        List<PromotionalOffer> GetPromotionalOffersForProduct(string product);
        List<PromotionalOffer> GetPromotionalOffersOfTypeForProduct(string product, string promoType);
        List<string> GetProductsWithPromos();
        List<string> GetPromoTypesForProduct(string product);
        void UpdatePromotionalOffers(List<PromotionalOffer> promotionalOffers);
        void FetchPromotionalOffers();
        void HideProduct(string productName);
        void UnhideProduct(string productName);
        event EventHandler RefreshPromotionalOffers;
        event EventHandler PromotionalOffersUpdated;
    }
}
