// Stand-in for the Mono.Android manifest attributes (activities, broadcast receivers) and the
// activity's launch intent. The attributes only describe the Android manifest, which is not built
// here.
using System;
using Java.Interop;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Name { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public bool Exported { get; set; }
		public Android.Content.PM.LaunchMode LaunchMode { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
	}

	public partial class Activity
	{
		public virtual Android.Content.Intent Intent => throw new JniUnavailableException ("Activity.Intent");
	}
}

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions) { Actions = actions; }
		public string [] Actions { get; }
		public int Priority { get; set; }
	}
}

namespace Android.Content
{
	public partial class Intent
	{
		public const string CategoryDefault = "android.intent.category.DEFAULT";
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class BroadcastReceiverAttribute : Attribute
	{
		public bool Enabled { get; set; }
		public bool Exported { get; set; }
		public string Label { get; set; }
		public string Permission { get; set; }
	}
}

namespace Android.Content.PM
{
	public enum LaunchMode
	{
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
		SingleInstance = 3,
	}

	[Flags]
	public enum ConfigChanges
	{
		Orientation = 0x80,
		ScreenLayout = 0x100,
		UiMode = 0x200,
		ScreenSize = 0x400,
		SmallestScreenSize = 0x800,
	}
}
