// Stand-in for the device's financial platform SDK, its tracking and the Firebase remote settings
// the deposit web view reads (the Android app hands in its own) on a platform without them, such
// as the host here: the SDK's own deposit screen asks for the web flow (so the wallet's own quick
// deposit runs), nothing is tracked, and no page leaves for the system browser or the camera.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Native.Enums;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.Utilities
{
    public class LocalFinancialPlatform : IFinancialPlatformSDK, IFinancialPlatformSDKTrackingService, IFirebaseInformationRetriever
    {
        public Task<GamingAppQuickDepositResult> ShowQuickDepositAsync(GamingAppQuickDepositConfig config) =>
            Task.FromResult(GamingAppQuickDepositResult.WEB_FLOW_REQUESTED);

        public void TrackQuickDepositEvent(GamingAppQuickDepositResult result, Dictionary<string, object> properties = null, Exception exception = null)
        {
        }

        public bool FinancialPlatform_ShouldOpenPageInExternalBrowser(string host) => false;

        public bool AccountPlatform_OnShowFileChooserCameraOnlyPath(string url) => false;
    }
}
