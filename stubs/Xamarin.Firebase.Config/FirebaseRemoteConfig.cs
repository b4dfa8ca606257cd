// Stand-in for the Xamarin.Firebase.Config binding (com.google.firebase.remoteconfig): the app's
// remote config utility sets its defaults, fetches and activates values and reads them through it,
// and its fetch listener tells the failures apart by their exception types. No Firebase console is
// reached: the values it fetches are the keys and values of gaming/remoteconfig.json beside the
// app (the host's), each call completes at once, and a key it does not hold reads as an empty value.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Task = Android.Gms.Tasks.Task;

namespace Firebase.RemoteConfig
{
	public partial class FirebaseRemoteConfig : Java.Lang.Object
	{
		static readonly FirebaseRemoteConfig instance = new FirebaseRemoteConfig ();
		Dictionary<string, string> fetched = new Dictionary<string, string> ();
		Dictionary<string, string> active = new Dictionary<string, string> ();

		public static FirebaseRemoteConfig Instance => instance;

		// The defaults file's id comes from packaging the app, which does not happen here: no defaults.
		public virtual Task SetDefaultsAsync (int resourceId) => Task.Completed;

		public virtual Task Fetch (long minimumFetchIntervalInSeconds)
		{
			fetched = JsonSerializer.Deserialize<Dictionary<string, string>> (File.ReadAllText (Path.Combine (AppContext.BaseDirectory, "gaming", "remoteconfig.json")));
			return Task.Completed;
		}

		public virtual Task Activate ()
		{
			active = fetched;
			return Task.Completed;
		}

		public virtual Task FetchAndActivate ()
		{
			Fetch (0);
			return Activate ();
		}

		public virtual IFirebaseRemoteConfigValue GetValue (string key) => new Value (active.TryGetValue (key, out var value) ? value : "");

		sealed class Value : Java.Lang.Object, IFirebaseRemoteConfigValue
		{
			readonly string value;
			public Value (string value) => this.value = value;
			public string AsString () => value;
		}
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
