using System.Threading.Tasks;

namespace ALVITIA.Gaming.Api.MissionsApi
{
    #region Interface::IMissionsApiClient

    //! <summary>
    //!   <para>Interface that defines methods to perform various actions related
    //!         to missions in the XXXXX app.</para>
    //! </summary>
    public interface IMissionsApiClient
    {
        #region Methods::Public

        /// <summary>
        /// The tags string filters which missions are returned for the user.
        /// </summary>
        Task<UserBonusOfferOverviews>
        GetUserMissions
        (
            string tags
        );

        #endregion Methods
    }

    #endregion Interface
}
