// Stand-in for more Mono.Android framework members that the app's own Android code calls
// (application context, package information, the Android version). No Android runtime here: the
// application context is the activity started last, the one package installed is its own (one
// app, one activity here) and the device runs Android 13; each other member that would reach Java
// throws JniUnavailableException.
using System;
using Java.Interop;

namespace Android.App
{
	public partial class Application
	{
		internal static Android.Content.Context Started;

		public static Android.Content.Context Context => Started ?? throw new JniUnavailableException ("Application.Context");
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		// The one app installed here is the activity's: its package is named after the assembly of
		// its [Activity] (no manifest names another) and has that assembly's version.
		public virtual Android.Content.PM.PackageManager PackageManager => new Android.Content.PM.InstalledPackage (PackageName, App.Assembly.GetName ().Version);
		public virtual string PackageName => App.Assembly.GetName ().Name.ToLowerInvariant ();

		Type App {
			get {
				var type = GetType ();
				while (type.BaseType != null && !type.IsDefined (typeof (Android.App.ActivityAttribute), false))
					type = type.BaseType;
				return type.BaseType == null ? GetType () : type;
			}
		}
	}
}

namespace Android.Content.PM
{
	sealed class InstalledPackage : PackageManager
	{
		readonly string name;
		readonly Version version;

		internal InstalledPackage (string name, Version version) : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			this.name = name;
			this.version = version ?? new Version (1, 0);
		}

		public override PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags) => packageName == name
			? new PackageInfo { VersionName = $"{version.Major}.{version.Minor}.{Math.Max (version.Build, 0)}", VersionCode = Math.Max (version.Revision, 0) }
			: throw new NameNotFoundException ();

		// The manifest holds no meta-data.
		public override ApplicationInfo GetApplicationInfo (string packageName, PackageInfoFlags flags) => packageName == name
			? new ApplicationInfo { MetaData = new Android.OS.Bundle () }
			: throw new NameNotFoundException ();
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
			// The device here runs Android 13.
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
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
