// Stand-in for Xamarin.Essentials' Android Platform class (the app context and the current
// activity), which only the monoandroid build of the package holds. Platform.Init sets both
// from the activity that calls it (the app's MainActivity as it starts); before that, reading
// them throws JniUnavailableException as the real Essentials throws when not initialized.
using Java.Interop;

namespace Xamarin.Essentials
{
	public static partial class Platform
	{
		static global::Android.Content.Context appContext;
		static global::Android.App.Activity currentActivity;

		public static void Init (global::Android.App.Activity activity, global::Android.OS.Bundle bundle)
		{
			currentActivity = activity;
			appContext = activity;
		}

		public static global::Android.Content.Context AppContext => appContext ?? throw new JniUnavailableException ("Platform.AppContext");

		public static global::Android.App.Activity CurrentActivity => currentActivity ?? throw new JniUnavailableException ("Platform.CurrentActivity");
	}
}

namespace Xamarin.Essentials
{
	// The activity that receives the web authenticator's callback; the app names its own subclass
	// in the manifest. Nothing calls it here, as no browser returns to the app.
	public abstract partial class WebAuthenticatorCallbackActivity : global::Android.App.Activity
	{
	}
}

namespace Xamarin.Essentials
{
	public static partial class Platform
	{
		// The activity hands the answers to permission requests on to Essentials, whose Android
		// requests wait for them; the Essentials build here asks no platform for a permission, so
		// no request waits.
		public static void OnRequestPermissionsResult (int requestCode, string [] permissions, global::Android.Content.PM.Permission [] grantResults)
		{
		}
	}
}
