/*
 * Opens three Android system settings screens from shared code: this app's details page, this
 * app's notification settings, and the device location settings. Each method builds an Intent and
 * starts it through Forms.Context. Only the notification screen changes its Intent depending on
 * the running API level.
 */
using System;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Provider;
using ALVITIA.Inf.Native.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Application = Android.App.Application;

namespace ALVITIA.Inf.Native.Android
{
    public class AndroidGoToSettingsHelper : IGoToSettingsHelper
    {
        public void GoToAppSettings()
        {
            // The package: URI names this app, so the details screen opens on this app's own entry
            // rather than on the app list.
            Forms.Context.StartActivity(new Intent(Settings.ActionApplicationDetailsSettings,
                                                   global::Android.Net.Uri.Parse($"package:{Application.Context.PackageName}")));
        }

        public void GoToAppNotificationSettings()
        {
            var context = Application.Context;
            var appSettingsIntent = new Intent();

            // The branches for API 28 and for API 26 use the same action and package extra; the
            // only difference is that API 28 and newer also add the NewTask flag.
            if ((int)global::Android.OS.Build.VERSION.SdkInt >= 28)
            {
                // Android P (9.0) and newer
                appSettingsIntent.AddFlags(ActivityFlags.NewTask);
                appSettingsIntent.SetAction("android.settings.APP_NOTIFICATION_SETTINGS");
                appSettingsIntent.PutExtra("android.provider.extra.APP_PACKAGE", context.PackageName);
            }
            else if ((int)global::Android.OS.Build.VERSION.SdkInt >= 26)
            {
                // Android Oreo (8.0) and newer
                appSettingsIntent.SetAction("android.settings.APP_NOTIFICATION_SETTINGS");
                appSettingsIntent.PutExtra("android.provider.extra.APP_PACKAGE", context.PackageName);
            }
            else
            {
                // Pre-Oreo
                appSettingsIntent.SetAction("android.settings.APP_NOTIFICATION_SETTINGS");
                // Before API 26, the notification screen reads the package name and uid from these
                // plain extra keys instead of the provider extra.
                appSettingsIntent.PutExtra("app_package", context.PackageName); // old Android-Versions
                appSettingsIntent.PutExtra("app_uid", context.ApplicationInfo.Uid);
            }

            Forms.Context.StartActivity(appSettingsIntent);
        }

        public void GoToGeneralLocationSettings()
        {
            Forms.Context.StartActivity(new Intent(Settings.ActionLocationSourceSettings));
        }
    }
}
