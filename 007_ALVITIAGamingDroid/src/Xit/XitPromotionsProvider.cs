/*
 * Bridges the app's promotions state to the native sportsbook. It listens to the state repository
 * for new promotion responses and opted-in id sets, converts them into the native contract types,
 * and pushes them to callbacks the native side registered. Each registration returns an
 * unsubscribe function that removes that callback from its list. Opening a link, showing terms and
 * opting in are handled by building a view model for the offer and running its command. The latest
 * converted response is kept in Promotions, and the opted-in set is replayed to new subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Mirilor.Xit.Gaming.Core.Networking.Api.Contract.Promotion;
using Com.Mirilor.Xit.Gaming.Sportsbook.Init;
using Com.Mirilor.Xit.Gaming.Sportsbook.Networking.Api.Contract.Promotions;
using ALVITIA.Gaming.Api.PromotionalOfferApi;
using ALVITIA.Gaming.Repositories;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.Promotions.Contracts;
using ALVITIA.Native.ViewModels.Promotions;
using Java.Lang;
using Java.Sql;
using Java.Util;
using Kotlin.Jvm.Functions;

namespace ALVITIA.Gaming.Droid.Xit
{
    public class XitPromotionsProvider : Java.Lang.Object, IPromotionsProvider
    {
        private readonly IPromotionsStateRepository _promotionsStateRepository;
        private readonly INavigationContext _navigationContext;

        /// <summary>
        /// Callbacks here receive a converted UserPromotionsDetailsResponse on every promotions
        /// update; the list can hold the same callback twice, since Add does not check.
        /// </summary>
        private List<IFunction1> _promotionsUpdatedCallbacks;
        /// <summary>
        /// Callbacks here receive a Java HashSet of opted-in ids each time the set changes.
        /// </summary>
        private List<IFunction1> _optedInCallbacks;
        /// <summary>
        /// Starts empty rather than null, so a subscriber registering before any update is told
        /// that nothing is opted in.
        /// </summary>
        private HashSet<long> _optedInPromotionIds = new HashSet<long>();

        /// <summary>
        /// Replaced only after a whole response converts; a failed conversion leaves the earlier
        /// value in place.
        /// </summary>
        public UserPromotionsDetailsResponse Promotions { get; private set; }

        /// <summary>
        /// Both lists are created before the repository handlers are attached, so an event raised
        /// right after attaching finds them ready.
        /// </summary>
        public XitPromotionsProvider(
            IPromotionsStateRepository promotionsStateRepository,
            INavigationContext navigationContext)
        {
            _navigationContext = navigationContext;
            _promotionsUpdatedCallbacks = new List<IFunction1>();
            _optedInCallbacks = new List<IFunction1>();

            _promotionsStateRepository = promotionsStateRepository;
            // Handlers are attached in the constructor, so updates raised from then on reach this
            // provider's callbacks.
            _promotionsStateRepository.PromotionsResponseUpdated += PromotionsStateRepositoryOnPromotionsResponseUpdated;
            _promotionsStateRepository.OptedInUpdated += PromotionsStateRepositoryOnOptedInUpdated;
        }

        private void PromotionsStateRepositoryOnOptedInUpdated(object sender, HashSet<long> optedInPromotionIds)
        {
            // A null set is ignored, leaving the stored ids and the callbacks untouched.
            if (optedInPromotionIds == null)
            {
                return;
            }

            // The repository's set itself is stored, not a copy.
            _optedInPromotionIds = optedInPromotionIds;

            // Callbacks run on whatever thread raised OptedInUpdated.
            _optedInCallbacks.ForEach(callback =>
            {
                // Each callback gets its own Java HashSet built from the ids, so a native callback
                // works on a separate object from the stored C# set and from other callbacks'
                // sets.
                callback?.Invoke(new Java.Util.HashSet(optedInPromotionIds.ToList()));
            });
        }

        private void PromotionsStateRepositoryOnPromotionsResponseUpdated(
            object sender,
            UserPromotionDetailsResponse response)
        {
            // Conversion and callback failures are caught below; this read comes before the try.
            List<UserPromotionDetails> userPromotions = response.userPromotionDetails;

            try
            {
                // Every user promotion is copied field by field into the native contract types:
                // null strings become empty strings, a missing ImageCardHasTerms becomes false,
                // and missing crowd-sourced details give empty strings, false, zero counters and a
                // zero live time.
                Promotions = new UserPromotionsDetailsResponse(
                    userPromotionDetails: userPromotions.Select(
                        userPromotion =>
                        {
                            PromotionV2 promotion = 
                                userPromotion.Promotion;
                            bool isOptedIn = 
                                userPromotion.IsOptedIn;
                            long promotionId = 
                                promotion.PromotionId;
                            bool isArchived = 
                                promotion.IsArchived;
                            int sortOrder = 
                                promotion.SortOrder;
                            bool showInCarousel = 
                                promotion.ShowInCarousel;
                            bool isFeatured = 
                                promotion.IsFeatured;
                            string eventId = 
                                promotion.EventId ?? "";
                            string eventGroupId = 
                                promotion.EventGroupId ?? "";
                            string displayGroupId = 
                                promotion.DisplayGroupId ?? "";
                            // StartDate and ExpirationDate are passed as their ToString text
                            // rather than as dates.
                            string startDate = 
                                promotion.StartDate.ToString() ?? "";
                            string destinationUrl = 
                                promotion.DestinationUrl ?? "";
                            string deeplink = 
                                promotion.Deeplink ?? "";
                            string promotionImage = 
                                promotion.PromotionImage ?? "";
                            string promotionHeadline = 
                                promotion.PromotionHeadline ?? "";
                            string promotionDescription = 
                                promotion.PromotionDescription ?? "";
                            string promotionSubHeadline = 
                                promotion.PromotionSubHeadline ?? "";
                            string claimableCtaText = 
                                promotion.ClaimableCtaText ?? "";
                            string ctaText = 
                                promotion.CtaText ?? "";
                            string ctaLink = 
                                promotion.CtaLink ?? "";
                            string ctaDeepLink = 
                                promotion.CtaDeepLink ?? "";
                            string backgroundImage = 
                                promotion.BackgroundImage ?? "";
                            string promotionTermsModalImage = 
                                promotion.PromotionTermsModalImage ?? "";
                            string terms = 
                                promotion.Terms ?? "";
                            string expirationDate = 
                                promotion.ExpirationDate.ToString() ?? "";
                            // SiteExperience is passed through as it is, with no default.
                            List<string> siteExperience = 
                                promotion.SiteExperience;
                            string productName = 
                                promotion.ProductName ?? "";
                            bool optIn = 
                                promotion.OptIn;
                            string promotionTypeName = 
                                promotion.PromotionTypeName ?? "";
                            string promotionOfferCardImage = 
                                promotion.PromotionOfferCardImage ?? "";
                            bool isOfferCardImagePromotion = 
                                promotion.IsOfferCardImagePromotion;
                            bool shouldImageCardAutoRefresh = 
                                promotion.ShouldImageCardAutoRefresh;
                            bool isStraplinePromotion = 
                                promotion.IsStraplinePromotion;
                            string nativeStraplineZone = 
                                promotion.NativeStraplineZone ?? "";
                            string nativeStraplineImage = 
                                promotion.NativeStraplineImage ?? "";
                            string gradientColorBegin = 
                                promotion.GradientColorBegin ?? "";
                            string gradientColorEnd = 
                                promotion.GradientColorEnd ?? "";
                            // The native constructor receives Java Boolean and Integer objects
                            // here, so each nullable value is resolved to a default first and then
                            // boxed.
                            Java.Lang.Boolean imageCardHasTerms = 
                                Java.Lang.Boolean.ValueOf(
                                    promotion.ImageCardHasTerms ?? false);
                            bool showOnPromoPage = 
                                promotion.ShowOnPromoPage;
                            // When CrowdSourcedDetails is null, each of these reads short-circuits
                            // to null and the fallback after ?? applies.
                            string value = 
                                promotion.CrowdSourcedDetails?.CurrentValue ?? "";
                            string nextValue = 
                                promotion.CrowdSourcedDetails?.NextValue ?? "";
                            string startingValue = 
                                promotion.CrowdSourcedDetails?.StartingValue ?? "";
                            // A missing counter becomes Integer 0, the same as a real zero count.
                            Integer currentCounter = 
                                Integer.ValueOf(
                                    promotion.CrowdSourcedDetails?.CurrentCounter 
                                        ?? 0);
                            Integer nextCounter = 
                                Integer.ValueOf(
                                    promotion.CrowdSourcedDetails?.NextCounter 
                                        ?? 0);
                            Integer totalCounter = 
                                Integer.ValueOf(
                                    promotion.CrowdSourcedDetails?.TotalCounter 
                                        ?? 0);
                            // For the live time below, a LiveTime whose universal time is one
                            // second after the Unix epoch gives 10,000,000 ticks; divided by
                            // 10,000 ticks per millisecond, that is a date of 1000 ms.
                            string state = 
                                promotion.CrowdSourcedDetails?.State ?? "";
                            // Missing details give a date built from 0. Where a value is present,
                            // the local time (as the app's card reads it) is converted to
                            // milliseconds since the Unix epoch.
                            Java.Sql.Date liveTime =
                                new Java.Sql.Date(
                                    (promotion.CrowdSourcedDetails?.LiveTime.ToUniversalTime().Ticks 
                                        - DateTime.UnixEpoch.Ticks) / TimeSpan.TicksPerMillisecond
                                        ?? 0);
                            bool showButton = 
                                promotion.CrowdSourcedDetails?.ShowButton ?? false;
                            string shareText = 
                                promotion.CrowdSourcedDetails?.ShareText ?? "";
                            string shareLink = 
                                promotion.CrowdSourcedDetails?.ShareLink ?? "";
                            
                            // userPromotionStatusId is read from the user promotion, not from the
                            // promotion itself.
                            return new UserPromotionsDetails(
                                isOptedIn,
                                new Com.Mirilor.Xit.Gaming.Core.Networking.Api.Contract.Promotion.Promotion(
                                    promotionId: promotionId,
                                    isArchived: isArchived,
                                    sortOrder: sortOrder,
                                    showInCarousel: showInCarousel,
                                    isFeatured: isFeatured,
                                    eventId: eventId,
                                    eventGroupId: eventGroupId,
                                    displayGroupId: displayGroupId,
                                    startDate: startDate,
                                    destinationUrl: destinationUrl,
                                    deeplink: deeplink,
                                    promotionImage: promotionImage,
                                    promotionHeadline: promotionHeadline,
                                    promotionDescription: promotionDescription,
                                    promotionSubHeadline: promotionSubHeadline,
                                    claimableCtaText: claimableCtaText,
                                    ctaText: ctaText,
                                    ctaLink: ctaLink,
                                    ctaDeepLink: ctaDeepLink,
                                    backgroundImage: backgroundImage,
                                    promotionTermsModalImage: promotionTermsModalImage,
                                    terms: terms,
                                    expirationDate: expirationDate,
                                    siteExperience: siteExperience,
                                    productName: productName,
                                    optIn: optIn,
                                    promotionTypeName: promotionTypeName,
                                    promotionOfferCardImage: promotionOfferCardImage,
                                    isOfferCardImagePromotion: isOfferCardImagePromotion,
                                    shouldImageCardAutoRefresh: shouldImageCardAutoRefresh,
                                    isStraplinePromotion: isStraplinePromotion,
                                    nativeStraplineZone: nativeStraplineZone,
                                    nativeStraplineImage: nativeStraplineImage,
                                    gradientColorBegin: gradientColorBegin,
                                    gradientColorEnd: gradientColorEnd,
                                    imageCardHasTerms: imageCardHasTerms,
                                    showOnPromoPage: showOnPromoPage,
                                    crowdSourcedDetails: new Com.Mirilor.Xit.Gaming.Core.Networking.Api.Contract.Promotion.CrowdSourcedPromotionDetails(
                                        value: value,
                                        nextValue: nextValue,
                                        startingValue: startingValue,
                                        currentCounter: currentCounter,
                                        nextCounter: nextCounter,
                                        totalCounter: totalCounter,
                                        state: state,
                                        liveTime: liveTime,
                                        showButton: showButton,
                                        shareText: shareText,
                                        shareLink: shareLink)
                                ),
                                userPromotionStatusId: userPromotion.UserPromotionStatusId);
                        }).ToList());

                // Callbacks run in registration order on the thread that raised the update. If one
                // throws, the rest are skipped and the exception is logged below, though
                // Promotions has already been replaced.
                _promotionsUpdatedCallbacks.ForEach(callback =>
                {
                    callback?.Invoke(Promotions);
                });
            }
            catch (System.Exception e)
            {
                // Errors are only written to the console; whoever raised the repository event sees
                // no exception.
                Console.WriteLine(e.ToString());
            }
        }

        public void OpenPromotionLink(string link)
        {
            // Does nothing if no handler is set on the static OpenPromotionUri, and this provider
            // is passed as the sender. A null or malformed link makes the Uri constructor throw
            // before any handler runs.
            PromotionViewModel.OpenPromotionUri?.Invoke(this, new Uri(link));
        }

        public void OpenPromotionTerms(long promotionId)
        {
            // The offer is looked up by id and wrapped in a new view model on each call; its
            // TermsCommand is then executed with no parameter, and a null command means nothing
            // happens.
            PromotionalOffer promotion = _promotionsStateRepository.GetPromotionById(promotionId);
            PromotionViewModel promotionViewModel = 
                new(promotion, _navigationContext, false, "Inline Promo", "sportsbook", true);
            
            promotionViewModel.TermsCommand?.Execute(null);
        }

        public void OptIn(long promotionId)
        {
            // Same construction as OpenPromotionTerms, but ButtonCommand is executed, so opting in
            // goes through the view model's own button handling.
            PromotionalOffer promotion = _promotionsStateRepository.GetPromotionById(promotionId);
            PromotionViewModel promotionViewModel = 
                new(promotion, _navigationContext, false, "Inline Promo", "sportsbook", true);

            promotionViewModel.ButtonCommand?.Execute(null);
        }

        public IFunction0 RegisterUpdatePromotions(IFunction1 onUpdatePromotions)
        {
            // Nothing is sent at registration; the callback first fires on the next promotions
            // update, even if Promotions already holds a value.
            _promotionsUpdatedCallbacks.Add(onUpdatePromotions);
            return new Unsubscribe(() =>
            {
                _promotionsUpdatedCallbacks.Remove(onUpdatePromotions);
            });
        }

        public IFunction0 RegisterUpdateOptedIn(IFunction1 onUpdateOptedIn)
        {
            // Unlike RegisterUpdatePromotions, this replays the current opted-in ids at once, so
            // the callback is invoked before the method returns.
            _optedInCallbacks.Add(onUpdateOptedIn);
            
            // Copying the field to a local keeps the null check and the copy on the same set if an
            // update replaces the field meanwhile.
            HashSet<long> optedInPromotionIds = _optedInPromotionIds;

            if (optedInPromotionIds != null) 
            {
                onUpdateOptedIn?.Invoke(new HashSet(optedInPromotionIds.ToList()));
            }
            
            // Invoking the returned function removes the first matching entry from the list;
            // invoking it again has no further effect unless the callback was added twice.
            return new Unsubscribe(() =>
            {
                _optedInCallbacks.Remove(onUpdateOptedIn);
            });
        }

        /// <summary>
        /// Wraps a C# action as a Kotlin zero-argument function, so the native side can cancel a
        /// subscription by calling it.
        /// </summary>
        private class Unsubscribe : Java.Lang.Object, IFunction0
        {
            private readonly Action _unsubscribeAction;

            public Unsubscribe(Action unsubscribeAction)
            {
                _unsubscribeAction = unsubscribeAction;
            }

            public Java.Lang.Object Invoke()
            {
                _unsubscribeAction?.Invoke();
                // Invoke has to return a Java object, and the wrapper returns itself.
                return this;
            }
        }
    }
}
