/*
 * Reads and updates permission state, extends the playspan, checks whether a user action is
 * permitted, and handles Play Store restriction checks and the related popup.
 */
using System.Threading.Tasks;
using ALVITIA.Native.Misc;

namespace ALVITIA.Native.Interfaces
{
    public interface IPermissionStateHelper
    {
        /// <summary>
        /// Omitting type reads the Sportsbook permission state.
        /// </summary>
        PermissionState GetState(PermissionType type = PermissionType.Sportsbook);

        void UpdateState(string context);

        Task ExtendPlayspan();

        /// <summary>
        /// Only permissionState and context are required; the other parameters default to no geo
        /// token needed, bet failure on, poker geolocation on, forced geolocation off,
        /// DefaultContext, no Play Store check and Sportsbook.
        /// </summary>
        Task<bool> IsUserActionPermitted(
            PermissionState permissionState, 
            string context, 
            bool needsValidGeoToken = false, 
            bool isForBetFailure = true, 
            bool shouldPokerGeolocate = true, 
            bool shouldForceGeolocate = false, 
            string locationCheckingContext = "DefaultContext", 
            bool checkIfPlayStoreRestricted = false,
            PermissionType type = PermissionType.Sportsbook
        );

        Task OpenPlayStoreRestrictedPopup();
        
        bool IsPlayStoreRestricted();

        Task CheckPlayPermission();
    }
}
