/*
 * Supplies Android device identifiers for event tracking: the advertising ID, the secure Android
 * ID and the hardware address of the first network interface that has one. The advertising ID is
 * fetched lazily. The first read while it is empty starts a background fetch. When the fetch
 * finishes, the value is stored on the main thread and FingerprintUpdated fires so callers can
 * read it again. The other two values are computed fresh on every read.
 */
using Android.Content;
using Android.Provider;
using FendeFen.EventTracker.Xamarin;
using Google.Ads.Identifier;
using Java.Net;
using Java.Util;
using System;
using System.Collections;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace FendeFen.EventTracker.Android
{
    public class DroidDeviceFingerprinter : IDeviceFingerprinter
    {
        #region IDeviceFingerprinter implementation

        private Context _context;
        private string _advertisingId;

        public event EventHandler FingerprintUpdated;

        public string AdvertisingId
        {
            get
            {
                if (!string.IsNullOrEmpty(_advertisingId))
                {
                    return _advertisingId;
                }

                // While no ID is cached, each read starts another background fetch and returns an
                // empty string right away, so callers should wait for FingerprintUpdated.
                Task.Run(() =>
                {
                    FetchAdvertisingInfo();
                });

                return "";
            }

            private set
            {
                _advertisingId = value;

                FingerprintUpdated?.Invoke(this, EventArgs.Empty);
            }
        }

        public DroidDeviceFingerprinter(Context context)
        {
            _context = context;
        }

        public string VendorId
        {
            get
            {
                return Settings.Secure.GetString(_context.ContentResolver, Settings.Secure.AndroidId);
            }
        }

        void FetchAdvertisingInfo()
        {
            AdvertisingIdClient.Info adInfo;
            // Any failure in the lookup is swallowed, so the ID stays empty and the next read
            // tries again.
            try
            {
                adInfo = AdvertisingIdClient.GetAdvertisingIdInfo(_context);

                // The ID is assigned on the main thread, so the setter and FingerprintUpdated
                // handlers run there.
                Device.BeginInvokeOnMainThread(() =>
                {
                    AdvertisingId = adInfo.Id;
                });
            }
            catch (Exception)
            {
            }
        }

        public string MacAddress
        {
            get
            {
                IList all = Collections.List(NetworkInterface.NetworkInterfaces);

                foreach (object networkInterface in all)
                {
                    byte[] mac = (networkInterface as NetworkInterface).GetHardwareAddress();
                    // Interfaces with no hardware address give null and are skipped; the first in
                    // enumeration order that has one is used.
                    if (mac != null)
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (byte b in mac)
                        {
                            // Each byte becomes two uppercase hex digits and a colon, so bytes 0A
                            // 1B give "0A:1B:" before the trailing colon is removed.
                            sb.Append((b & 0xFF).ToString("X2") + ":");
                        }

                        return sb.ToString().Remove(sb.Length - 1);
                    }
                }

                // A text message is returned instead of null when no interface has an address.
                return "Couldn't get Mac Address";
            }
        }

        #endregion

    }

}
