using System.Threading.Tasks;
using ALVITIA.Gaming.Api.QuickLink;

namespace ALVITIA.Gaming.Interfaces
{
    public interface IQuickLinkApiClient
    {
        /// <summary>
        /// The quick links of the given recommendation context; null when the request fails.
        /// </summary>
        Task<QuickLinksResponse> GetQuickLinks(string recContext);
    }
}
