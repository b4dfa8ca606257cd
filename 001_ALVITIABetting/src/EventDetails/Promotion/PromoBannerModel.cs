/*
 * Shows one promotional offer in a banner. PromoBannerModel keeps the offer in a State, derives
 * its id, headline, expiration and opt-in state through Selectors, and passes opt-in and details
 * actions to the promotion service. On construction it subscribes to opt-in status changes for the
 * offer's id and writes each change back into the state, and Dispose removes that subscription.
 * PromoBannerViewModel reads the model's selectors, wraps its two actions in commands and turns
 * the raw expiration text into a short label.
 */
using ALVITIA.Foundation.Core;
using ALVITIA.Native.Api.Promotions.Contracts;
using System;
using ALVITIA.Native.EventPageV2;

namespace ALVITIA.Betting.EventDetails.Promotion
{
    public class PromoBannerModel : IDisposable
    {
        private const string CONTEXT = "Inline Promo";
        private readonly IPromotionService _promotionService;
        private readonly State<PromotionalOffer> _promoState;
        public PromoBannerModel(PromotionalOffer promo, IPromotionService promotionService)
        {
            _promotionService = promotionService;
            // All four selectors read from this one state, and OnOptInStatusUpdated writes to it.
            _promoState = new State<PromotionalOffer>(promo);

            PromoId = new Selector<long>(reader => reader.Read(_promoState).PromotionId);
            Title = new Selector<string>(reader => reader.Read<PromotionalOffer>(_promoState).PromoHeadline);
            Expiration = new Selector<string>(reader => reader.Read<PromotionalOffer>(_promoState).Expiration);
            OptInState = new Selector<ALVITIA.Native.EventPageV2.OptInState>(reader => reader.Read(_promoState).OptedIn ? ALVITIA.Native.EventPageV2.OptInState.OptedIn : ALVITIA.Native.EventPageV2.OptInState.Default);

            // This must follow the selector setup because it reads PromoId.Value, and the
            // subscription stays in place until Dispose.
            _promotionService.SubscribeToOptInStatusChange(PromoId.Value, OnOptInStatusUpdated);
        }

        public Selector<long> PromoId { get; }

        public Selector<string> Title { get; }

        public Selector<string> Expiration { get; }

        public Selector<ALVITIA.Native.EventPageV2.OptInState> OptInState { get; }


        public void OptIn()
        {
            _promotionService.OptIn(_promoState.Value, CONTEXT);
        }

        public void GoToDetails()
        {
            _promotionService.GoToDetails(_promoState.Value, CONTEXT);
        }

        private void OnOptInStatusUpdated(bool isOptedIn)
        {
            // The offer is changed only when the incoming flag differs from the status currently
            // derived from the state, so a repeat of the same value leaves it untouched.
            if ((this.OptInState.Value == ALVITIA.Native.EventPageV2.OptInState.OptedIn) != isOptedIn)
            {
                _promoState.Mutate(offer => offer.OptedIn = isOptedIn);
            }
        }

        public void Dispose()
        {
            // This unsubscribes by the same id that the constructor subscribed with.
            _promotionService.UnsubscribeFromOptInStatusChange(PromoId.Value);
        }
    }

    public class PromoBannerViewModel : BasePromoBannerViewModel
    {
        private readonly PromoBannerModel _promoBannerModel;

        public PromoBannerViewModel(PromoBannerModel promoBannerModel)
        {
            _promoBannerModel = promoBannerModel ?? throw new ArgumentException("_promoBannerModel");

            OptInCommand = new Xamarin.Forms.Command(promoBannerModel.OptIn);
            GoToDetailsCommand = new Xamarin.Forms.Command(promoBannerModel.GoToDetails);
        }

        public override string Title => Read(_promoBannerModel.Title);

        public override ALVITIA.Native.EventPageV2.OptInState OptInState => Read(_promoBannerModel.OptInState);

        public override string OptInTitle => Read(() => _promoBannerModel.OptInState.Value == ALVITIA.Native.EventPageV2.OptInState.OptedIn ?  "" : "");

        public override string Expiration => FormatExpirationString(Read(_promoBannerModel.Expiration));

        public override Xamarin.Forms.Command OptInCommand { get; }

        public override Xamarin.Forms.Command GoToDetailsCommand { get; }

        private string FormatExpirationString(string expiration)
        {
            // A null, empty or whitespace expiration, or text that DateTime.Parse rejects, yields
            // an empty string.
            if (!string.IsNullOrWhiteSpace(expiration))
            {
                {
                    try
                    {
                        var expirationDate = DateTime.Parse(expiration);
                        // The year is shown only when the date is more than a year ahead: a date
                        // two years from now gives "Expires MM/dd/yy", and one three months from
                        // now gives just "Expires MM/dd".
                        return expirationDate.AddYears(-1) > DateTime.Now ?
                            $"Expires {expirationDate:MM/dd/yy}" : $"Expires {expirationDate:MM/dd}";
                    }

                    catch
                    {
                    }

                }
            }

            return string.Empty;
        }
    }
}
