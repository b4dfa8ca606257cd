// Stand-in for the Mono.Android members that starting another app's screen for its result calls:
// the result codes, starting an activity for a result and the activity's result and permission
// callbacks, and the dates and temporary files that a camera capture names. Dates, their
// formatting and temporary files really work here; no other app runs to answer a started screen.
using System;
using System.Text;
using Java.Interop;

namespace Android.App
{
	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}

	public partial class Activity
	{
		// No other app runs here to answer: the screens an activity starts for a result are kept, in
		// order, until Android hands the result in (OnActivityResult).
		public System.Collections.Generic.List<(Android.Content.Intent Intent, int RequestCode)> StartedForResult { get; } = new System.Collections.Generic.List<(Android.Content.Intent, int)> ();

		public virtual void StartActivityForResult (Android.Content.Intent intent, int requestCode) => StartedForResult.Add ((intent, requestCode));

		protected virtual void OnActivityResult (int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Android.Content.Intent data) { }
	}
}

namespace Java.Util
{
	public partial class Date
	{
		public Date () : this (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ()) { }
	}
}

namespace Java.Text
{
	public abstract partial class DateFormat : Java.Lang.Object
	{
		public string Format (Java.Util.Date date) => FormatDate (DateTimeOffset.FromUnixTimeMilliseconds (date.Time).ToLocalTime ());

		protected abstract string FormatDate (DateTimeOffset date);
	}

	// The letters y, M, d, H, h, m, s and S of a pattern, in local time; text in single quotes is
	// copied as it stands.
	public partial class SimpleDateFormat : DateFormat
	{
		readonly string pattern;

		public SimpleDateFormat (string pattern) { this.pattern = pattern; }

		protected override string FormatDate (DateTimeOffset date)
		{
			var result = new StringBuilder ();
			for (var i = 0; i < pattern.Length;) {
				var c = pattern [i];
				var run = 1;
				while (i + run < pattern.Length && pattern [i + run] == c)
					run++;
				if (c == '\'') {
					var end = pattern.IndexOf ('\'', i + 1);
					if (end < 0)
						end = pattern.Length;
					result.Append (pattern, i + 1, end - i - 1);
					i = end + 1;
					continue;
				}
				int? value = c switch {
					'y' => run == 2 ? date.Year % 100 : date.Year,
					'M' => date.Month,
					'd' => date.Day,
					'H' => date.Hour,
					'h' => date.Hour % 12 == 0 ? 12 : date.Hour % 12,
					'm' => date.Minute,
					's' => date.Second,
					'S' => date.Millisecond,
					_ => null,
				};
				result.Append (value.HasValue ? value.Value.ToString ().PadLeft (run, '0') : new string (c, run));
				i += run;
			}
			return result.ToString ();
		}
	}
}

namespace Java.IO
{
	public partial class File
	{
		// Creates an empty file with a unique name in the folder (the system's temporary folder
		// when none is given).
		public static File CreateTempFile (string prefix, string suffix, File directory)
		{
			var folder = directory?.AbsolutePath ?? System.IO.Path.GetTempPath ();
			var path = System.IO.Path.Combine (folder, prefix + Guid.NewGuid ().ToString ("N") + (suffix ?? ".tmp"));
			System.IO.File.WriteAllBytes (path, Array.Empty<byte> ());
			return new File (path);
		}
	}
}

namespace Android.Provider
{
	public sealed partial class MediaStore : Java.Lang.Object
	{
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ExtraOutput = "output";
	}
}

namespace Android.OS
{
	public partial class Environment
	{
		public static string DirectoryPictures => "Pictures";
	}
}

namespace Android.Content
{
	public partial class ComponentName : Java.Lang.Object
	{
	}

	public abstract partial class Context
	{
		public virtual void GrantUriPermission (string toPackage, Android.Net.Uri uri, ActivityFlags modeFlags) => throw new JniUnavailableException ("Context.GrantUriPermission");
	}

	public partial class Intent
	{
		public virtual string DataString => Data?.ToString ();
		public virtual ComponentName ResolveActivity (Android.Content.PM.PackageManager pm) => throw new JniUnavailableException ("Intent.ResolveActivity");
		public virtual Intent PutExtra (string name, Android.OS.IParcelable value) => this;
	}
}

namespace Android.Content.PM
{
	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}

	public abstract partial class PackageManager
	{
		public virtual System.Collections.Generic.IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags) => throw new JniUnavailableException ("PackageManager.QueryIntentActivities");
	}

	public partial class ResolveInfo : Java.Lang.Object
	{
		public ActivityInfo ActivityInfo { get; set; }
	}

	public partial class ActivityInfo : Java.Lang.Object
	{
		public string PackageName { get; set; }
	}

	public partial class ApplicationInfo
	{
		public Android.OS.BuildVersionCodes TargetSdkVersion { get; set; }
	}
}

namespace Android.Net
{
	public abstract partial class Uri : Android.OS.IParcelable
	{
		public static Uri FromFile (Java.IO.File file) => throw new JniUnavailableException ("Uri.FromFile");
	}
}

namespace Android.Webkit
{
	public partial interface IValueCallback
	{
		void OnReceiveValue (Java.Lang.Object value);
	}
}

namespace Android
{
	public static partial class Manifest
	{
		public static partial class Permission
		{
			public const string Camera = "android.permission.CAMERA";
		}
	}
}

namespace Android.Content.PM
{
	public abstract partial class PackageManager
	{
		public virtual Intent GetLaunchIntentForPackage (string packageName) => throw new JniUnavailableException ("PackageManager.GetLaunchIntentForPackage");

		// Thrown by GetPackageInfo for a package that is not installed.
		public partial class NameNotFoundException : Android.Util.AndroidException
		{
			public NameNotFoundException () { }
		}
	}
}

namespace Android.Util
{
	public partial class AndroidException : Java.Lang.Exception
	{
		public AndroidException () { }
	}
}

namespace Android
{
	public static partial class Manifest
	{
		public static partial class Permission
		{
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
		}
	}
}

namespace Android.App
{
	public partial class Activity
	{
		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [Android.Runtime.GeneratedEnum] Android.Content.PM.Permission [] grantResults) { }
	}
}

namespace Android.Content
{
	public partial class Intent
	{
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";
		public const string CategoryOpenable = "android.intent.category.OPENABLE";
		readonly System.Collections.Generic.List<string> categories = new System.Collections.Generic.List<string> ();
		public System.Collections.Generic.ICollection<string> Categories => categories;
		public virtual Intent AddCategory (string category) { categories.Add (category); return this; }
		public virtual Intent SetType (string type) { Type = type; return this; }
	}
}
