// Stand-in for the Xamarin.Firebase.Analytics binding (com.google.firebase.analytics): the app's
// analytics client logs events and user properties through it. Getting the instance needs the
// Java side, so it throws JniUnavailableException.
using Android.Content;
using Java.Interop;

namespace Firebase.Analytics
{
	public sealed partial class FirebaseAnalytics : Java.Lang.Object
	{
		public static FirebaseAnalytics GetInstance (Context context) => throw new JniUnavailableException ("FirebaseAnalytics.GetInstance");
		public void LogEvent (string name, Android.OS.Bundle @params) => throw new JniUnavailableException ("FirebaseAnalytics.LogEvent");
		public void SetUserProperty (string name, string value) => throw new JniUnavailableException ("FirebaseAnalytics.SetUserProperty");
		public void SetAnalyticsCollectionEnabled (bool enabled) => throw new JniUnavailableException ("FirebaseAnalytics.SetAnalyticsCollectionEnabled");
	}
}
