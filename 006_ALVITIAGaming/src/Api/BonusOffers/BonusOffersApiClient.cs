/*
 * Calls the bonus-offers service for the signed-in user through the base client's Get and Post,
 * sending each request on the engine's Api connection with an endpoint code from
 * BonusOfferEndpoints. Rollover offers work in two steps: GetRolloverBonusAsync fetches details
 * for both rollover tags and prunes entries that fail validation, and callers then pass that
 * result to CheckIfTheUserAlreadyOptedInRolloverBonusAndMadeDeposit or
 * GetRolloverBonusWithHighestPriority. Most public methods catch their own failures and report
 * them as null or false instead of throwing. Every network call except FirstClassOptIn returns
 * early when the identity has no user key.
 */
using ALVITIA.Gaming.Api.MissionsApi;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Microsoft.Extensions.Logging;

namespace ALVITIA.Gaming.Api.BonusOffers
{
    public class BonusOffersApiClient : BaseApiClient, IBonusOffersApiClient
    {
        /// <summary>
        /// Each value's ordinal (0 to 4) is passed to Get or Post as the endpoint code for that
        /// request.
        /// </summary>
        private enum BonusOfferEndpoints
        {
            GetUserInfo,
            GetReferAFriend,
            PostRolloverBonus,
            GetRolloverBonus,
            FirstClassOptIn
        }

        /// <summary>
        /// Tag names checked against BonusOffer.Tags. The same two strings are written literally
        /// into the query in GetRolloverBonusAsync, so a change here must also be made there.
        /// </summary>
        private const string _rolloverBonusOptInTag = "rolloverbonusoptin";
        private const string _rolloverBonusTag = "rolloverbonus";

        public IGamingNetworkEngine _networkEngine { get; }
        public IAuthenticationModule _authenticationModule { get; }
        public INavigationContext _navigationContext { get; }

        private IXamarinTracker _xamarinTracker { get; }

        public BonusOffersApiClient(
            IGamingNetworkEngine engine,
            IAuthenticationModule authenticationModule,
            INavigationContext navigationContext,
            IXamarinTracker xamarinTracker) : base(navigationContext)
        {
            _networkEngine = engine;
            _authenticationModule = authenticationModule;
            _navigationContext = navigationContext;
            _xamarinTracker = xamarinTracker;
            // Failed requests are retried twice with exponentially growing waits, using the base
            // client's retry handling.
            DefaultRetryOptions = new RetryOptions { RetryCount = 2, ExponentialRetryWait = true };
            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Gaming;
            // The client-level error code is the ordinal of GetReferAFriend, which is 1.
            NetworkErrorApiClientCode = (int)BonusOfferEndpoints.GetReferAFriend;
        }

        public async Task<UserBonusOfferOverviews> GetRolloverBonusAsync()
        {
            try
            {
                // A missing identity and an identity without a user key both give null here, so
                // the method returns before any request is made.
                var userKey = _authenticationModule.Identity?.UserKey;

                if (userKey == null)
                {
                    return null;
                }
                // Asks for details of offers tagged with either rollover tag. The tag list is a
                // JSON array in the query string, matching the two tag constants above.
                var relativePath = $"/bonusoffers/v3/users/{userKey}/bonusoffers/details?Format=json&Tags=[\"rolloverbonusoptin\",\"rolloverbonus\"]";
                UserBonusOfferOverviews userBonusOfferOverviews = await Get<UserBonusOfferOverviews>(
                    _networkEngine.Api,
                    relativePath,
                    (int)BonusOfferEndpoints.GetRolloverBonus).ConfigureAwait(false);
                // The list is pruned in place. A null result from Get makes validation throw
                // internally and return null, so callers get null rather than an empty list.
                userBonusOfferOverviews = ValidateRolloverBonusOffer(userBonusOfferOverviews);
                return userBonusOfferOverviews;
            }
            catch (Exception e)
            {
                return null;
            }

        }

        /// <summary>
        /// Returns true as soon as one offer tagged rolloverbonus has a user status of Pending or
        /// Redeemed. A null argument gives false, and so does a list with no such offer.
        /// </summary>
        public bool CheckIfTheUserAlreadyOptedInRolloverBonusAndMadeDeposit(UserBonusOfferOverviews userBonusOfferOverviews)
        {
            if (userBonusOfferOverviews == null)
            {
                return false;
            }

            foreach (var userBonusOffer in userBonusOfferOverviews.UserBonusOfferOverviewsList)
            {
                if (userBonusOffer.BonusOffer.Tags.Contains(_rolloverBonusTag))
                {
                    if (userBonusOffer.UserBonusOffer.StatusId == UserBonusOfferStatus.Pending || userBonusOffer.UserBonusOffer.StatusId == UserBonusOfferStatus.Redeemed)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the rollover opt-in offer with the highest Priority, or null when the input is
        /// null or holds no opt-in offer.
        /// </summary>
        public UserBonusOfferOverviewDetails GetRolloverBonusWithHighestPriority(UserBonusOfferOverviews userBonusOfferOverviews)
        {
            try
            {
                if (userBonusOfferOverviews == null)
                {
                    return null;
                }
                // Starting at -1 with a strict greater-than means ties keep the earliest entry,
                // and an offer with a priority below 0 is never picked. For example, opt-in
                // priorities 3, 5, 5 select index 1.
                var maxpriority = -1;
                int candidateIndex = 0;
                bool candidateFound = false;
                for (int i = 0; i < userBonusOfferOverviews.UserBonusOfferOverviewsList.Count; i++)
                {
                    var eachuserBonusOffer = userBonusOfferOverviews.UserBonusOfferOverviewsList[i];
                    if (eachuserBonusOffer.BonusOffer.Tags.Contains(_rolloverBonusOptInTag))
                    {
                        if (eachuserBonusOffer.BonusOffer.Priority > maxpriority)
                        {
                            maxpriority = eachuserBonusOffer.BonusOffer.Priority;
                            candidateIndex = i;
                            candidateFound = true;
                        }
                    }
                }
                // candidateFound is needed because candidateIndex defaults to 0, which would
                // otherwise return the first entry even when nothing matched.
                return candidateFound ? userBonusOfferOverviews.UserBonusOfferOverviewsList[candidateIndex] : null;
            }
            catch (Exception e)
            {
                // The full input is serialized into the tracking event so the failing data can be
                // inspected alongside the exception message and stack trace.
                string userBonusOfferOverviewsJson = JsonConvert.SerializeObject(userBonusOfferOverviews);
                _xamarinTracker.TrackEvent("UnknownFailure", new Dictionary<string, object>()
                { 
                    { "ExceptionContext", "CasinoRolloverbonus" },
                    { "ExceptionMessage", e.Message },
                    { "StackTrace", e.StackTrace },
                    { "UserBonusOfferOverviews", userBonusOfferOverviewsJson }
                });

                return null;
            }
        }

        /// <summary>
        /// Removes an entry only when both checks below fail. An entry whose BonusOffer and
        /// UserBonusOffer are present stays, even if its DisplayMetadata is null, because the first
        /// check passes. A null argument throws inside the try and gives null.
        /// </summary>
        private UserBonusOfferOverviews ValidateRolloverBonusOffer(UserBonusOfferOverviews userBonusOfferOverviews)
        {
            try
            {
                if (userBonusOfferOverviews.UserBonusOfferOverviewsList == null)
                {
                    return null;
                }
                userBonusOfferOverviews.UserBonusOfferOverviewsList.RemoveAll(userBonusOfferOverview =>
                    (!ValidateBonusOfferWithRolloverBonusTag(userBonusOfferOverview)
                   && !ValidateBOWithRolloverBonusOptInTag(userBonusOfferOverview)));
                return userBonusOfferOverviews;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns false only when reading these members throws, for example when BonusOffer or
        /// UserBonusOffer is null. Otherwise it returns true.
        /// </summary>
        private bool ValidateBonusOfferWithRolloverBonusTag(UserBonusOfferOverviewDetails userBonusOfferOverviewDetails)
        {
            try
            {
                var bonusOffer = userBonusOfferOverviewDetails.BonusOffer;
                var userBonusOffer = userBonusOfferOverviewDetails.UserBonusOffer;
                var tags = bonusOffer.Tags;
                var statusId = userBonusOffer.StatusId;
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Same pattern with more reads. A null BonusOffer, UserBonusOffer or DisplayMetadata makes
        /// a read throw, and the result is false.
        /// </summary>
        private bool ValidateBOWithRolloverBonusOptInTag(UserBonusOfferOverviewDetails userBonusOfferOverviewDetails)
        {
            try
            {
                var bonusOffer = userBonusOfferOverviewDetails.BonusOffer;
                var userBonusOffer = userBonusOfferOverviewDetails.UserBonusOffer;
                var payoutValuePercent = bonusOffer.DisplayMetadata.PayoutValuePercent;
                var payoutValue = bonusOffer.DisplayMetadata.PayoutValue;
                var legalText = bonusOffer.LegalText;
                var shortOfferCopy = bonusOffer.ShortOfferCopy;
                var offerCopy = bonusOffer.OfferCopy;
                var imageUrl = bonusOffer.DisplayMetadata.ResponsibleGamingHelpText;
                var tags = bonusOffer.Tags;
                var bonusOfferId = bonusOffer.BonusOfferId;
                var bonusPriority = bonusOffer.Priority;
                var statusId = userBonusOffer.StatusId;
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Posts a DepositBonusOptIn user event for the given offer. Returns true when Post
        /// completes without throwing; the response body is typed as object and not inspected.
        /// </summary>
        public async Task<bool> CheckAuthorizedSubmitUserEventForBonusOfferCommand(int bonusOfferId)
        {
            try
            {
                var userKey = _authenticationModule.Identity?.UserKey;

                if (userKey == null)
                {
                    return false;
                }

                var request = new AuthorizedSubmitUserEventForBonusOfferRequest()
                {
                    ActionName = "DepositBonusOptIn",
                    BonusOfferId = bonusOfferId
                };
                var path = $"/bonusoffers/v1/users/{userKey}/bonusOffers/userEvents?Format=json";
                // Any failure, including an error status that Post raises as an exception, lands
                // in the catch below and yields false.
                await Post<AuthorizedSubmitUserEventForBonusOfferRequest, object>(
                    _networkEngine.Api,
                    path,
                    request,
                    (int)BonusOfferEndpoints.PostRolloverBonus);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fetches the user's bonus programs. Returns null when there is no user key or the call
        /// throws, so callers must handle null.
        /// </summary>
        public async Task<BonusOffersResponse> GetKambiBonusOffers()
        {
            try
            {
                var userKey = _authenticationModule.Identity?.UserKey;

                if (userKey == null)
                {
                    return null;
                }

                var path = $"/bonusoffers/v1/users/{userKey}/kambiBonuses?Format=json";

                // This request reports the GetUserInfo endpoint code, ordinal 0.
                return await Get<BonusOffersResponse>(
                    _networkEngine.Api,
                    path,
                    (int)BonusOfferEndpoints.GetUserInfo).ConfigureAwait(false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Fetches referrer-side refer-a-friend offers for the Sportsbook product. The user key is
        /// not part of the path, but a signed-in user is still required.
        /// </summary>
        public async Task<ReferAFriendResponse> GetReferAFriendOffer()
        {
            try
            {
                var userKey = _authenticationModule.Identity?.UserKey;

                if (userKey == null)
                {
                    return null;
                }

                string product = "Sportsbook";
                var path = $"/bonusoffers/v3/rafbonusoffers?role=Referrer&product={product}&Format=json";
                // ThrowOnError is false for this request, so an error status is not turned into an
                // exception by that option, and the response is returned as Get produces it.
                ReferAFriendResponse referAFriendResponse = await Get<ReferAFriendResponse>(_networkEngine.Api,
                    path,
                    (int)BonusOfferEndpoints.GetReferAFriend,
                    new HttpRequestOptions() { ThrowOnError = false }).ConfigureAwait(false);

                return referAFriendResponse;

            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Opts the user in to the offer identified by guid and returns the redirect target from
        /// the server. No user key check is made here, and guid is placed in the path as given.
        /// </summary>
        public async Task<UserBonusOfferOptInResponse> FirstClassOptIn(string guid)
        {
            try
            {
                string path = $"/optin/{guid}/native?format=json";

                // The app id comes from the brand configuration, the version from the current
                // build number, and Metadata is sent as an empty string.
                AuthorizedNativeUserBonusOfferOptInCommand authorizedNativeUserBonusOfferOptInCommand = new AuthorizedNativeUserBonusOfferOptInCommand()
                {
                    AppName = BrandConfigUtility.GetAppId(),
                    AppVersion = VersionTracking.CurrentBuild,
                    Metadata = ""
                };

                return await Post<AuthorizedNativeUserBonusOfferOptInCommand, UserBonusOfferOptInResponse>
                    (_networkEngine.Api,
                    path,
                    authorizedNativeUserBonusOfferOptInCommand,
                    (int)BonusOfferEndpoints.FirstClassOptIn);
            }

            catch (HttpClientException e)
            {
                try
                {
                    // For HTTP errors the response body is read and parsed into the same response
                    // type, so a server error status can reach the caller.
                    var responseResult = await e.Response.Content.ReadAsStringAsync();
                    var errorMessage = JsonConvert.DeserializeObject<UserBonusOfferOptInResponse>(responseResult);
                    // The parsed body is returned only when it carries an ErrorStatus; any other
                    // body, or one that fails to parse, gives null.
                    return errorMessage?.ErrorStatus != null ? errorMessage : null;
                }
                catch
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                // Every other exception gives null, the same as an error body without ErrorStatus.
                return null;
            }
        }
    }
}
