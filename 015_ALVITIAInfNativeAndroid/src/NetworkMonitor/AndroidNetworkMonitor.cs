/*
 * Tracks whether the device is online and how fast its connection is, and raises events when that
 * changes. On API 24 and newer, a network callback turns each connectivity callback into an
 * app-private broadcast; older versions listen for the system connectivity broadcast instead. Both
 * paths reach one receiver, which waits 500 ms after the last broadcast and then raises a shared
 * static event. The monitor then reads the active network, updates its status and type, and raises
 * its own events. Dispose unhooks the static event, the receiver and the callback.
 */
using ALVITIA.Inf.Native.NetworkMonitor;
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Net;
using Android.OS;
using TelephonyNetworkType = Android.Telephony.NetworkType;

namespace ALVITIA.Inf.Native.Android.NetworkMonitor
{
    public class AndroidNetworkMonitor : INetworkMonitor, IDisposable
    {
        private readonly Context _context;
        private ConnectivityChangeBroadcastReceiver _receiver;
        private EssentialsNetworkCallback _networkCallback;
        /// <summary>
        /// None is the only status treated as offline; Cellular and WiFi both count as available.
        /// </summary>
        public          bool     IsNetworkAvailable => NetworkStatus != NetworkStatus.None;

        public NetworkStatus NetworkStatus { get; private set; }

        public NetworkType NetworkType { get; private set; }

        public event Action NetworkStatusChanged = () => { };
        public event Action NetworkTypeChanged   = () => { };
        public event Action NetworkChanged       = () => { };

        /// <summary>
        /// These are null until the first check, so the first check always raises both change
        /// events.
        /// </summary>
        private NetworkStatus? _lastNetworkStatus = null;
        private NetworkType?   _lastNetworkType   = null;

        public AndroidNetworkMonitor(Context context)
        {
            this._context = context;

            IntentFilter filter = new IntentFilter();
            // The filter action must match what actually gets broadcast: the custom action on API
            // 24 and newer, the system action before that.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
            {
                this.RegisterCallbacks();
                filter.AddAction(ConnectivityChangeBroadcastReceiver.ConnectivityAction);
            }
            else
            {
                filter.AddAction(ConnectivityManager.ConnectivityAction);
            }

            // The receiver is unregistered in Dispose, which also detaches the static event.
            this._receiver = new ConnectivityChangeBroadcastReceiver();
            this._context.RegisterReceiver(this._receiver, filter);

            ConnectivityChangeBroadcastReceiver.ConnectionChanged += OnConnectionChanged;
        }

        private void RegisterCallbacks()
        {
            // If the connectivity service is not available, no callback is registered and
            // _networkCallback stays null, so Dispose skips unregistering it.
            ConnectivityManager cm = (ConnectivityManager)this._context.GetSystemService("connectivity");

            if (cm is null)
            {
                return;
            }

            NetworkRequest request = new NetworkRequest
               .Builder()
               .Build();

            EssentialsNetworkCallback networkCallback = new EssentialsNetworkCallback();

            cm.RegisterNetworkCallback(request, networkCallback);
            this._networkCallback = networkCallback;
        }

        private void OnConnectionChanged()
        {
            ConnectivityManager cm          = (ConnectivityManager)this._context.GetSystemService("connectivity");
            NetworkInfo         networkInfo = cm?.ActiveNetworkInfo;

            // A missing service or no active network falls to the else branch and is reported as
            // offline.
            if (networkInfo is {IsConnected: true})
            {
                // Any connected type other than mobile is reported as WiFi with Highspeed.
                if (networkInfo.Type == ConnectivityType.Mobile)
                {
                    this.NetworkStatus = NetworkStatus.Cellular;
                    this.NetworkType   = GetMobileNetworkType(networkInfo.Subtype);
                }
                else
                {
                    this.NetworkStatus = NetworkStatus.WiFi;
                    this.NetworkType   = NetworkType.Highspeed;
                }
            }
            else
            {
                this.NetworkStatus = NetworkStatus.None;
                this.NetworkType   = NetworkType.None;
            }

            // Status and type changes are reported separately, and NetworkChanged fires on every
            // check even when nothing changed. For example, moving from LTE to UMTS keeps the
            // status Cellular, so only NetworkTypeChanged fires, with the type going from High to
            // Normal.
            if (this.NetworkStatus != this._lastNetworkStatus)
            {
                this.NetworkStatusChanged();
                this._lastNetworkStatus = this.NetworkStatus;
            }

            if (this.NetworkType != this._lastNetworkType)
            {
                this.NetworkTypeChanged();
                this._lastNetworkType = this.NetworkType;
            }

            this.NetworkChanged();
        }

        /// <summary>
        /// Groups the mobile radio subtype into speed classes: 2G-era types are Slow, 3G-era types
        /// are Normal, LTE and IWLAN are High, and NR or anything unrecognised is Unknown. Any
        /// exception is written to the console and reported as None.
        /// </summary>
        private NetworkType GetMobileNetworkType(ConnectivityType connectivitySubtype)
        {
            try
            {
                switch ((TelephonyNetworkType)connectivitySubtype)
                {
                    case TelephonyNetworkType.Gprs:
                    case TelephonyNetworkType.Edge:
                    case TelephonyNetworkType.Cdma:
                    case TelephonyNetworkType.OneXrtt:
                    case TelephonyNetworkType.Iden:
                    case TelephonyNetworkType.Gsm:
                        return NetworkType.Slow;
                    case TelephonyNetworkType.Umts:
                    case TelephonyNetworkType.Evdo0:
                    case TelephonyNetworkType.EvdoA:
                    case TelephonyNetworkType.Hsdpa:
                    case TelephonyNetworkType.Hsupa:
                    case TelephonyNetworkType.Hspa:
                    case TelephonyNetworkType.EvdoB:
                    case TelephonyNetworkType.Ehrpd:
                    case TelephonyNetworkType.Hspap:
                    case TelephonyNetworkType.TdScdma:
                        return NetworkType.Normal;
                    case TelephonyNetworkType.Lte:
                    case TelephonyNetworkType.Iwlan:
                        return NetworkType.High;
                    case TelephonyNetworkType.Nr:
                        return NetworkType.Unknown;
                    case TelephonyNetworkType.Unknown:
                    default:
                        return NetworkType.Unknown;
                }
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine("AndroidNetworkMonitor: " + e.StackTrace);
                return NetworkType.None;
            }
            
        }

        /// <summary>
        /// Returns the speed class name for the current mobile connection, for example "High" on
        /// LTE. The cached status decides whether to look at all, but the class is recomputed from
        /// the live active network. The result is empty when the connection is not cellular, when
        /// the active network is not mobile, or when any exception occurs.
        /// </summary>
        public string GetNetworkSubType()
        {
            if (NetworkStatus != NetworkStatus.Cellular)
            {
                return String.Empty;
            }

            try
            {
                ConnectivityManager cm          = (ConnectivityManager)this._context.GetSystemService("connectivity");
                NetworkInfo         networkInfo = cm?.ActiveNetworkInfo;
                if (networkInfo is {Type: ConnectivityType.Mobile})
                {
                    var networkType = GetMobileNetworkType(networkInfo.Subtype);
                    return networkType.ToString();
                }
            
                // Not mobile
                return String.Empty;
            }
            catch
            {
                //Ignored
                return String.Empty;
            }
           
            
        }

        public void Dispose()
        {
            // This is detached first so that a debounced raise still pending in the receiver no
            // longer reaches this instance.
            ConnectivityChangeBroadcastReceiver.ConnectionChanged -= OnConnectionChanged;

            if (this._receiver != null)
            {
                this._context.UnregisterReceiver(this._receiver);
                this._receiver = null;
            }

            if (this._networkCallback != null)
            {
                ConnectivityManager cm = (ConnectivityManager)this._context.GetSystemService("connectivity");
                cm?.UnregisterNetworkCallback(this._networkCallback);
                this._networkCallback = null;
            }
        }
    }
    
    /// <summary>
    /// Turns every network callback into the same broadcast, so the receiver treats them all as one
    /// kind of change and re-checks the active network.
    /// </summary>
    class EssentialsNetworkCallback : ConnectivityManager.NetworkCallback
    {
        /// <summary>
        /// One static Intent is reused for every broadcast; it carries only the action and no
        /// extras.
        /// </summary>
        static readonly Intent ConnectivityIntent =
            new Intent(ConnectivityChangeBroadcastReceiver.ConnectivityAction);

        public override void OnAvailable(Network network)
        {
            // Sent through the Xamarin.Essentials application context, not the context the monitor
            // was created with.
            Xamarin.Essentials.Platform.AppContext.SendBroadcast(ConnectivityIntent);
        }

        public override void OnLost(Network network)
        {
            Xamarin.Essentials.Platform.AppContext.SendBroadcast(ConnectivityIntent);
        }

        public override void OnCapabilitiesChanged(Network network, NetworkCapabilities networkCapabilities)
        {
            Xamarin.Essentials.Platform.AppContext.SendBroadcast(ConnectivityIntent);
        }

        public override void OnUnavailable()
        {
            Xamarin.Essentials.Platform.AppContext.SendBroadcast(ConnectivityIntent);
        }

        public override void OnLinkPropertiesChanged(Network network, LinkProperties linkProperties)
        {
            Xamarin.Essentials.Platform.AppContext.SendBroadcast(ConnectivityIntent);
        }

        public override void OnLosing(Network network, int maxMsToLive)
        {
            Xamarin.Essentials.Platform.AppContext.SendBroadcast(ConnectivityIntent);
        }
    }
    
    /// <summary>
    /// The attribute also declares the receiver in the manifest. It is not exported, so other apps
    /// cannot deliver broadcasts to it.
    /// </summary>
    [BroadcastReceiver(Enabled = true, Exported = false, Label = "Connectivity Plugin Broadcast Receiver")]
    public class ConnectivityChangeBroadcastReceiver : BroadcastReceiver
    {
        public static string ConnectivityAction = "dk.inf.native.CONNECTIVITY_CHANGE";

        /// <summary>
        /// Static, so every receiver instance, including one the system creates from the manifest,
        /// raises to the same subscribers.
        /// </summary>
        public static event Action ConnectionChanged = () => { };

        private static readonly object              _lockObject = new object();
        private static CancellationTokenSource _cancellationTokenSource;

        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action != ConnectivityManager.ConnectivityAction && intent.Action != ConnectivityAction)
            {
                return;
            }

            // The lock stops the cancel, dispose and replace steps on the shared token source from
            // interleaving when broadcasts arrive together.
            lock (_lockObject)
            {
                // Cancel any ongoing tasks.
                _cancellationTokenSource?.Cancel();
                _cancellationTokenSource?.Dispose();

                // Each broadcast cancels the previous wait and starts a new 500 ms one, so only
                // the last broadcast of a burst raises ConnectionChanged. For example, broadcasts
                // at 0, 200 and 400 ms give one raise at about 900 ms.
                _cancellationTokenSource = new CancellationTokenSource();

                // Introduce a delay of 500 milliseconds.
                Task.Delay(500, _cancellationTokenSource.Token).ContinueWith(t =>
                {
                    // A cancelled delay is not a successful completion, so waits that were
                    // replaced end without raising the event.
                    if (t.IsCompletedSuccessfully)
                    {
                        ConnectionChanged();
                    }
                });
            }
        }
    }
}
