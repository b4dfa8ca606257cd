/*
 * Backs the promotion widgets on event details: straplines, promotions for an event, opt-in,
 * detail navigation and opt-in status notifications. OptIn and GoToDetails start background tasks
 * that attempt a login first, and continue only if it succeeds. A successful login then leads to
 * click tracking and a redirect chosen from the promotion's links. On the opt-in path, the
 * repository opt-in is started without waiting, and the redirect follows straight after. Status
 * changes come in through the messaging center under a key built from the promotion id, and are
 * passed to the caller on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.EventDetails.Promotion;
using ALVITIA.Gaming.Repositories;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Api.Promotions.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels.Promotions;
using ALVITIA.Native.Views.Promotions;
using PromotionViewModel = ALVITIA.Native.ViewModels.Promotions.PromotionViewModel;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Builders.EventDetailsConnector
{
    class PromotionService : IPromotionService
    {
        private readonly IPromotionsStateRepository _promotionsStateRepository;
        private readonly INavigationContext _navigationContext;
        private readonly IUserSessionModule _userSessionModule;
        private readonly IXamarinTracker _xamarinTracker;

        public PromotionService(IPromotionsStateRepository promotionsStateRepository, INavigationContext navigationContext,
            IUserSessionModule userSessionModule, IXamarinTracker xamarinTracker)
        {
            _promotionsStateRepository = promotionsStateRepository;
            _navigationContext = navigationContext;
            _userSessionModule = userSessionModule;
            _xamarinTracker = xamarinTracker;
        }

        public bool IsStraplineFeatureEnabled(StraplineZoneEnum straplineZone)
        {
            return FeatureManager.IsStraplinePromotionEnabled(straplineZone);
        }

        /// <summary>
        /// Returns the first strapline for the zone, or null when the zone has none.
        /// </summary>
        public PromotionalOffer GetStraplinePromo(StraplineZoneEnum straplineZone)
        {
            return _promotionsStateRepository.GetStraplinesForZone(straplineZone).FirstOrDefault();
        }

        public IList<PromotionalOffer> GetPromosFromEventId(string eventId)
        {
            return _promotionsStateRepository.GetPromotionsForEvent(eventId);
        }

        /// <summary>
        /// The context is written onto the promotion before branching, so the tracking and redirect
        /// steps below see it. Promotions that cannot be opted into fall through to the details
        /// flow.
        /// </summary>
        public void OptIn(PromotionalOffer promo, string promoContext)
        {
            promo.PromotionContext = promoContext;
            
            if (promo.CanOptIn)
            {
                // The task is discarded, so the caller returns at once. If the login attempt
                // fails, nothing is tracked or opened.
                _ = Task.Run(async () =>
                {
                    if (await IsLoggedIn())
                    {
                        TrackCTAClick(promo, true, promoContext);
                        DoOptIn(promo);
                    }
                }).ConfigureAwait(false);
            }
            else
            {
                GoToDetails(promo, promoContext);
            }
        }

        public void GoToDetails(PromotionalOffer promo, string promoContext)
        {
            _ = Task.Run(async () =>
            {
                if (await IsLoggedIn())
                {
                    TrackCTAClick(promo, false, promoContext);
                    RedirectUser(promo, false);
                }
            }).ConfigureAwait(false);
        }

        public void OnStraplineClick(PromotionalOffer promo, string promoContext)
        {
            // Unlike GoToDetails, this path runs synchronously and does not require a login.
            TrackCTAClick(promo, false, promoContext);
            RedirectUser(promo, false);
        }

        public void SubscribeToOptInStatusChange(long promoId, Action<bool> onOptInStatusChangedAction)
        {
            // The key joins the opted-in message key with the promotion id, so each promotion has
            // its own message. The callback is posted to the main thread because it is expected to
            // update UI.
            SafeMessagingCenter.Subscribe<Application, bool>(this, DKGamingMessagingCenterKeys.PromoOptedInUpdated + promoId.ToString(),
                (sender, isOptedIn) =>
                {
                    Device.InvokeOnMainThreadAsync(() => onOptInStatusChangedAction(isOptedIn));
                });
        }

        public void UnsubscribeFromOptInStatusChange(long promoId)
        {
            SafeMessagingCenter.Unsubscribe<Application, bool>(this, DKGamingMessagingCenterKeys.PromoOptedInUpdated + promoId.ToString());
        }

        private void DoOptIn(PromotionalOffer promo)
        {
            // The repository opt-in is not awaited: the redirect below runs before it completes.
            // Its failures are only written to the console.
            Task.Run(async () =>
            {
                try
                {
                    await _promotionsStateRepository.OptInPromo(promo);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }).ConfigureAwait(false);
            
            // The new opt-in flow flag decides whether the opt-in destination links are used
            // instead of the CTA links.
            RedirectUser(promo, FeatureManager.IsNewOptInFlowEnabled());
        }
        
        private async Task<bool> IsLoggedIn()
        {
            return await _userSessionModule.AttemptLogin(Application.Current as App, "ViewPromotionFlow");
        }
        
        /// <summary>
        /// Failures while building or sending the event are swallowed, so tracking never interrupts
        /// the promotion flow. Null promotion fields are recorded as null values.
        /// </summary>
        private void TrackCTAClick(PromotionalOffer promo, bool optIn, string promoContext)
        {
            try
            {
                var trackData = new Dictionary<string, object>
                {
                    ["Target"] = "PromoCta",
                    ["Value"] = promo?.CtaText,
                    ["PromoName"] = promo?.PromoHeadline,
                    ["PromoCategory"] = promo?.PromoName,
                    ["OptIn"] = optIn,
                    ["OptedIn"] = promo?.OptedIn,
                    ["Origin"] = "PromotionView",
                    ["Page"] = _navigationContext.GetCurrentPageType(),
                    ["PromotionId"] = promo?.PromotionId,
                    ["PromotionContext"] = promoContext
                };
                _xamarinTracker.TrackEvent("click", trackData);
            } catch {}
        }

        /// <summary>
        /// As async void, callers cannot await this method and continue as soon as it reaches its
        /// first await.
        /// </summary>
        private async void RedirectUser(PromotionalOffer promo, bool isOptIn)
        {
            // If the promotion terms page is the top modal, it is closed first so the destination
            // opens over the page beneath it.
            if (_navigationContext.ModalStack.LastOrDefault() is NavigationPage navigationPage &&
                navigationPage.CurrentPage.GetType().Name == nameof(PromotionTermsPage))
            {
                await _navigationContext.PopModalAsync();
            }

            string destination = null;
            
            // Opt-in redirects prefer Deeplink over DestinationUrl, and other redirects prefer
            // CtaDeepLink over CtaLink. An empty string counts as missing.
            if (isOptIn)
            {
                if (!string.IsNullOrEmpty(promo.Deeplink))
                {
                    destination = promo.Deeplink;
                }
                else if (!string.IsNullOrEmpty(promo.DestinationUrl))
                {
                    destination = promo.DestinationUrl;
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(promo.CtaDeepLink))
                {
                    destination = promo.CtaDeepLink;
                }
                else if (!string.IsNullOrEmpty(promo.CtaLink))
                {
                    destination = promo.CtaLink;
                }
            }
            
            // With no usable link the method stops here, even though any terms modal has already
            // been closed.
            if (destination == null) return;

            try
            {
                // A destination that is not a valid absolute URI makes the Uri constructor throw,
                // and the catch swallows that. Nothing opens when no handler is attached to
                // OpenPromotionUri.
                PromotionViewModel.OpenPromotionUri?.Invoke(this, new Uri(destination));    
            } catch {}
        }
    }
}
