using System.Threading.Tasks;

namespace ALVITIA.Gaming.Interfaces
{
    public interface IPrivacyApiClient
    {
        /// <summary>
        /// Records the app tracking consent answer for the device.
        /// </summary>
        Task RecordATTStatus(AppTrackingTransparencyPermissionStatus status, string deviceId, string advertiserId);
    }
}
