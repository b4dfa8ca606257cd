// Stand-in for the Xamarin.Firebase.Config binding (com.google.firebase.remoteconfig): the app's
// remote config utility sets its defaults, fetches and activates values and reads them through it,
// and its fetch listener tells the failures apart by their exception types. Getting the instance
// needs the Java side, so it throws JniUnavailableException.
using Task = Android.Gms.Tasks.Task;
using Java.Interop;

namespace Firebase.RemoteConfig
{
	public partial class FirebaseRemoteConfig : Java.Lang.Object
	{
		public static FirebaseRemoteConfig Instance => throw new JniUnavailableException ("FirebaseRemoteConfig.Instance");
		public virtual Task SetDefaultsAsync (int resourceId) => throw new JniUnavailableException ("FirebaseRemoteConfig.SetDefaultsAsync");
		public virtual Task Fetch (long minimumFetchIntervalInSeconds) => throw new JniUnavailableException ("FirebaseRemoteConfig.Fetch");
		public virtual Task Activate () => throw new JniUnavailableException ("FirebaseRemoteConfig.Activate");
		public virtual Task FetchAndActivate () => throw new JniUnavailableException ("FirebaseRemoteConfig.FetchAndActivate");
		public virtual IFirebaseRemoteConfigValue GetValue (string key) => throw new JniUnavailableException ("FirebaseRemoteConfig.GetValue");
	}

	public partial interface IFirebaseRemoteConfigValue
	{
		string AsString ();
	}

	public partial class FirebaseRemoteConfigException : FirebaseException
	{
		public FirebaseRemoteConfigException (string message) : base (message) { }
	}

	public partial class FirebaseRemoteConfigClientException : FirebaseRemoteConfigException
	{
		public FirebaseRemoteConfigClientException (string message) : base (message) { }
	}

	public partial class FirebaseRemoteConfigFetchThrottledException : FirebaseRemoteConfigException
	{
		public FirebaseRemoteConfigFetchThrottledException (string message) : base (message) { }
	}

	public partial class FirebaseRemoteConfigServerException : FirebaseRemoteConfigException
	{
		public FirebaseRemoteConfigServerException (string message) : base (message) { }
	}
}
