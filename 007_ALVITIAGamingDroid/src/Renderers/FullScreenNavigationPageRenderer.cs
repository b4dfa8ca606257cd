/*
 * The renderer paints the navigation page's background itself, using the bar color or else the
 * page color, and stretches it up behind the status bar and 150 dp past the bottom edge. The
 * background is rebuilt when the element is set and whenever either color property changes. The
 * base background updates are overridden to do nothing, and clipping is turned off so the
 * oversized drawable stays visible.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android.AppCompat;
using ColorExtensions = Xamarin.Forms.Platform.Android.ColorExtensions;

namespace ALVITIA.Gaming.Droid.Renderers
{
	public class FullScreenNavigationPageRenderer : NavigationPageRenderer
	{
		#region Constructors

		public FullScreenNavigationPageRenderer(Context context) : base(context)
		{
			SetClipChildren(false);
		}

		#endregion

		#region Overrides

		protected override void OnAttachedToWindow()
		{
			base.OnAttachedToWindow();

			if (Parent is Android.Views.ViewGroup group)
				group.SetClipChildren(false);
		}

		protected override void UpdateBackgroundColor()
		{
			// Doesn't work
		}

		protected override void UpdateBackground()
		{
			// Doesn't work
		}


		#endregion

		#region Methods

		protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<NavigationPage> e)
		{
			base.OnElementChanged(e);
			UpdatePageBackground();
		}

		protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);

			if (e.PropertyName == VisualElement.BackgroundColorProperty.PropertyName)
			{
				UpdatePageBackground();
				return;
			}
			
			if (e.PropertyName == NavigationPage.BarBackgroundColorProperty.PropertyName)
				UpdatePageBackground();
		}

		#endregion

		#region Private methods

		private void UpdatePageBackground()
		{
			var navPage = Element;
			if (navPage == null)
				return;

			var color = navPage.BarBackgroundColor;
			// A bar color that is default or fully transparent falls back to BackgroundColor. If
			// that is also default, the existing Background is left as it is.
			if (color.IsDefault || color.A == 0)
				color = navPage.BackgroundColor;

			if (!color.IsDefault)
			{
				// Negative insets push the drawable past the view's edges. For example, a 63 px
				// status bar and a density of 2.625 give insets of -63 at the top and -393 (393.75
				// truncated) at the bottom.
				var inset   = -StatusBarHeight.Value;
				var pxInset = -(int) Xamarin.Forms.Platform.Android.ContextExtensions.ToPixels(this.Context, 150);
				Background = new InsetDrawable(new ColorDrawable(ColorExtensions.ToAndroid(color)), 0, inset, 0, pxInset);
			}
		}
		
		/// <summary>
		/// The height is computed once, on first use, from the platform status_bar_height
		/// dimension. It is 0 when resources or the identifier are missing, which gives no top
		/// extension.
		/// </summary>
		private static readonly Lazy<int> StatusBarHeight = new Lazy<int>(() =>
		{
			Context context = Android.App.Application.Context;

			var resources = context.Resources;
			if (resources == null)
				return 0;

			var id = resources.GetIdentifier("status_bar_height", "dimen", "android");
			return id > 0 ? resources.GetDimensionPixelSize(id) : 0;
		});
		
		#endregion
	}
}
