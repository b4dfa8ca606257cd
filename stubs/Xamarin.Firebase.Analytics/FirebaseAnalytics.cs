// Stand-in for the Xamarin.Firebase.Analytics binding (com.google.firebase.analytics): the app's
// analytics client logs events and user properties through it. No analytics service is reached
// from here: the instance takes what is logged and sends it nowhere.
using Android.Content;

namespace Firebase.Analytics
{
	public sealed partial class FirebaseAnalytics : Java.Lang.Object
	{
		static readonly FirebaseAnalytics Instance = new FirebaseAnalytics ();

		public static FirebaseAnalytics GetInstance (Context context) => Instance;
		public void LogEvent (string name, Android.OS.Bundle @params) { }
		public void SetUserProperty (string name, string value) { }
		public void SetAnalyticsCollectionEnabled (bool enabled) { }
	}
}
