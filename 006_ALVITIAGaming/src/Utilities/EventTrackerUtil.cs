/*
 * Sends a one-time install event to the event tracker and pulls identifiers out of a session
 * cookie. SendLaunchTrackingInformation gets the visitor and sub-session IDs from GetVisitorId and
 * GetSubsessionId. Both of those Base64-decode the STIDN cookie and parse it as a JSON dictionary.
 * It then builds a property bag of device details, including the user agent from GetUserAgent. A
 * static semaphore lets only one run proceed at a time, and the IsFirstLaunch storage key, written
 * only after the event is tracked, makes later calls skip sending.
 */
using ALVITIA.Gaming.Formatters;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using Newtonsoft.Json;
using Plugin.DeviceInfo;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using Xamarin.Essentials;
using Xamarin.Forms;
using ALVITIA.Gaming.Extensions;
using ALVITIA.Inf.Native.Helpers;

namespace ALVITIA.Gaming.Utilities
{
    public class EventTrackerUtil
    {
        public static Dictionary<string, object> AttributionDictionary;
        /// <summary>
        /// Single-slot semaphore, so only one run at a time checks the first-launch key and then
        /// sets it; without it, two overlapping calls could both find the key missing and both send
        /// the event.
        /// </summary>
        private static readonly SemaphoreSlim _sendLaunchTrackingSemaphore = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Because this is async void, callers cannot await it or see its errors; every exception
        /// in the body is swallowed by the catch below, and finally releases the semaphore on each
        /// path.
        /// </summary>
        public static async void SendLaunchTrackingInformation()
        {
            await _sendLaunchTrackingSemaphore.WaitAsync();

            try
            {
                var appStorage = App.DependencyLocator.Get<IAppStorage>();
                var fingerprinter = App.DependencyLocator.Get<IDeviceFingerprinter>();

                var visitorID = GetVisitorId();
                var subSessionID = GetSubsessionId();

                // Sends only when IsFirstLaunch has never been stored and a visitor ID was found;
                // an empty visitor ID leaves the key unset, so a later call can try again once the
                // cookie exists.
                if (!appStorage.ContainsSetting(AppStorageSettingKey.IsFirstLaunch) && !visitorID.Equals(""))
                {
                    var xamarinTracker = App.DependencyLocator.Get<IXamarinTracker>();

                    var props = new Dictionary<string, object>();
                    var advertisingId = fingerprinter.AdvertisingId;

                    props["VisitorId"] = visitorID;
                    props["AdvertisingId"] = advertisingId;
                    props["subSessionID"] = subSessionID;

                    props["Manufacturer"] = DeviceInfo.Manufacturer;
                    props["Model"] = DeviceInfo.Model;
                    // Width and height in pixels joined by "x", e.g. a 1080 by 2340 screen gives
                    // "1080x2340".
                    props["ScreenResolution"] =
                            AppHelper.PixelScreenSize.Width.ToString() + "x" + AppHelper.PixelScreenSize.Height.ToString();
                    props["AppVersion"] =
                        App.DependencyLocator.Get<IAppInformation>().AppVersion;
                    props["OSVersion"] = CrossDeviceInfo.Current.Version;
                    props["Device_UA"] = GetUserAgent();

                    // iOS adds the advertising and vendor identifiers; every other runtime
                    // platform adds the MAC address and the device ID instead.
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        var fingerprint = App.DependencyLocator.Get<IDeviceFingerprinter>();

                        props["IDFA"] = fingerprint.AdvertisingId;
                        props["IDFV"] = fingerprint.VendorId;
                    }
                    else
                    {
                        props["MacAddress"] = App.DependencyLocator.Get<IDeviceFingerprinter>().MacAddress;
                        props["Android_ID"] = CrossDeviceInfo.Current.Id;
                    }

                    xamarinTracker.TrackEvent("FirstLaunchOnInstall", props, true);

                    // Written only after TrackEvent returns, so if building props or tracking
                    // throws, the key stays unset and the next call retries.
                    await appStorage.SetSetting(AppStorageSettingKey.IsFirstLaunch, false);
                }
            }
            catch (Exception)
            {
                System.Console.WriteLine("Failed to send tracking for first launch");
            }
            finally
            {
                _sendLaunchTrackingSemaphore.Release();
            }
        }

        /// <summary>
        /// Returns the "V" field of the decoded cookie, or string.Empty when the cookie is blank,
        /// lacks that key, or decoding or parsing throws; a present "V" with a null value gives
        /// null.
        /// </summary>
        public static string GetVisitorId(){
            try{
                var cookie = App.DependencyLocator.Get<INetworkEngine>().Api.Cookies["STIDN"];

                if (!string.IsNullOrWhiteSpace(cookie))
                {
                    // The cookie is expected to be Base64 of UTF-8 JSON; malformed Base64 or JSON
                    // throws and ends in the catch with an empty result.
                    var decoded = Encoding.UTF8.GetString(Convert.FromBase64String(cookie));
                    var parsedJson = JsonConvert.DeserializeObject<Dictionary<string, object>>(decoded);

                    if (parsedJson.TryGetValue("V", out var VisitorID)){
                        return VisitorID?.ToString();
                    }
                }
                return string.Empty;
            } catch (Exception ex) {
                Console.WriteLine(ex?.ToString() + "Couldn't procure VisitorID");
            }
            return string.Empty;
        }

        /// <summary>
        /// Same decoding as GetVisitorId but reads the "SS" field and falls back to "NotFound"
        /// instead of empty when the cookie is blank, lacks the key or fails to decode.
        /// </summary>
        public static string GetSubsessionId(){
            try{
                var cookie = App.DependencyLocator.Get<INetworkEngine>().Api.Cookies["STIDN"];

                if (!string.IsNullOrWhiteSpace(cookie))
                {
                    var decoded = Encoding.UTF8.GetString(Convert.FromBase64String(cookie));
                    var parsedJson = JsonConvert.DeserializeObject<Dictionary<string, object>>(decoded);

                    if (parsedJson.TryGetValue("SS", out var subSessionID)){
                        return subSessionID?.ToString();
                    }
                }
            } catch(Exception ex) {
                Console.WriteLine(ex?.ToString() + "Couldn't procure subSessionID");
            }
            return "NotFound";
        }

        /// <summary>
        /// Builds the Device_UA value tracked on first launch, with a different format for iOS and
        /// for other platforms.
        /// </summary>
        private static string GetUserAgent()
        {
            // Replace runs over the whole iOS string, so a comma anywhere in the version or model
            // becomes an underscore.
            if (Device.RuntimePlatform == Device.iOS)
            {
                //"dksb/iOS 13.3.1 iPhone10,5"
                return ("dksb/iOS " + DeviceInfo.VersionString + " " + DeviceInfo.Model).Replace(',', '_');
            }

            //if the manufacturer is the same as part of the beginning of the model then just use the Model
            var model = "";
            var manufacturer = DeviceInfo.Manufacturer ?? "";
            var devModel = DeviceInfo.Model ?? "";
            // Case-insensitive prefix test: manufacturer "Acme" with model "acme X1" keeps just
            // the model, while model "X1" becomes "Acme X1"; an empty manufacturer matches every
            // model, so the model is used alone.
            if (devModel.ToLower().StartsWith(manufacturer.ToLower()))
            {
                model = devModel;
            }
            else
            {
                model = manufacturer + " " + devModel;
            }

            var userAgent = DeviceInfo.VersionString + " " + model;
            userAgent = RegexStringFormatter.RemoveSpecialCharacters(userAgent);

            // The prefix is added in front of the sanitized string, so the Android result
            // starts with "dksb/android " once.
            return "dksb/android " + userAgent;
        }
    }
}
