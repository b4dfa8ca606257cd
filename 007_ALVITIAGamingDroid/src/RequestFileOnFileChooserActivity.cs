using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Webkit;
using ALVITIA.Inf.WebViewIntegration.Droid;
using ALVITIA.Native.Interfaces;
using Object = Java.Lang.Object;
using Uri = Android.Net.Uri;

namespace ALVITIA.Gaming.Droid
{
    /// <summary>
    /// Answers a web page's file chooser that does not ask for the camera: the user picks a file
    /// with the system's document picker and the page gets its address, or null when nothing was
    /// picked. Like the camera chooser, a new request first answers a pending one with null.
    /// </summary>
    public class RequestFileOnFileChooserActivity : ThirdPartyActivityWithResult
    {
        private IValueCallback _filePathCallback;
        private readonly IXamarinTracker _xamarinTracker;

        public RequestFileOnFileChooserActivity(IXamarinTracker xamarinTracker)
        {
            _xamarinTracker = xamarinTracker;
            MyDocUploadFormsWebviewRendererClient.OnFileChooser = (sender, callback) =>
            {
                TriggerFilePathCallback(null);
                _filePathCallback = callback;
                try
                {
                    Start();
                }
                catch (Exception ex)
                {
                    _xamarinTracker.TrackEvent("TrackedGenericEvent", new Dictionary<string, object>{
                        { "Context", "Start_RequestFileOnFileChooser_Exception" },
                        { "ExceptionMessage", ex.Message },
                        { "ExceptionStackTrace", ex.StackTrace }
                    }, false);

                    TriggerFilePathCallback(null);
                }
            };
        }

        protected override Intent GetIntent() =>
            new Intent(Intent.ActionGetContent).AddCategory(Intent.CategoryOpenable).SetType("*/*");

        public override void OnResult(Result resultCode, Intent data)
        {
            var picked = resultCode == Result.Ok && data?.DataString != null ? Uri.Parse(data.DataString) : null;
            TriggerFilePathCallback(picked == null ? null : new[] { picked });
        }

        private void TriggerFilePathCallback(Uri[] results)
        {
            // Taken first and cleared, so each request is answered exactly once.
            var callback = _filePathCallback;
            _filePathCallback = null;
            if (callback == null)
            {
                return;
            }

            Object[] parameters = results;
            callback.OnReceiveValue(parameters);
        }
    }
}
