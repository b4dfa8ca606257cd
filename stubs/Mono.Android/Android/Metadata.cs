// Stand-in for the Mono.Android members that read the app's manifest meta-data and the device's
// network interfaces. Bundles keep their values on the managed side; each member that would
// reach Java throws JniUnavailableException.
using System.Collections;
using Java.Interop;

namespace Android.Content.PM
{
	public abstract partial class PackageManager
	{
		public abstract ApplicationInfo GetApplicationInfo (string packageName, PackageInfoFlags flags);
	}

	public partial class ApplicationInfo
	{
		public Android.OS.Bundle MetaData { get; set; }
	}
}

namespace Android.OS
{
	public sealed partial class Bundle
	{
		public void PutBoolean (string key, bool value) => values [key] = value;
		public bool GetBoolean (string key, bool defaultValue) => values.TryGetValue (key, out var value) && value is bool b ? b : defaultValue;
	}
}

namespace Java.Util
{
	public partial interface IEnumeration : Android.Runtime.IJavaObject
	{
	}

	public partial class Collections : Java.Lang.Object
	{
		public static IList List (IEnumeration enumeration) => throw new JniUnavailableException ("Collections.List");
	}
}

namespace Java.Net
{
	public sealed partial class NetworkInterface : Java.Lang.Object
	{
		public static Java.Util.IEnumeration NetworkInterfaces => throw new JniUnavailableException ("NetworkInterface.NetworkInterfaces");
		public byte [] GetHardwareAddress () => throw new JniUnavailableException ("NetworkInterface.GetHardwareAddress");
	}
}
