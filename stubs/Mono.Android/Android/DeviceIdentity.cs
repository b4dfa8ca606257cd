// Stand-in for the Mono.Android members that name the device: the build's maker and model and
// the secure settings' Android ID read through a content resolver. There is no Android runtime
// here: each member that would reach Java throws JniUnavailableException.
using Java.Interop;

namespace Android.OS
{
	public static partial class Build
	{
		public static string Manufacturer => throw new JniUnavailableException ("Build.Manufacturer");
		public static string Model => throw new JniUnavailableException ("Build.Model");
	}
}

namespace Android.Content
{
	public abstract partial class ContentResolver : Java.Lang.Object
	{
	}

	public abstract partial class Context
	{
		public virtual ContentResolver ContentResolver => throw new JniUnavailableException ("Context.ContentResolver");
	}
}

namespace Android.Provider
{
	public static partial class Settings
	{
		public sealed partial class Secure : Java.Lang.Object
		{
			public const string AndroidId = "android_id";
			public static string GetString (Android.Content.ContentResolver resolver, string name) => throw new JniUnavailableException ("Settings.Secure.GetString");
		}
	}
}
