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
	}

	public partial class PackageInfo : Java.Lang.Object
	{
		public string VersionName { get; set; }
		public int VersionCode { get; set; }
	}
}
