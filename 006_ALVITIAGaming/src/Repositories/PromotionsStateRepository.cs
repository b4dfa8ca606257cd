using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.PromotionalOfferApi;
using ALVITIA.Native.Api.Promotions.Contracts;
using ALVITIA.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Repositories
{
    /// <summary>
    /// Holds the promotions the promotional offers client last fetched and the ids the user has
    /// opted into. Lookups by display group, event group, event and strapline zone come back in
    /// sort order; an opt-in goes through the opt-in client and the ids it returns mark the
    /// promotions opted in.
    /// </summary>
    public class PromotionsStateRepository : IPromotionsStateRepository
    {
        private readonly IOptInApiClient _optInApiClient;
        private readonly object _lock = new object();
        private List<PromotionalOffer> _promotions = new List<PromotionalOffer>();
        private HashSet<long> _optedInIds = new HashSet<long>();

        public PromotionsStateRepository(IOptInApiClient optInApiClient)
        {
            _optInApiClient = optInApiClient;
        }

        public bool IsLoaded { get; private set; }

        public event EventHandler Updated;
        public event EventHandler<UserPromotionDetailsResponse> PromotionsResponseUpdated;
        public event EventHandler<HashSet<long>> OptedInUpdated;

        public void SetUpWithPromotions(List<PromotionalOffer> promotions)
        {
            lock (_lock)
            {
                _promotions = (promotions ?? new List<PromotionalOffer>()).OrderBy(p => p.SortOrder).ToList();
                _optedInIds = new HashSet<long>(_promotions.Where(p => p.OptedIn).Select(p => p.PromotionId));
                IsLoaded = true;
            }

            Updated?.Invoke(this, EventArgs.Empty);
            OptedInUpdated?.Invoke(this, new HashSet<long>(_optedInIds));
        }

        public void OnUpdatedPromotions(UserPromotionDetailsResponse promotionsResponse)
        {
            PromotionsResponseUpdated?.Invoke(this, promotionsResponse);
        }

        public List<PromotionalOffer> GetPromotionsForDisplayGroup(string displayGroupId) =>
            Where(p => !string.IsNullOrEmpty(displayGroupId) && p.DisplayGroupId == displayGroupId);

        public List<PromotionalOffer> GetPromotionsForEventGroup(string eventGroupId) =>
            Where(p => !string.IsNullOrEmpty(eventGroupId) && p.EventGroupId == eventGroupId);

        public List<PromotionalOffer> GetPromotionsForEvent(string eventId) =>
            Where(p => !string.IsNullOrEmpty(eventId) && p.EventId == eventId);

        public List<PromotionalOffer> GetStraplinesForZone(StraplineZoneEnum straplineZone) =>
            Where(p => p.IsStraplinePromotion
                && string.Equals(p.NativeStraplineZone, straplineZone.ToString(), StringComparison.OrdinalIgnoreCase));

        public bool EventGroupHasPromotions(string eventGroupId) => GetPromotionsForEventGroup(eventGroupId).Count > 0;

        public PromotionalOffer GetPromotionById(long promotionId) =>
            Where(p => p.PromotionId == promotionId).FirstOrDefault();

        /// <summary>
        /// On success the ids the server answers with replace the opted-in set (the promotion
        /// itself counts when the answer holds none), and each promotion whose state changed is
        /// told on its own message channel.
        /// </summary>
        public async Task OptInPromo(PromotionalOffer promo)
        {
            var (isSuccessful, optedInIds) = await _optInApiClient.OptInToPromotion(promo.PromotionId);
            if (!isSuccessful)
            {
                return;
            }

            HashSet<long> ids;
            List<PromotionalOffer> changed;
            lock (_lock)
            {
                ids = optedInIds != null ? new HashSet<long>(optedInIds) : new HashSet<long>(_optedInIds);
                ids.Add(promo.PromotionId);
                _optedInIds = ids;
                changed = _promotions.Where(p => p.OptedIn != ids.Contains(p.PromotionId)).ToList();
                changed.ForEach(p => p.OptedIn = ids.Contains(p.PromotionId));
            }
            promo.OptedIn = true;
            if (!changed.Contains(promo))
            {
                changed.Add(promo);
            }

            OptedInUpdated?.Invoke(this, new HashSet<long>(ids));
            foreach (var p in changed.Where(_ => Application.Current != null))
            {
                SafeMessagingCenter.Send<Application, bool>(Application.Current,
                    DKGamingMessagingCenterKeys.PromoOptedInUpdated + p.PromotionId.ToString(), p.OptedIn);
            }
        }

        private List<PromotionalOffer> Where(Func<PromotionalOffer, bool> predicate)
        {
            lock (_lock)
            {
                return _promotions.Where(predicate).ToList();
            }
        }
    }
}
