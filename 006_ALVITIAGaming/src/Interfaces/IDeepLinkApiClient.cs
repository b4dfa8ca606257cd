using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.DeepLinkApi;

namespace ALVITIA.Gaming.Interfaces
{
    //! <summary>
    //!   <para>Defines HTTP methods and interactions for deeplink api.</para>
    //! </summary>
    public interface IDeepLinkApiClient
    {
    	/// <summary>
    	///		Gets the deep link, and unpacks it.
    	/// </summary>
        /// <returns>
        ///     Asynchronous task with <see cref="DeepLinkResponse" />.
        /// </returns>
        Task<DeepLinkResponse>
        GetDeepLink
        (
            Uri url,
            int iterations = 0
        );
    }
}
