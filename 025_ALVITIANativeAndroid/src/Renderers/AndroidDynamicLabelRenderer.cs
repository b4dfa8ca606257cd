/*
 * Renderer for the dynamic label that, on Android 8 or later, switches its text view to uniform
 * auto-sizing so text shrinks to fit instead of being cut off.
 */
using Android.Content;
using Android.Util;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using static Xamarin.Essentials.DeviceInfo;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Native.Views.AndroidDynamicLabel), typeof(ALVITIA.Native.Android.Renderers.AndroidDynamicLabelRenderer))]

namespace ALVITIA.Native.Android.Renderers
{
	internal class AndroidDynamicLabelRenderer : CustomLabelRenderer
	{
		protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged(e);

			if (Control is FormsTextView formsTextView && Version.Major >= 8)
			{
				// TextSize is in pixels, so dividing by ScaledDensity gives sp. For example, 42 px
				// at a scale of 3.0 gives 14, so the text can shrink in 1 sp steps from 14 sp down
				// to 12 sp.
				formsTextView.SetAutoSizeTextTypeUniformWithConfiguration(12, (int)(formsTextView.TextSize / formsTextView.Resources.DisplayMetrics.ScaledDensity), 1, (int)ComplexUnitType.Sp);
			}
		}
	}
}
