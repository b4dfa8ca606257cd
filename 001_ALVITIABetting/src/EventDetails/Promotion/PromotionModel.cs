/*
 * Fetches a strapline promo for a zone and/or promo banners for an event from the promotion
 * service, once, at construction. It exposes them as State values with Selector<bool> visibility
 * flags. Each public constructor chooses which parts to set up, and any part left out keeps its
 * State and Selector null.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.Api.Promotions.Contracts;
using ALVITIA.Native.Misc;

namespace ALVITIA.Betting.EventDetails.Promotion
{
    public class PromotionModel
    {
        private StraplineZoneEnum _straplineZone;
        private string _eventId;
        private readonly IPromotionService _promotionService;

        public State<PromoStraplineModel> Strapline { get; private set; }

        public State<IList<PromoBannerModel>> Banners { get; private set; }

        /// <summary>
        /// Only stores the service. Every public constructor chains here first, so the setup
        /// methods can call it.
        /// </summary>
        private PromotionModel(IPromotionService promotionService)
        {
            _promotionService = promotionService;
        }

        public PromotionModel(IPromotionService promotionService, StraplineZoneEnum straplineZone, string eventId) :this(promotionService)
        {
            SetupStrapline(straplineZone);
            SetupBanners(eventId);
        }

        public PromotionModel(IPromotionService promotionService, StraplineZoneEnum straplineZone) : this(promotionService)
        {
            SetupStrapline(straplineZone);
        }

        public PromotionModel(IPromotionService promotionService, string eventId) : this(promotionService)
        {
            SetupBanners(eventId);
        }

        public Selector<bool> IsStraplineVisible { get; set; }

        public Selector<bool> IsBannersVisible { get; set; }

        private void SetupStrapline(StraplineZoneEnum straplineZone)
        {
            _straplineZone = straplineZone;

            var straplineModel = null as PromoStraplineModel;

            // A null promo leaves Strapline holding null, which keeps the strapline hidden.
            var promoStrapline = _promotionService.GetStraplinePromo(_straplineZone);

            if (promoStrapline != null)
            {
                straplineModel = new PromoStraplineModel(promoStrapline, _promotionService);
            }

            Strapline = new State<PromoStraplineModel>(straplineModel, nameof(SetupStrapline));

            // Visible only when there is a strapline and the zone's feature flag is on. The flag
            // is checked each time the selector runs, while the promo was fetched once.
            IsStraplineVisible = new Selector<bool>(r => r.Read(Strapline) != null && _promotionService.IsStraplineFeatureEnabled(_straplineZone));
        }

        private void SetupBanners(string eventId)
        {
            _eventId = eventId;

            var promos = _promotionService.GetPromosFromEventId(eventId);

            // A null promo list stays null rather than becoming an empty list.
            var bannerModels = promos?.Select(promo => new PromoBannerModel(promo, _promotionService)).ToList();

            Banners = new State<IList<PromoBannerModel>>(bannerModels, nameof(SetupBanners));

            // Needs at least one banner, so both a null list and an empty list give false.
            IsBannersVisible = new Selector<bool>(r =>  r.Read(Banners) != null && Banners.Value?.Any() == true);
        }
    }
}
