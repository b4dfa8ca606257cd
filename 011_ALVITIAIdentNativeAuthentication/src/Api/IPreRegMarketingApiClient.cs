/*
 * Contract for fetching the bonus offers shown before registration, as a single asynchronous call.
 */
using System.Threading.Tasks;
using ALVITIA.Ident.Native.Authentication.Contracts.Marketing;

namespace ALVITIA.Ident.Native.Authentication.Api
{
    public interface IPreRegMarketingApiClient
    {
        Task<SimpleBonusOffersResponse> GetPreRegBonusOffers();
    }
}
