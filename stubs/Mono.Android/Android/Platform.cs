// Stand-in for more Mono.Android framework members that the app's own Android code calls
// (application context, package information). No Android runtime here: each member that would
// reach Java throws JniUnavailableException.
using System;
using Java.Interop;

namespace Android.App
{
	public partial class Application
	{
		public static Android.Content.Context Context => throw new JniUnavailableException ("Application.Context");
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Android.Content.PM.PackageManager PackageManager => throw new JniUnavailableException ("Context.PackageManager");
		public virtual string PackageName => throw new JniUnavailableException ("Context.PackageName");
	}
}

namespace Android.Content.PM
{
	public abstract partial class PackageManager
	{
		public abstract PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags);
	}

	[Flags]
	public enum PackageInfoFlags
	{
		Activities = 1,
		MetaData = 128,
		MatchDefaultOnly = 65536,
	}

	public partial class PackageInfo : Java.Lang.Object
	{
		public string VersionName { get; set; }
		public int VersionCode { get; set; }
	}
}

namespace Android.Net
{
	public abstract partial class Uri
	{
		public static Uri Parse (string uriString) => throw new JniUnavailableException ("Uri.Parse");
	}
}

namespace Org.Json
{
	public partial class JSONObject
	{
		public JSONObject (System.Collections.IDictionary copyFrom) => throw new JniUnavailableException ("JSONObject(Map)");
	}
}

namespace Android.OS
{
	public enum BuildVersionCodes
	{
		Lollipop = 21,
		M = 23,
		N = 24,
		O = 26,
		Q = 29,
		R = 30,
		S = 31,
		Tiramisu = 33,
	}

	public static partial class Build
	{
		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => throw new JniUnavailableException ("Build.VERSION.SdkInt");
		}
	}
}

namespace Android.Provider
{
	public static partial class Settings
	{
		public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
		public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
	}
}

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		GrantReadUriPermission = 0x00000001,
		GrantWriteUriPermission = 0x00000002,
		NewTask = 0x10000000,
	}

	public abstract partial class Context
	{
		public virtual Android.Content.PM.ApplicationInfo ApplicationInfo => throw new JniUnavailableException ("Context.ApplicationInfo");
		public virtual void StartActivity (Intent intent) => throw new JniUnavailableException ("Context.StartActivity");
	}

	public partial class Intent
	{
		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; }
		public virtual string Action { get; private set; }
		public virtual Intent SetAction (string action) { Action = action; return this; }
		public virtual Intent AddFlags (ActivityFlags flags) => this;
		public virtual Intent PutExtra (string name, string value) => this;
		public virtual Intent PutExtra (string name, int value) => this;
	}
}

namespace Android.Content.PM
{
	public partial class ApplicationInfo : Java.Lang.Object
	{
		public int Uid { get; set; }
	}
}
