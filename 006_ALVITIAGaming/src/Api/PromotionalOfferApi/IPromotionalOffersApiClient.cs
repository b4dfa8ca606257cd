using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Native.Api.Promotions.Contracts;

namespace ALVITIA.Gaming.Api.PromotionalOfferApi
{
    //! <summary>
    //!   <para>Interface that defines promotional offers in the XXXXX app.</para>
    //! </summary>
    public interface IPromotionalOffersApiClient
    {
        /// <summary>
        /// Returns the list of promotional offers with no parameters.
        /// </summary>
        System.Threading.Tasks.Task<System.Collections.Generic.List<PromotionalOffer>>
        GetPromotionalOffers();
    }
}
