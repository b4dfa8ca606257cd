/*
 * Contract for fetching bonus offers, a refer-a-friend offer and rollover bonus overviews, plus
 * checks on those overviews. The two synchronous members take a UserBonusOfferOverviews instance,
 * such as the one GetRolloverBonusAsync returns, so callers fetch first and then pass the result
 * in.
 */
using ALVITIA.Gaming.Api.MissionsApi;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace ALVITIA.Gaming.Api.BonusOffers
{
    #region Interface::IBonusOffersApiClient

    public interface IBonusOffersApiClient
    {
        #region Methods::Public

        Task<BonusOffersResponse>
        GetKambiBonusOffers
        (
        );

        Task<ReferAFriendResponse>
        GetReferAFriendOffer
        (
        );

        Task<UserBonusOfferOverviews>
        GetRolloverBonusAsync
        (
        );

        Task<bool>
        CheckAuthorizedSubmitUserEventForBonusOfferCommand
        (
            int bonusOfferId
        );

        bool
        CheckIfTheUserAlreadyOptedInRolloverBonusAndMadeDeposit
        (
            UserBonusOfferOverviews userBonusOfferOverviews
        );

        UserBonusOfferOverviewDetails
        GetRolloverBonusWithHighestPriority
        (
            UserBonusOfferOverviews userBonusOfferOverviews
        );
        #endregion Methods
    }

    #endregion Interface
}
