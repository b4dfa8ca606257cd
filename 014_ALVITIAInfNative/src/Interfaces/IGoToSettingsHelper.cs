/*
 * Three commands, each opening a settings screen: app, notifications or location.
 */
namespace ALVITIA.Inf.Native.Interfaces
{
    public interface IGoToSettingsHelper
    {
        void GoToAppSettings();
        void GoToAppNotificationSettings();
        void GoToGeneralLocationSettings();
    }
}
