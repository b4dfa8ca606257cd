// Stand-in for the Mono.Android download manager, external storage folders and install intents
// that the app's updater calls. A download request keeps its settings on the managed side; the
// download service, its queries and cursors, the storage folders and starting the installer need
// the Android runtime and throw JniUnavailableException.
using Java.Interop;

namespace Android.App
{
	public enum DownloadVisibility
	{
		Visible = 0,
		VisibleNotifyCompleted = 1,
		Hidden = 2,
		VisibleNotifyOnlyCompletion = 3,
	}

	public enum DownloadStatus
	{
		Successful = 8,
	}

	public partial class Application
	{
		public const string DownloadService = "download";
	}

	public partial class DownloadManager : Java.Lang.Object
	{
		public const string ActionDownloadComplete = "android.intent.action.DOWNLOAD_COMPLETE";

		public const string ExtraDownloadId = "extra_download_id";
		public const string ColumnStatus = "status";

		public virtual long Enqueue (Request request) => throw new JniUnavailableException ("DownloadManager.Enqueue");
		public virtual Android.Database.ICursor InvokeQuery (Query query) => throw new JniUnavailableException ("DownloadManager.InvokeQuery");

		public partial class Query : Java.Lang.Object
		{
			public virtual Query SetFilterById (params long[] ids) => this;
		}

		public partial class Request : Java.Lang.Object
		{
			public Request (Android.Net.Uri uri) { Uri = uri; }
			public Android.Net.Uri Uri { get; }
			public DownloadVisibility NotificationVisibility { get; private set; }
			public Android.Net.Uri DestinationUri { get; private set; }
			public virtual Request SetNotificationVisibility (DownloadVisibility visibility) { NotificationVisibility = visibility; return this; }
			public virtual Request SetDestinationUri (Android.Net.Uri uri) { DestinationUri = uri; return this; }
		}
	}
}

namespace Android.Database
{
	public partial interface ICursor : System.IDisposable
	{
		bool MoveToFirst ();
		int GetColumnIndex (string columnName);
		int GetInt (int columnIndex);
	}
}

namespace Android.OS
{
	public partial class Environment : Java.Lang.Object
	{
		public static string DirectoryDownloads => "Download";
		public static Java.IO.File GetExternalStoragePublicDirectory (string type) => throw new JniUnavailableException ("Environment.GetExternalStoragePublicDirectory");
	}
}

namespace Android.Content
{
	public partial class IntentFilter
	{
		public IntentFilter (string action) { AddAction (action); }
	}

	public abstract partial class Context
	{
		public virtual Context ApplicationContext => throw new JniUnavailableException ("Context.ApplicationContext");
		public virtual void UnregisterReceiver (BroadcastReceiver receiver) => throw new JniUnavailableException ("Context.UnregisterReceiver");
	}

	public partial class Intent
	{
		public const string ActionView = "android.intent.action.VIEW";
		public Android.Net.Uri Data { get; private set; }
		public string Type { get; private set; }
		public ActivityFlags Flags { get; private set; }
		public virtual Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public virtual Intent SetDataAndType (Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		public virtual long GetLongExtra (string name, long defaultValue) => throw new JniUnavailableException ("Intent.GetLongExtra");
	}
}
