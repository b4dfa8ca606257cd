/*
 * Captures the current connectivity and telephony state into a dictionary for attaching to trace
 * events; any exception gives null instead of a partial dictionary.
 */
using System.Collections.Generic;
using Android.Net;
using Android.OS;
using Android.Telephony;
using Android.Telephony.Gsm;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Inf.Native.Logger;

namespace ALVITIA.Gaming.Droid
{
    public class AndroidNetworkStatusMonitor : INetworkStatusMonitor
    {
        public Dictionary<string, object> GetNetworkDetails()
        {
            try
            {
                var trace = new Dictionary<string, object>();
                var connectivityManager = (ConnectivityManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.ConnectivityService);
                var activeInfo = connectivityManager.ActiveNetworkInfo;
                // ActiveNetworkInfo is null when there is no active network, so this throws and
                // the method returns null.
                trace["ActiveNetworkType"] = activeInfo.Type.ToString();

                var telephoneManager = (TelephonyManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.TelephonyService);
                trace["DataState"] = telephoneManager.DataState;
                trace["DataEnabled"] = telephoneManager.DataEnabled;
                
                #pragma warning disable 0618
                // The network type is read only on API level 29 and below.
                if (Build.VERSION.SdkInt <= BuildVersionCodes.Q)
                {
                    trace["NetworkType"] = telephoneManager.NetworkType;
                }

                var signalStrength = telephoneManager.SignalStrength;
                // Signal-strength keys are added only when the telephony manager reports a value.
                if (signalStrength != null)
                {
                    trace["GsmBitErrorRate"] = signalStrength.GsmBitErrorRate;
                    trace["GsmSignalStrength"] = signalStrength.GsmSignalStrength;
                }
                #pragma warning restore 0618

                return trace;
            }
            catch
            {
                // LogCustomTrace treats null as no network details.
                return null;
            }
        }
    }
}
