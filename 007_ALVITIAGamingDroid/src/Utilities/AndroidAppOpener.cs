/*
 * Opens sibling apps by package name when they are installed, and otherwise opens a store or
 * download link. Package names and links are built from the brand's URL key. OpenUrl first checks
 * one-link URLs against a small map of URL substrings to package names, launching the matching app
 * directly if it is installed, and otherwise hands the URL to the system launcher on the main
 * thread. IsAppInstalled asks PackageManager for package info and treats NameNotFoundException as
 * not installed.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Android.Content;
using Android.Net;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Experiment;
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;
using PackageManager = Android.Content.PM.PackageManager;
using Build = Android.OS.Build;
using Uri = Android.Net.Uri;
using ALVITIA.Inf.Native.Logger;
using Microsoft.AppCenter.Crashes;
using Android.OS;
using Firebase.Analytics;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Native.Routing.RoutePaths;

namespace ALVITIA.Gaming.Droid.Utilities
{
    public class AndroidAppOpener : IAppOpener
    {
        private Context _context { get; }
        private readonly string _dfsPackageName = $"com.{BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.MiriLor)}.valranixrmgGP";
        private readonly string _livePackageName = $"com.{BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.MiriLor)}.dklive";
        private readonly string _sbPackageName = $"com.{BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.MiriLor)}.sportsbook";

        /// <summary>
        /// Maps a substring that may appear in a one-link URL to the package that should handle it.
        /// </summary>
        private readonly IDictionary<string, string> _supportedOneLinkApplications = new Dictionary<string, string>
        {
            { "dkhorse", "com.dkhorse.android" }
        };

        private readonly string _dfsAppStoreLink = $"https://play.google.com/store/apps/details?id=com.{ BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.MiriLor)}.valranixrmgGP";
        private readonly string _liveAppStoreLink = $"https://play.google.com/store/apps/details?id=com.{ BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.MiriLor)}.dklive";
        private readonly string _sbDownloadLink = $"https://sportsbook.{ BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.MiriLor)}.example/sportsbook-android-app";
        private readonly string _sbPlayStoreLink = "https://sportsbook-link.example/open?_dl=sportsbook%3A%2F%2Fhome";
        /// <summary>
        /// Filled lazily by OpenSportsbookApp from the active product configuration.
        /// </summary>
        private ProductConfiguration _crossProductConfiguration;

        public AndroidAppOpener(Context context)
        {
            _context = context;
        }

        public void OpenDFSApp()
        {
            if (IsAppInstalled(_dfsPackageName))
            {
                var intent = Android.App.Application.Context.PackageManager.GetLaunchIntentForPackage(_dfsPackageName);
                // NewTask is needed when an activity is started from a context that is not an
                // Activity.
                intent.AddFlags(ActivityFlags.NewTask);
                _context.StartActivity(intent);
            }
            else
            {
                OpenUrl(_dfsAppStoreLink);
            }
        }

        public void OpenLiveApp()
        {
            if (IsAppInstalled(_livePackageName))
            {
                var intent = Android.App.Application.Context.PackageManager.GetLaunchIntentForPackage(_livePackageName);
                intent.AddFlags(ActivityFlags.NewTask);
                _context.StartActivity(intent);
            }
            else
            {
                OpenUrl(_liveAppStoreLink);
            }
        }

        public void OpenSportsbookApp()
        {
            // The lookup runs only while the field is null, so a failed lookup is retried on the
            // next call.
            if (_crossProductConfiguration == null)
            {
                ProductConfigurationModule.SiteExperienceToProductConfiguration.TryGetValue(ProductConfigurationModule.ActiveProductConfig.CrossProductSiteExperience, out _crossProductConfiguration);
            }

            if (IsAppInstalled(_sbPackageName))
            {
                var intent = Android.App.Application.Context.PackageManager.GetLaunchIntentForPackage(_sbPackageName);
                intent.AddFlags(ActivityFlags.NewTask);
                _context.StartActivity(intent);
            }
            else if (_crossProductConfiguration?.CanDownloadAppFromGooglePlayStore ?? false)
            {
                OpenUrl(_sbPlayStoreLink);
            }
            else
            {
                OpenUrl(_sbDownloadLink);
            }
        }

        public bool IsLiveAppDownloaded()
        {
            return IsAppInstalled(_livePackageName);
        }

        public bool IsDFSAppDownloaded()
        {
            return IsAppInstalled(_dfsPackageName);
        }

        public bool IsSportsbookAppDownloaded()
        {
            return IsAppInstalled(_sbPackageName);
        }

        public void OpenUrl(string url)
        {
            try
            {
                // Matches only when the URL is a one-link URL and contains the entry's key.
                var supportedApps = _supportedOneLinkApplications.Where(x => url.IsOneLinkUrl() && url.Contains(x.Key)).ToList();
                if (supportedApps.Any())
                {
                    // Only the first match is considered; if its app is not installed, the URL is
                    // opened through the launcher instead.
                    if (IsAppInstalled(supportedApps.First().Value))
                    {
                        var appIntent = Android.App.Application.Context.PackageManager?.GetLaunchIntentForPackage(supportedApps.First().Value);
                        appIntent?.AddFlags(ActivityFlags.NewTask);
                        _context.StartActivity(appIntent);
                        return;
                    }
                }

                // Launcher must run on the main thread, so the open is posted there rather than
                // awaited here.
                Device.BeginInvokeOnMainThread(async () => await Launcher.OpenAsync(new System.Uri(url)));
            }
            catch (Exception ex)
            {
                App.DependencyLocator.Get<IXamarinTracker>()
                    .TrackEvent("TrackedGenericEvent", new Dictionary<string, object>
                    {
                        { "Context", "CannotLaunchUrl" },
                        { "ExceptionMessage", ex.Message },
                        { "ExceptionStackTrace", ex.StackTrace }
                    }, false);
            }
        }

        private bool IsAppInstalled(string packageName)
        {
            try
            {
                // Only whether this call throws matters; the returned info is not used.
                Android.App.Application.Context.PackageManager.GetPackageInfo(packageName, Android.Content.PM.PackageInfoFlags.Activities);
                return true;
            }
            catch (PackageManager.NameNotFoundException)
            {
                return false;
            }
        }
    }
}
