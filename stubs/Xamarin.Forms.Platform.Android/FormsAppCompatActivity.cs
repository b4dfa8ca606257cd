// Stand-in for Xamarin.Forms' Android activity (FormsAppCompatActivity) and the platform pieces
// around it (Forms.Init, the layout resource ids, the power-save receiver). The activity keeps
// its state in the same private fields as the real one, as the app's reusable activity sets them;
// each member that would reach Java throws JniUnavailableException.
using System;
using Android.Content;
using Android.OS;
using Java.Interop;

namespace Xamarin.Forms
{
	public static partial class Forms
	{
		public static void Init (Context activity, Bundle bundle) => Context = activity;

		static bool IsLollipopOrNewer => Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop;
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public partial class Resource
	{
		public partial class Layout
		{
			public static int Toolbar = 0x7f0c0092;
			public static int Tabbar = 0x7f0c008c;
			public static int FallbackToolbarDoNotUse = 0x7f0c0036;
			public static int FallbackTabbarDoNotUse = 0x7f0c0035;
		}

		public partial class Attribute
		{
			// The theme's action bar height; the app sets its id at start, as for the toolbar.
			public static int actionBarSize = 0;
		}

		public partial class Id
		{
			// The toolbar of the Forms activity's layout; the app sets its id at start
			// (ResourceIdManager.UpdateIdValues), as for every library resource.
			public static int toolbar = 0;
		}
	}

	public static class ContextExtensions
	{
		static global::Android.Views.View designerContext;

		static void SetDesignerContext (global::Android.Views.View view) => designerContext = view;

		// The display density comes from the context's metrics, which need the Android runtime unless
		// the context supplies them.
		public static float ToPixels (this Context self, double dp) => throw new JniUnavailableException ("DisplayMetrics.Density");
		public static global::Android.Graphics.Typeface ToTypeface (this Font self) => throw new JniUnavailableException ("Typeface.Create");
		public static double FromPixels (this Context self, double pixels) => pixels / self.Resources.DisplayMetrics.Density;
	}

	public class PowerSaveModeBroadcastReceiver : BroadcastReceiver
	{
		public PowerSaveModeBroadcastReceiver () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer) { }

		public override void OnReceive (Context context, Intent intent) => throw new JniUnavailableException ("PowerManager.IsPowerSaveMode");
	}

	public class FormsAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
	{
		bool _activityCreated;
		global::Android.Widget.RelativeLayout _layout;
		int _currentState;
		int _previousState;
		PowerSaveModeBroadcastReceiver _powerSaveModeBroadcastReceiver;
		Application _application;

		public static int ToolbarResource { get; set; }

		public static int TabLayoutResource { get; set; }

		protected bool AllowFragmentRestore { get; set; }

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			_activityCreated = true;
			_previousState = _currentState;
			_currentState = 1;
			OnStateChanged ();
		}

		protected void LoadApplication (Application application)
		{
			if (!_activityCreated)
				throw new InvalidOperationException ("Activity OnCreate was not called prior to loading the application. Did you forget a base.OnCreate call?");
			_application = application ?? throw new ArgumentNullException (nameof (application));
			Application.SetCurrentApplication (application);
		}

		// The lifecycle states come from Android's activity callbacks, which can't arrive here.
		void OnStateChanged ()
		{
		}
	}
}
