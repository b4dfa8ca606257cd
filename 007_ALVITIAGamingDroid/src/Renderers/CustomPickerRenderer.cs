/*
 * Android renderer for every Forms Picker. A picker nested under either settings picker view gets
 * a plain GradientDrawable as its background, replacing the one the base set. Every picker then
 * has its text sized in density-independent pixels from FontSize.
 */
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using ALVITIA.Betting.Views;
using Android.Graphics.Drawables;
using Android.Graphics;
using ALVITIA.Native.Accessibility;
using ALVITIA.Gaming.Views;
using Android.Widget;
using Android.Webkit;
using ALVITIA.Native.Views;
using ALVITIA.Inf.Native.Experiment;
using ALVITIA.Inf.Native.Networking;
using static Xamarin.Forms.PancakeView.PancakeView;
using Android.Content;
using ALVITIA.Native.Android;
using AView = Android.Views.View;
using Color = Android.Graphics.Color;
using ALVITIA.Inf.Native.Misc;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Picker), typeof(ALVITIA.Gaming.Droid.Renderers.CustomPickerRenderer))]

namespace ALVITIA.Gaming.Droid.Renderers
{
    public class CustomPickerRenderer : PickerRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);

            // A non-null result from either GetParent lookup marks the picker as a settings
            // picker. The two view types are checked one after the other.
            var isSettingsPicker = VisualTreeHelper.GetParent<CondensedSettingsPickerView>(Element) is not null ||
                            VisualTreeHelper.GetParent<SettingsPickerView>(Element) is not null;

            if (isSettingsPicker)
            {
                // No fill colour is set and the stroke is zero wide and transparent, so this
                // background draws nothing visible.
                var paddingDrawable = new GradientDrawable();
                paddingDrawable.SetStroke(0, Color.Transparent);
                Control.SetBackground(paddingDrawable);
            }

            if (Control is not null)
            {
                // Dip keeps the size independent of the system font scale, matching the Button
                // renderer.
                Control.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)e.NewElement.FontSize);
            }
        }
    }
}
