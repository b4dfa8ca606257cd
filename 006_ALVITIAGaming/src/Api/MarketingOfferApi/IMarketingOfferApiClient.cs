using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ALVITIA.Gaming.Api.MarketingOfferApi
{
    #region Interface::IMarketingOfferApiClient

    //! <summary>
    //!   <para>Interface that defines methods to perform various actions related to
    //!         Marketing Offers in the XXXXX app.</para>
    //! </summary>
    public interface IMarketingOfferApiClient
    {
        #region Methods::Public

        /// <summary>
        /// The result is a dictionary of offers keyed by string, built from the marketingZones
        /// count.
        /// </summary>
        Task<Dictionary<string, MarketingOfferResponse>>
        GetMultipleMarketingOffers
        (
            int marketingZones
        );

        #endregion Methods
    }

    #endregion Interface
}
