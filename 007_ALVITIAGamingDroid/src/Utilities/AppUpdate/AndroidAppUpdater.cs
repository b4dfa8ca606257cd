/*
 * Reads a server-hosted update description and, when a newer build is due for this user, leads
 * them to install it on Android. CheckForUpdates creates a TaskCompletionSource, starts
 * GetUpdateAsync without awaiting it, and returns the source's task. Every later path completes
 * that shared source: true when nothing is needed or the update went ahead, false on refusal,
 * error or a failed download. The update comes either from the store link or from an APK
 * downloaded through DownloadManager. In the download case, AppUpdateBroadcastReceiver waits for
 * the download to finish, checks its status and starts the package installer.
 */
using Android;
using Android.Graphics;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Ident.Native.Authentication;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Networking;
using Android.App;
using Xamarin.Essentials;
using ALVITIA.Gaming.Utilities;
using Android.Content;
using AndroidX.Core.Content;
using Uri = Android.Net.Uri;
using ALVITIA.Native;
using Environment = Android.OS.Environment;
using Xamarin.Forms;
using PermissionStatus = Plugin.Permissions.Abstractions.PermissionStatus;

namespace ALVITIA.Gaming.Droid.Utilities.AppUpdate
{
    public class AndroidAppUpdater : IAppUpdater
    {
        /// <summary>
        /// This is the casino base client from the network engine. Its BaseUri also forms the APK
        /// download address.
        /// </summary>
        private readonly IApiClient _apiClient;
        /// <summary>
        /// Relative path of the JSON that is read into UpdateConfigModel.
        /// </summary>
        private const string _configFilePath = "/static/update/update.json";
        private const string _webUpdateUrl = "https://updates.example/lp/mobileapps";
        /// <summary>
        /// Each CheckForUpdates call replaces this source. Every step of a running flow completes
        /// whichever source is stored at that moment.
        /// </summary>
        private TaskCompletionSource<bool> _taskCompletionSource;

        public AndroidAppUpdater(IGamingNetworkEngine gamingNetworkEngine)
        {
            _apiClient = gamingNetworkEngine.CasinoBase;
        }

        public Task<bool> CheckForUpdates(System.Uri playStoreUri, bool forceUpdate = false)
        {
            _taskCompletionSource = new TaskCompletionSource<bool>();

            // The flow is started without awaiting, with DKHandleExceptionDefault attached to its
            // task. The caller gets its result only through the completion source.
            GetUpdateAsync(playStoreUri, forceUpdate).DKHandleExceptionDefault();

            return _taskCompletionSource.Task;
        }

        private async Task GetUpdateAsync(System.Uri playStoreUri, bool forceUpdate)
        {
            try
            {
                var updateConfig = await _apiClient.GetAsync<UpdateConfigModel>(_configFilePath);
                // Without an identity the visitor id falls back to "00", so all such users get the
                // same rollout decision for a given version.
                var visitorId = App.DependencyLocator.Get<IAuthenticationModule>().Identity?.VisitorId ?? "00";
                // Eligibility depends on the visitor id, the target version number and the rollout
                // percentage together.
                var rolloutEligibility = UserRolloutUtility.ShouldShowToUser(visitorId, updateConfig.CurrentVersionNumber, updateConfig.RolloutPercentage);
                // CurrentBuild is parsed as an int. For example, installed build 410 against
                // CurrentVersionNumber 412 makes betterBuild true, while 412 or higher makes it
                // false. A non-numeric build throws and ends in the catch with false.
                bool betterBuild = int.Parse(VersionTracking.CurrentBuild) < updateConfig.CurrentVersionNumber;
                // forceUpdate bypasses rollout but not the version check, so with no newer build
                // nothing is offered even when forced.
                if (betterBuild && (forceUpdate || rolloutEligibility))
                {
                    // The method is async void and not awaited. It completes the source itself, or
                    // the receiver callback does so once a download ends.
                    GetNewApkAndInstall(playStoreUri, updateConfig.ApkFileName, updateConfig.UpdateMessage, forceUpdate);
                }
                else
                {
                    // When no update is needed, the result is success.
                    _taskCompletionSource.TrySetResult(true);
                }
            }
            catch (Exception e)
            {
                // Any failure, including a failed config request, is logged and reported as false.
                App.DependencyLocator.Get<IAnalyticsClient>().LogEmptyCatchException(e);
                _taskCompletionSource.TrySetResult(false);
            }
        }

        /// <summary>
        /// Being async void, it cannot pass exceptions to a caller, so the whole body sits in a try
        /// that completes the source with false.
        /// </summary>
        private async void GetNewApkAndInstall(System.Uri playStoreUri, string fileName, string updateMessage, bool forceUpdate)
        {
            try
            {
            var navContext = App.DependencyLocator.Get<IGamingNavigationContext>();
            var shouldUpdate = forceUpdate;
            // Without force the user is asked, and a refusal completes with false; a forced update
            // skips the question.
            if (!forceUpdate)
            {
                shouldUpdate = await navContext.DisplayAlert(Strings.UpdateAvailableAlertTitle, updateMessage,
                                    Strings.UpdateAvailableAcceptButton, Strings.UpdateAvailableRejectButton);
            }

            if (shouldUpdate)
            {
                // With the store-sideload flag on, the store link is opened and the result is true
                // right after the launch, not after any install.
                if (FeatureManager.IsUpdateSideloadFromPlaystoreEnabled())
                {
                    await Launcher.OpenAsync(playStoreUri);
                    _taskCompletionSource.TrySetResult(true);
                }
                else
                {
                    // Storage permission is needed before DownloadManager can write the APK into
                    // the public Downloads folder.
                    var requestStatus = await GetStoragePermission();
                    if (requestStatus == false)
                    {
                        var goToWeb = true;
                        // A forced update shows a one-button alert, so the user can only go on to
                        // the web page. Otherwise the user may close instead.
                        if (forceUpdate)
                        {
                            await navContext.DisplayAlert(
                                Strings.UnableToUpdateAlertTitle,
                                Strings.UnableToUpdateAlertMessage,
                                Strings.UnableToUpdateGoToWebButton);
                        }
                        else
                        {
                            goToWeb = await navContext.DisplayAlert(
                            Strings.UnableToUpdateAlertTitle,
                            Strings.UnableToUpdateAlertMessage,
                            Strings.UnableToUpdateGoToWebButton,
                            Strings.UnableToUpdateCloseButton);
                        }

                        if (goToWeb)
                        {
                            // The web update page opens, but the result is still false because no
                            // install happened here.
                            Device.OpenUri(new System.Uri(_webUpdateUrl));
                        }

                        _taskCompletionSource.TrySetResult(false);
                        return;
                    }

                    // The server-supplied name becomes part of a file path and a download URL, so
                    // only a bare file name is accepted. Anything else ends with false before any
                    // download starts.
                    if (!IsPlainFileName(fileName))
                    {
                        _taskCompletionSource.TrySetResult(false);
                        return;
                    }

                    var filePath = $"{Environment.GetExternalStoragePublicDirectory(Environment.DirectoryDownloads)}/{fileName}";
                    var apkFilePath = Uri.Parse("file://" + filePath);
                    // The APK is fetched from the same host as the config, under /static/update/.
                    var uri = Uri.Parse($"{_apiClient.BaseUri}/static/update/{fileName}");
                    var downloadManager = (DownloadManager)global::Android.App.Application.Context.GetSystemService(global::Android.App.Application.DownloadService);
                    var request = new DownloadManager.Request(uri);
                    // The download notification is shown while the file downloads and stays after
                    // it completes.
                    request.SetNotificationVisibility(DownloadVisibility.VisibleNotifyCompleted);
                    request.SetDestinationUri(apkFilePath);
                    var id = downloadManager.Enqueue(request);
                    // The receiver needs the manager and the id it must match. It gets both the
                    // file URI and the bare name because it chooses between them by Android
                    // version.
                    var receiver = new AppUpdateBroadcastReceiver { DownloadManager = downloadManager, DownloadId = id, installUri = apkFilePath, FileName = fileName };
                    receiver.OnComplete += UpdateBroadcastReceiver_OnComplete;
                    // The receiver is registered on the application context for every completed
                    // download. It filters by id itself and unregisters after handling its own.
                    global::Android.App.Application.Context.RegisterReceiver(receiver, new IntentFilter(DownloadManager.ActionDownloadComplete));
                }
            }
            else
            {
                // The user declined the update.
                _taskCompletionSource.TrySetResult(false);
            }
            }
            catch (Exception e)
            {
                App.DependencyLocator.Get<IAnalyticsClient>().LogEmptyCatchException(e);
                _taskCompletionSource.TrySetResult(false);
            }
        }

        /// <summary>
        /// Rejects null, blank, ".", ".." and any name containing a forward or back slash. It also
        /// rejects any name whose final path segment differs from the name itself. For example,
        /// "app.apk" passes, while "../app.apk" and "dir/app.apk" fail.
        /// </summary>
        private static bool IsPlainFileName(string fileName)
        {
            return !string.IsNullOrWhiteSpace(fileName)
                && fileName != "."
                && fileName != ".."
                && fileName.IndexOf('/') < 0
                && fileName.IndexOf('\\') < 0
                && System.IO.Path.GetFileName(fileName) == fileName;
        }

        private async Task<bool> GetStoragePermission()
        {
            // The permission is checked first and requested only when not granted, so a user who
            // already granted it is not prompted again.
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);
            if (status != PermissionStatus.Granted)
            {
                var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Storage);
                // A result map with no Storage entry counts as a refusal.
                if (results.TryGetValue(Permission.Storage, out var permission))
                    return permission == PermissionStatus.Granted;

                return false;
            }
            return true;
        }

        /// <summary>
        /// The receiver's outcome becomes the flow's result. The handler is then detached from that
        /// receiver.
        /// </summary>
        private void UpdateBroadcastReceiver_OnComplete(object sender, EventArgs e)
        {
            _taskCompletionSource.TrySetResult((sender as AppUpdateBroadcastReceiver).DownloadSucceeded);
            (sender as AppUpdateBroadcastReceiver).OnComplete -= UpdateBroadcastReceiver_OnComplete;
        }
    }

    /// <summary>
    /// Shape of the update JSON: the newest build number, the APK file name, the text for the
    /// update prompt, and the rollout percentage.
    /// </summary>
    public class UpdateConfigModel
    {
        public int CurrentVersionNumber { get; set; }
        public string ApkFileName { get; set; }
        public string UpdateMessage { get; set; }
        public int RolloutPercentage { get; set; }
    }

    /// <summary>
    /// The updater fills these public fields before registering the receiver: the manager, the
    /// download id to match, and where the file was saved.
    /// </summary>
    public class AppUpdateBroadcastReceiver : BroadcastReceiver
    {
        public DownloadManager DownloadManager;
        public Uri installUri;
        public long DownloadId;
        public string FileName;
        public bool DownloadSucceeded;
        public EventHandler OnComplete;
        
        public override void OnReceive(Context context, Intent intent)
        {
            // Every download-complete broadcast reaches this receiver. Broadcasts for other ids
            // are ignored and leave it registered. A missing extra defaults to -1.
            if (intent.GetLongExtra(DownloadManager.ExtraDownloadId, -1) != DownloadId)
                return;

            var query = new DownloadManager.Query();
            query.SetFilterById(DownloadId);
            using (var cursor = DownloadManager.InvokeQuery(query))
            {
                // Success needs a non-null cursor with a first row whose status column equals
                // Successful. A null cursor, no row or any other status counts as failure.
                DownloadSucceeded = cursor != null && cursor.MoveToFirst()
                    && cursor.GetInt(cursor.GetColumnIndex(DownloadManager.ColumnStatus)) == (int)DownloadStatus.Successful;
            }

            // On failure the updater is told first and the receiver then unregisters itself. No
            // installer is started.
            if (!DownloadSucceeded)
            {
                OnComplete?.Invoke(this, null);
                context.UnregisterReceiver(this);
                return;
            }

            Uri uri;
            
            if ((int) global::Android.OS.Build.VERSION.SdkInt <= 23)
            {
                uri = installUri;
            }
            else
            {
                var filePath =
                    $"{Environment.GetExternalStoragePublicDirectory(Environment.DirectoryDownloads)}/{FileName}";
                var file = new Java.IO.File(filePath);
                uri = FileProvider.GetUriForFile(global::Android.App.Application.Context, 
                    global::Android.App.Application.Context.ApplicationContext.PackageName + ".com." + BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.Whitelabel) + "." + BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.Dk) + "provider", file);    
            }

            string type = "application/vnd.android.package-archive";
            var install = new Intent(Intent.ActionView);
            // The read grant lets the installer open the content URI. SetFlags replaces any flags
            // already on the intent.
            install.SetFlags(ActivityFlags.GrantReadUriPermission);
            install.SetDataAndType(uri, type);
            (Xamarin.Forms.Forms.Context as Activity).StartActivity(install);
            // The updater is told only after the installer activity is started. The flow's result
            // is true once installation is offered, not once it finishes.
            OnComplete?.Invoke(this, null);
            context.UnregisterReceiver(this);
        }
    }
}
