/*
 * Reports screen positions and system bar heights in device-independent units, and sets the
 * navigation bar colour.
 */
using Android.App;
using Android.Util;

using ALVITIA.Native.Interfaces;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

using AView = Android.Views.View;

namespace ALVITIA.Native.Android.Utilities
{
	/// <summary>
	/// This class represents Android implementation of <see cref="IWindowService"/>.
	/// </summary>
	public class AndroidWindowService : IWindowService
	{
		#region IWindowService Methods

		public Point? GetLocationInWindow(VisualElement visualElement)
		{
			// Returns null when the element has no Android renderer, or when its native view has
			// already been released (zero handle).
			if (!(global::Xamarin.Forms.Platform.Android.Platform.GetRenderer(visualElement)?.View is AView view) || view.Handle == System.IntPtr.Zero)
			{
				return null;
			}

			var locationInWindow = new int[2];
			view.GetLocationInWindow(locationInWindow);

			// Window coordinates come back in pixels and are converted to device-independent
			// units.
			return new Point(view.Context.FromPixels(locationInWindow[0]), view.Context.FromPixels(locationInWindow[1]));
		}

		public double GetAndroidNavigationBarHeight() => GetResourceSize("navigation_bar_height");

		public double GetNavigationBarHeight()
		{
			var context = global::Android.App.Application.Context;
			var metrics = context.Resources;
			if (metrics == null)
				return 0;

			// The theme's actionBarSize is used when it resolves to a resource. Otherwise the
			// height falls back to 56 in portrait and 48 in landscape.
			int attrs = Resource.Attribute.actionBarSize;
			using (var value = new TypedValue())
			{
				if (context.Theme != null && context.Theme.ResolveAttribute(attrs, value, true) && value.ResourceId > 0)
					return context.FromPixels(metrics.GetDimensionPixelSize(value.ResourceId));
			}

			return Device.Info.CurrentOrientation.IsPortrait() ? 56 : 48;
		}

		public double GetStatusBarHeight() => GetResourceSize("status_bar_height");

		private double GetResourceSize(string resourceName)
		{
			var context = global::Android.App.Application.Context;
			var metrics = context.Resources;
			if (metrics == null)
				return 0;

			// Looks the dimension up in the system "android" package. A missing resource gives 0,
			// and the method then returns 0.
			var id = metrics.GetIdentifier(resourceName, "dimen", "android");
			if (id > 0)
				return context.FromPixels(metrics.GetDimensionPixelSize(id));

			return 0;
		}

		public void SetAndroidNavigationBarColor(Color color)
		{
			// Only acts when the Forms context is an Activity. A null window is skipped.
			if (Xamarin.Forms.Forms.Context is Activity activity)
			{
				activity.Window?.SetNavigationBarColor(color.ToAndroid());
			}
		}

		#endregion
	}
}
