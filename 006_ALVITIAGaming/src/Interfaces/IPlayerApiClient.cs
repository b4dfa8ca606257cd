using System.Threading.Tasks;
using ALVITIA.Betting.Api.KambiPlayerApi.Contracts;
using ALVITIA.Gaming.Api.PlayerApi;

namespace ALVITIA.Gaming.Interfaces
{
    /// <summary>
    /// The sportsbook player session: log in with a play span, keep the session alive, place,
    /// validate and check coupons, client settings and bonus rewards.
    /// </summary>
    public interface IPlayerApiClient
    {
        Task<LoginResponse> LoginAsync(string userKey, string playSpanToken);
        Task<KeepSessionAliveResponse> ExtendLoginAsync(string jsessionId);
        Task<ResponseCouponWrapper> PlaceBetAsync(string jsessionId, RequestCoupon requestCoupon);
        Task<ResponseCouponWrapper> ValidateBetAsync(string jsessionId, RequestCoupon requestCoupon);
        Task<WrappedHistoryCoupon> CheckBetAsync(string jsessionId, long couponRef);
        Task ChangeClientSettings(string jsessionId, ClientSettingsChangeRequest settingsChangeRequest, bool refreshBetslip);
        Task<ClientSettingsChangeRequest> GetClientSettings(string jsessionId);
        Task<AllPunterRewards> GetAllBonusRewards(string jsessionId);
    }
}
