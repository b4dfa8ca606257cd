using System.Threading.Tasks;
using Newtonsoft.Json;

namespace ALVITIA.Gaming.Api.RewardsApi
{
    #region Interface::IRewardsApiClient

    //! <summary>
    //!   <para>Interface that defines methods to perform various actions related to Rewards API in the
    //!         XXXXX app.</para>
    //! </summary>
    public interface IRewardsApiClient
    {
        #region Methods::Public

        /// <summary>
        /// Returns the user's current status tier as a string; the context identifies the caller.
        /// </summary>
        Task<string> GetCurrentStatusTierAsync(
            string userKey,
            string context);
        #endregion
    }

    #endregion
}
