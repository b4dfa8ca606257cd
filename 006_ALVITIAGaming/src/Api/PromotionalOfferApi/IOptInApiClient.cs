using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace ALVITIA.Gaming.Api.PromotionalOfferApi
{
    //! <summary>
    //!   <para>Interface that defines promotional offers in the XXXXX app.</para>
    //! </summary>
    public interface IOptInApiClient
    {
        /// <summary>
        /// On failure, missingPromotionIds lists the promotion ids reported as missing.
        /// </summary>
        Task<(bool isSuccessful, HashSet<long> missingPromotionIds)>
        OptInToPromotion(long promotionId);

    }
}
