/*
 * Adapts the binding's location-services-disabled callback to an IGCClientDeviceConfigListener by
 * reducing the collection of disabled service types to two boolean flags.
 */
using Android.Runtime;
using Com.Drarebex.Client;
using GCInterface.Form;
using System.Collections.Generic;

namespace CynoTroWrapper.Wrappers
{
    public class GCClientDeviceConfigListener : Java.Lang.Object, IDrareBexClientDeviceConfigListener
    {
        private readonly IGCClientDeviceConfigListener deviceConfigListener;

        public GCClientDeviceConfigListener(IGCClientDeviceConfigListener listener)
        {
            deviceConfigListener = listener;
        }

        public bool OnLocationServicesDisabled(ICollection<DrareBexClientLocationServiceType> types)
        {
            // Both flags start false, so an empty collection reports neither service, while
            // duplicates or other types leave the flags unchanged.
            bool gpsSetting = false;
            bool wifiSetting = false;
            foreach (var type in types)
            {
                if (type == DrareBexClientLocationServiceType.GpsLocation)
                {
                    gpsSetting = true;
                }

                if (type == DrareBexClientLocationServiceType.WifiAndMobileNetworkLocation)
                {
                    wifiSetting = true;
                }
            }
            // The wrapped listener's answer goes back to the caller; a collection holding only
            // GpsLocation yields the call (true, false).
            return deviceConfigListener.OnLocationServicesDisabled(gpsSetting, wifiSetting);
        }

    }
}
