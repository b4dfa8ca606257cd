    namespace ALVITIA.Casino.DataStores
{
    using ALVITIA.Casino.Models;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Store for marketing promotions and service status notifications.
    /// </summary>
    public interface IMvcDataStore
    {
        /// <summary>
        /// Returns a marketing promotion via a specific marketing zone
        /// </summary>
        Task<Promotion> GetPromotionAsync(string marketingZone);

        /// <summary>
        /// Returns many marketing promotions via specific marketing zones
        /// </summary>
        Task<IEnumerable<Promotion>> GetPromotionsAsync(IEnumerable<string> marketingZones);

        Task<ServiceStatusNotification> GetServiceNotificationAsync();
    }
}
