/*
 * Tells the native casino lobby when to reload and which casino config type applies. The
 * constructor subscribes to a MessagingCenter message sent when a balance-restriction top-up
 * completes, and that message sets a Kotlin state flow to true. The lobby collects that flow
 * through ReloadNativeLobby, reloads, and then calls OnLobbyReloaded to set the flow back to
 * false, ready for the next top-up.
 */
using Android.OS;
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Casino.Init;
using ALVITIA.Casino.Misc;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;
using Xamarin.KotlinX.Coroutines.Flow;
using JavaObject = Java.Lang.Object;

namespace ALVITIA.Casino.Android.Xit
{
    public class XitCasinoConfigProvider : Java.Lang.Object, ICasinoConfigProvider
    {
        /// <summary>
        /// Starts false. Values are boxed as Java objects because the Kotlin flow stores
        /// Java.Lang.Object.
        /// </summary>
        private readonly IMutableStateFlow _shouldReloadLobby = StateFlowKt.MutableStateFlow((JavaObject)false);

        public XitCasinoConfigProvider()
        {
            MessagingCenter.Subscribe<object>(this, nameof(DKCasinoMessagingCenterKeys.BalanceRestrictionTopupCompleted), ReloadLobbyNative);
        }

        public void OnLobbyReloaded()
        {
            _shouldReloadLobby.Value = (JavaObject)false;
        }

        public IFlow ReloadNativeLobby()
        {
            return _shouldReloadLobby;
        }

        public void ReloadLobbyNative(object obj)
        {
            _shouldReloadLobby.Value = (JavaObject)true;
        }

        public string CasinoConfigType
        {
            get
            {
                // Only the exact brand name "Sportsbook" gives the embedded type; every other
                // brand name gets standalone.
                if (BrandConfigUtility.GetBrandName() == "Sportsbook")
                {
                    return "NativeEmbed";
                }

                return "NativeStandalone";
            }
        }

        public void SetCasinoConfigType(string casinoType)
        {
        } 
    }
}
