// Stand-in for the Mono.Android device members that the app's own Android code calls: system
// services (connectivity, telephony, the audio manager's key sounds), bundles, the log, layout inflation and the files folder.
// There is no Android runtime here: no system service runs (GetSystemService answers null), a
// bundle keeps its values and JavaCast casts on the managed side, and an activity made is the
// application context; each other member that would reach Java throws JniUnavailableException.
using System;
using Java.Interop;

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string ConnectivityService = "connectivity";
		public const string TelephonyService = "phone";
		public const string InputMethodService = "input_method";
		public const string AudioService = "audio";
		// No system service runs on this device.
		public virtual Java.Lang.Object GetSystemService (string name) => null;
		public virtual Java.IO.File FilesDir => throw new JniUnavailableException ("Context.FilesDir");
		public virtual Context BaseContext => throw new JniUnavailableException ("ContextWrapper.BaseContext");
	}
}

namespace Java.IO
{
	public partial class File : Java.Lang.Object
	{
		public File (string pathname) { AbsolutePath = pathname; }
		public virtual string AbsolutePath { get; }
	}
}

namespace Java.Lang
{
	public partial class Throwable
	{
		public Throwable Cause => InnerException as Throwable;
	}

	public partial class ClassNotFoundException : Java.Lang.Exception
	{
	}
}

namespace Android.Net
{
	public sealed partial class ConnectivityManager
	{
		public NetworkInfo ActiveNetworkInfo => throw new JniUnavailableException ("ConnectivityManager.ActiveNetworkInfo");
	}

	public partial class NetworkInfo : Java.Lang.Object
	{
		public virtual ConnectivityType Subtype => throw new JniUnavailableException ("NetworkInfo.Subtype");
	}
}

namespace Android.Telephony
{
	public enum DataConnectionStatus
	{
		Disconnected = 0,
		Connecting = 1,
		Connected = 2,
		Suspended = 3,
	}

	public enum NetworkType
	{
		Unknown = 0,
		Gprs = 1,
		Edge = 2,
		Umts = 3,
		Cdma = 4,
		Evdo0 = 5,
		EvdoA = 6,
		OneXrtt = 7,
		Hsdpa = 8,
		Hsupa = 9,
		Hspa = 10,
		Iden = 11,
		EvdoB = 12,
		Lte = 13,
		Ehrpd = 14,
		Hspap = 15,
		Gsm = 16,
		TdScdma = 17,
		Iwlan = 18,
		Nr = 20,
	}

	public partial class TelephonyManager : Java.Lang.Object
	{
		public virtual DataConnectionStatus DataState => throw new JniUnavailableException ("TelephonyManager.DataState");
		public virtual bool DataEnabled => throw new JniUnavailableException ("TelephonyManager.DataEnabled");
		public virtual NetworkType NetworkType => throw new JniUnavailableException ("TelephonyManager.NetworkType");
		public virtual SignalStrength SignalStrength => throw new JniUnavailableException ("TelephonyManager.SignalStrength");
	}

	public partial class SignalStrength : Java.Lang.Object
	{
		public virtual int GsmBitErrorRate => throw new JniUnavailableException ("SignalStrength.GsmBitErrorRate");
		public virtual int GsmSignalStrength => throw new JniUnavailableException ("SignalStrength.GsmSignalStrength");
	}
}

namespace Android.Telephony.Gsm
{
	public partial class GsmCellLocation : Java.Lang.Object
	{
	}
}

namespace Android.OS
{
	public sealed partial class Bundle : Java.Lang.Object
	{
		readonly System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object> ();
		public void PutString (string key, string value) => values [key] = value;
		public string GetString (string key) => values.TryGetValue (key, out var value) ? value as string : null;
		public void Remove (string key) => values.Remove (key);
	}
}

namespace Android.Util
{
	public static partial class Log
	{
		public static int Warning (string tag, string msg) => throw new JniUnavailableException ("Log.Warning");
	}
}

namespace Android.Views
{
	public abstract partial class LayoutInflater : Java.Lang.Object
	{
		public virtual View Inflate (int resource, ViewGroup root) => throw new JniUnavailableException ("LayoutInflater.Inflate");
	}

	public partial class InflateException : Java.Lang.Exception
	{
	}
}

namespace Android.Widget
{
	public partial class RelativeLayout : Android.Views.ViewGroup
	{
		public RelativeLayout (Android.Content.Context context) : base (context) { }
	}
}

namespace Android.Runtime
{
	public static partial class Extensions
	{
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject =>
			instance == null ? null : instance as TResult ?? throw new JniUnavailableException ("JavaCast");
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		protected Context () { }
	}

	public partial class ContextWrapper
	{
		public ContextWrapper () { }
	}
}

namespace Android.App
{
	public partial class Activity
	{
		public Activity () { Application.Started = this; }
	}
}

namespace Android.Content
{
	public abstract partial class BroadcastReceiver
	{
		protected BroadcastReceiver () { }
	}

	public partial class Intent
	{
		public virtual Android.OS.Bundle Extras => throw new JniUnavailableException ("Intent.Extras");
	}
}

namespace Android.OS
{
	public sealed partial class Bundle
	{
		public Java.Lang.Object Get (string key) => values.TryGetValue (key, out var value) ? value as Java.Lang.Object : null;
	}
}

namespace Android.Runtime
{
	public static unsafe partial class JNIEnv
	{
		public static int GetArrayLength (IntPtr array_ptr) => array_ptr == IntPtr.Zero ? 0 : throw new JniUnavailableException ("GetArrayLength");
	}
}

namespace Android.Telephony
{
	public sealed partial class SmsMessage : Java.Lang.Object
	{
		public static SmsMessage CreateFromPdu (byte [] pdu, string format) => throw new JniUnavailableException ("SmsMessage.CreateFromPdu");
		public string MessageBody => throw new JniUnavailableException ("SmsMessage.MessageBody");
	}
}

namespace Android.Media
{
	public enum SoundEffect
	{
		KeypressStandard = 5,
		KeypressSpacebar = 6,
		KeypressDelete = 7,
	}

	public partial class AudioManager : Java.Lang.Object
	{
		public virtual void PlaySoundEffect (SoundEffect effectType) => throw new JniUnavailableException ("AudioManager.PlaySoundEffect");
	}
}
