/*
 * Holds a promotional offer for a strapline, exposes its headline and strapline image through
 * Selectors over a local State, and passes clicks to the promotion service with the "Strapline"
 * context.
 */
using ALVITIA.Foundation.Core;
using ALVITIA.Native.Api.Promotions.Contracts;
using System;

namespace ALVITIA.Betting.EventDetails.Promotion
{
    public class PromoStraplineModel
    {
        private const string CONTEXT = "Strapline";
        private readonly PromotionalOffer _promo;
        private readonly IPromotionService _promotionService;

        public PromoStraplineModel(PromotionalOffer promo, IPromotionService promotionService)
        {
            _promo = promo ?? throw new ArgumentNullException("promo");
            _promotionService = promotionService;
            
            // This state is local to the constructor and only the two selectors capture it, while
            // OnClick passes the offer field instead.
            var promoState = new State<PromotionalOffer>(promo);
            Title = new Selector<string>(reader => reader.Read<PromotionalOffer>(promoState).PromoHeadline);
            Image = new Selector<string>(reader => reader.Read<PromotionalOffer>(promoState).NativeStraplineImage);
        }

        public Selector<string> Image { get; }

        public Selector<string> Title { get; }

        public void OnClick()
        {
            _promotionService.OnStraplineClick(_promo, CONTEXT);
        }
    }
}
