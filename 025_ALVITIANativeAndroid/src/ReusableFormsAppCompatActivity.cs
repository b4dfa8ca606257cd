/*
 * Activity base that reuses the Forms Application already held in Application.Current when the
 * activity is recreated, instead of building a new one. In that case OnCreate skips
 * FormsAppCompatActivity.OnCreate and repeats its setup by hand. It calls
 * AppCompatActivity.OnCreate directly, inflates and installs the toolbar, sets a fresh
 * RelativeLayout as the content view, and writes the base class's private fields through
 * reflection. Subclasses supply CreateApplication and call LoadApplication, which chooses the
 * existing or a new application by the same test OnCreate uses.
 */
using System;
using System.Reflection;
using Android.OS;
using Android.Runtime;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

using AToolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace ALVITIA.Native.Android
{
	public abstract class ReusableFormsAppCompatActivity : FormsAppCompatActivity
	{
		/// <summary>
		/// Must be set before OnCreate runs. When false, OnCreate and LoadApplication both take the
		/// normal path with a new application.
		/// </summary>
		protected bool IsApplicationReusable { get; set; } = true;

		protected abstract Application CreateApplication();

		protected void LoadApplication()
		{
			if (Application.Current != null && IsApplicationReusable)
			{
				LoadApplication(Application.Current);
			}
			else
			{
				LoadApplication(CreateApplication());
			}
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			if (Application.Current != null && IsApplicationReusable)
			{
				OnCreateForReusedApp(savedInstanceState);
			}
			else
			{
				base.OnCreate(savedInstanceState);
			}
		}

		private void OnCreateForReusedApp(Bundle savedInstanceState)
		{
			Profile.FrameBegin();
			// Marks the base activity as created, as its own OnCreate would have done.
			SetField("_activityCreated", true);
			if (!AllowFragmentRestore)
			{
				// When fragment restore is not allowed, removing these saved-state keys stops the
				// framework from rebuilding old fragments.
				savedInstanceState?.Remove("android:support:fragments");
				savedInstanceState?.Remove("androidx.lifecycle.BundlableSavedStateRegistry.key");
			}
			Profile.FramePartition("Xamarin.Android.OnCreate");
			OnCreateBaseCall(savedInstanceState);
			Profile.FramePartition("SetSupportActionBar");
			AToolbar toolbar = null;
			// Zero means the subclass chose no layout, so the Forms default toolbar and tab bar
			// layouts are used.
			if (ToolbarResource == 0)
				ToolbarResource = Xamarin.Forms.Platform.Android.Resource.Layout.Toolbar;
			if (TabLayoutResource == 0)
				TabLayoutResource = Xamarin.Forms.Platform.Android.Resource.Layout.Tabbar;
			if (ToolbarResource != 0)
			{
				try
				{
					toolbar = LayoutInflater.Inflate(ToolbarResource, null).JavaCast<AToolbar>();
				}
				catch (global::Android.Views.InflateException ex) when (ex.Cause is Java.Lang.ClassNotFoundException || ex.Cause.Cause is Java.Lang.ClassNotFoundException)
				{
					// Only the old support-library Toolbar class is handled, by retrying with the
					// fallback layouts. Any other inflate failure is rethrown.
					if (ex.Message.Contains("Error inflating class android.support.v7.widget.Toolbar"))
					{
						Log.Warning(nameof(FormsAppCompatActivity), "Toolbar layout needs to be updated from android.support.v7.widget.Toolbar to androidx.appcompat.widget.Toolbar. Tabbar layout need to be updated from android.support.design.widget.TabLayout to com.google.android.material.tabs.TabLayout. Or if you haven't made any changes to the default Toolbar and Tabbar layouts they can just be deleted.");
						ToolbarResource = Xamarin.Forms.Platform.Android.Resource.Layout.FallbackToolbarDoNotUse;
						TabLayoutResource = Xamarin.Forms.Platform.Android.Resource.Layout.FallbackTabbarDoNotUse;
						toolbar = LayoutInflater.Inflate(ToolbarResource, null).JavaCast<AToolbar>();
					}
					else
					{
						throw;
					}
				}
				
				// Inflation that does not yield an AndroidX Toolbar is rejected here, before
				// SetSupportActionBar gets it.
				if (toolbar == null)
					throw new InvalidOperationException($"{nameof(ToolbarResource)} must be set to a androidx.appcompat.widget.Toolbar");
			}
			else
				toolbar = new AToolbar(this);

			SetSupportActionBar(toolbar);
			Profile.FramePartition("SetContentView");
			var layout = new global::Android.Widget.RelativeLayout(BaseContext);
			SetField("_layout", layout);
			SetContentView(layout);
			Profile.FramePartition("OnStateChanged");
			// The old state is copied to _previousState before _currentState is overwritten, so
			// OnStateChanged sees the transition.
			var previousState = GetField("_currentState");
			SetField("_previousState", previousState);
			SetField("_currentState", 6);
			InvokeOnStateChanged();
			Profile.FramePartition("Forms.IsLollipopOrNewer");
			// The power-save receiver is only allocated when the internal Forms flag reports
			// Lollipop or newer.
			if (IsLollipopOrNewer())
			{
				Profile.FramePartition("Allocate PowerSaveModeReceiver");
				SetField("_powerSaveModeBroadcastReceiver", new PowerSaveModeBroadcastReceiver());
			}
			SetDesignerContext(layout);
			Profile.FrameEnd();
		}

		private void OnCreateBaseCall(Bundle savedInstanceState)
		{
			Type type = typeof(AndroidX.AppCompat.App.AppCompatActivity);
			MethodInfo m = type.GetMethod("OnCreate", BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Bundle) }, null);
			var p = m.MethodHandle.GetFunctionPointer();
			// A delegate built from the method's raw function pointer calls
			// AppCompatActivity.OnCreate non-virtually. Invoking it by reflection would dispatch
			// to the override and loop back into this class.
			var action = (Action<Bundle>)Activator.CreateInstance(typeof(Action<Bundle>), this, p);
			action(savedInstanceState);
		}

		private static bool IsLollipopOrNewer()
		{
			Type type = typeof(Forms);
			return (bool)type.InvokeMember("IsLollipopOrNewer", BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.GetProperty, null, null, null);
		}

		private void InvokeOnStateChanged()
		{
			Type type = typeof(FormsAppCompatActivity);
			type.InvokeMember("OnStateChanged", BindingFlags.NonPublic | BindingFlags.InvokeMethod | BindingFlags.Instance, null, this, null);
		}

		/// <summary>
		/// GetField and SetField reach private instance fields declared on FormsAppCompatActivity
		/// by name. A wrong name throws at run time.
		/// </summary>
		private object GetField(string name)
		{
			Type type = typeof(FormsAppCompatActivity);
			return type.InvokeMember(name, BindingFlags.NonPublic | BindingFlags.GetField | BindingFlags.Instance, null, this, null);
		}

		private void SetField(string name, object value)
		{
			Type type = typeof(FormsAppCompatActivity);
			type.InvokeMember(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetField, null, this, new object[] { value });
		}

		private static void SetDesignerContext(object context)
		{
			Type type = typeof(ContextExtensions);
			type.InvokeMember("SetDesignerContext", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.InvokeMethod, null, null, new object[] { context });
		}
	}
}
