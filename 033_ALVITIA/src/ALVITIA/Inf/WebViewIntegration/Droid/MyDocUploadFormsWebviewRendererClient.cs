/*
 * A chrome client for the document-upload web view. It routes console output and file chooser
 * requests to static event handlers, grants only camera permission requests, and handles
 * geolocation prompts. A file chooser request goes to the camera handler when the retriever judges
 * the page URL camera-only, and to the general handler otherwise. If location permission is not
 * yet granted, the origin and callback are stored on WebViewDroidModule and the system request is
 * started. This client does not answer the prompt on that path.
 */
using Android.App;
using System;
using ALVITIA.Native.Interfaces;
using Android.Content;
using Android.Webkit;
using Xamarin.Essentials;

namespace ALVITIA.Inf.WebViewIntegration.Droid
{
	public class MyDocUploadFormsWebviewRendererClient : WebChromeClient
	{
		/// <summary>
		/// These handlers are static, so subscribers hear from every instance. Because the chooser
		/// override returns true, the receiving handler must eventually invoke filePathCallback.
		/// </summary>
		public static EventHandler<IValueCallback> OnFileChooser;
		public static EventHandler<IValueCallback> OnCameraSelect;
		public static EventHandler<ConsoleMessage> ConsoleMessageRequested;
		Activity _activity;
		IFirebaseInformationRetriever _firebaseInformationRetriever;
		IRemoteConfigUtility _remoteConfigUtility;

		public MyDocUploadFormsWebviewRendererClient(Context context)
		{
			_activity = context as Activity;
			_firebaseInformationRetriever = ALVITIA.WebViewIntegration.WebViewDroidModule.FirebaseInformationRetriever;
		}

		public override bool OnConsoleMessage(ConsoleMessage consoleMessage)
		{
			ConsoleMessageRequested?.Invoke(this, consoleMessage);
			// Returning true marks the message as handled by the app.
			return true;
		}
		public override bool OnShowFileChooser(WebView webview, IValueCallback filePathCallback, FileChooserParams fileChooserParams)
		{
			if (_firebaseInformationRetriever.AccountPlatform_OnShowFileChooserCameraOnlyPath(webview.Url))
			{
				// This is called without a null check, so a handler must be subscribed before a
				// page opens a chooser.
				OnCameraSelect(this, filePathCallback);
			}
			else
			{
				OnFileChooser(this, filePathCallback);
			}
			return true;
		}

		public override void OnPermissionRequest(PermissionRequest request)
        {
			 _activity.RunOnUiThread(() =>
			{
				// Only the camera, which the document upload takes its pictures with, is granted; a
				// page asking for anything else (the microphone, ...) is refused.
				var camera = Array.FindAll(request.GetResources(), resource => resource == PermissionRequest.ResourceVideoCapture);
				if (camera.Length > 0)
					request.Grant(camera);
				else
					request.Deny();
			});
		}

		public async override void OnGeolocationPermissionsShowPrompt(string origin, GeolocationPermissions.ICallback callback)
        {
			PermissionStatus status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
			if (status == PermissionStatus.Granted)
			{
				// The origin is allowed without retaining the decision, because the third argument
				// is false.
				callback.Invoke(origin, true, false);
				return;
			}

			ALVITIA.WebViewIntegration.WebViewDroidModule.GeolocationOrigin = origin;
			ALVITIA.WebViewIntegration.WebViewDroidModule.GeolocationCallback = callback;

			// The request result is discarded, and callback is not invoked here.
			_ = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
			return;
		}
	}
}
