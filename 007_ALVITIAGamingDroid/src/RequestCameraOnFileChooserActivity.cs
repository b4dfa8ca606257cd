/*
 * Lets a web view's file chooser take a new photo with the camera and return it as the chosen
 * file. The constructor hooks a camera-select handler that stores the chooser's value callback,
 * checks camera permission and starts the capture intent that GetIntent builds. When the camera
 * finishes, OnResult turns the result into a URI array and passes it back through
 * TriggerFilePathCallback. The pending callback is the shared state: only one is kept, and each
 * path through the handler answers it, with null when permission is denied, starting fails or the
 * capture is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Webkit;
using AndroidX.Core.Content;
using ALVITIA.Native.Interfaces;
using Java.IO;
using Java.Lang;
using Java.Text;
using Java.Util;
using Xamarin.Essentials;
using ALVITIA.Inf.WebViewIntegration.Droid;
using Object = Java.Lang.Object;
using Uri = Android.Net.Uri;

namespace ALVITIA.Gaming.Droid
{
    public class RequestCameraOnFileChooserActivity : ThirdPartyActivityWithResult
    {
        /// <summary>
        /// Output URI handed to the camera app, and the fallback result when the returned intent
        /// has no data string.
        /// </summary>
        private Uri _cameraPhotoPath;
        private IValueCallback FilePathCallback;
        private IXamarinTracker XamarinTracker;

        public RequestCameraOnFileChooserActivity(IXamarinTracker xamarinTracker)
        {
            XamarinTracker = xamarinTracker;
            // The handler is set through the type name, so constructing another instance replaces
            // the handler installed here.
            MyDocUploadFormsWebviewRendererClient.OnCameraSelect = async (object sender, IValueCallback e) =>
            {
                // A chooser that is still waiting gets null before the new callback replaces it,
                // so no earlier request is left without a reply.
                if (FilePathCallback != null)
                {
                    TriggerFilePathCallback(null);
                }

                FilePathCallback = e;
                var context = MainActivity.Instance;
                var permissionGranted = await CameraPermissionGranted(context);

                if (permissionGranted)
                {
                    try
                    {
                        // Any exception thrown while starting is tracked, and the waiting chooser
                        // receives null.
                        Start();
                    }
                    catch (System.Exception ex)
                    {
                        XamarinTracker.TrackEvent("TrackedGenericEvent", new Dictionary<string, object>{
                            { "Context", "Start_RequestCameraOnFileChooser_Exception" },
                            {"ExceptionMessage", ex.Message},
                            {"ExceptionStackTrace", ex.StackTrace}
                        }, false);

                        TriggerFilePathCallback(null);
                    }
                }
                else
                {
                    TriggerFilePathCallback(null);
                }
            };
        }

        protected override Intent GetIntent()
        {
            var context = MainActivity.Instance;
            return CreatePictureIntent(context);
        }

        public override void OnResult(Result resultCode, Intent data)
        {
            if (FilePathCallback == null)
            {
                return;
            }

            // Any result other than Ok, such as a cancel, sends null so the chooser closes without
            // a file.
            Uri[] result = (int)resultCode == (int)Result.Ok ? GenerateUri(data) : null;
            TriggerFilePathCallback(result);
        }

        private async Task<bool> CameraPermissionGranted(Context context)
        {
            if (ContextCompat.CheckSelfPermission(context, Android.Manifest.Permission.Camera) == Permission.Granted)
            {
                return true;
            }

            // The user is prompted only when the permission is not already held.
            var result = await Permissions.RequestAsync<Permissions.Camera>();
            return result == PermissionStatus.Granted;
        }

        private Intent CreatePictureIntent(MainActivity activity)
        {
            var intent = new Intent(MediaStore.ActionImageCapture);
            if (activity.PackageManager == null)
            {
                return null;
            }

            intent.ResolveActivity(activity.PackageManager);
            var f = CreateImageFile();

            intent.PutExtra("PhotoPath", _cameraPhotoPath);

            // For apps targeting versions newer than M (API 23), the camera gets a FileProvider
            // content URI instead of a file URI, and the authority has to match the provider
            // declared for this package.
            if (activity.ApplicationInfo?.TargetSdkVersion > BuildVersionCodes.M)
            {
                var authority = GenerateAuthority(activity);
                _cameraPhotoPath = AndroidX.Core.Content.FileProvider.GetUriForFile(activity, authority, f);
            }
            else
            {
                _cameraPhotoPath = Uri.FromFile(f);
            }
            intent.PutExtra(MediaStore.ExtraOutput, _cameraPhotoPath);

            // Each app that can handle the capture intent gets read and write access to the output
            // URI, so it can write the photo there.
            var resInfoList = activity.PackageManager.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly);
            foreach (ResolveInfo resolveInfo in resInfoList)
            {
                var packageName = resolveInfo.ActivityInfo?.PackageName;
                activity.GrantUriPermission(packageName, _cameraPhotoPath, ActivityFlags.GrantReadUriPermission | ActivityFlags.GrantWriteUriPermission);
            }
            return intent;
        }

        private File CreateImageFile()
        {
            DateFormat dateFormat = new SimpleDateFormat("yyyyMMdd_HHmmss");
            var utcTimeStamp = dateFormat.Format(new Date());

            string imageFileName = $"img_{utcTimeStamp}_";
            File storageDir = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures);
            // CreateTempFile inserts a generated part between the prefix and the .jpg suffix, so
            // two captures within the same second still get separate files.
            return File.CreateTempFile(imageFileName, ".jpg", storageDir);
        }

        //This is the most basic Uri creator you can do, it doesn't have any metadata information attached, but works.
        private Uri[] GenerateUri(Intent intent)
        {
            // When the result has no data string, or it does not parse, the prepared output URI is
            // returned instead.
            if (intent?.DataString == null)
            {
                return GetCameraPhotoPath();
            }

            var result = Uri.Parse(intent.DataString);
            if (result == null)
            {
                return GetCameraPhotoPath();
            }

            return new Uri[] { result };
        }

        private Uri[] GetCameraPhotoPath()
        {
            if (_cameraPhotoPath == null)
            {
                return null;
            }

            return new Uri[] { _cameraPhotoPath };
        }

        private void TriggerFilePathCallback(Uri[] results)
        {
            // The field is cleared after the call, so a later result or chooser request finds no
            // stale callback.
            var callback = FilePathCallback;
            if (callback == null)
            {
                return;
            }

            Object[] parameters = results;
            callback.OnReceiveValue(parameters);

            FilePathCallback = null;
        }

        private string GenerateAuthority(Activity activity)
        {
            // For the package a.b this yields a.b.a.b.provider.
            return string.Format("{0}.{0}.provider", activity.ApplicationContext?.PackageName);
        }
    }
}
