/*
 * Android renderer for every Forms Entry. Once the native control exists, it sizes the native text
 * in scaled pixels from the element's FontSize.
 */
using Android.Content;
using Android.Graphics.Drawables;
using ALVITIA.Betting.Views;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using EntryDaig = Xamarin.Forms.Entry;
using EntryRendererDaig = Xamarin.Forms.Platform.Android.EntryRenderer;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Entry), typeof(ALVITIA.Gaming.Droid.Renderers.CustomEntryRenderer))]

namespace ALVITIA.Gaming.Droid.Renderers
{
    public class CustomEntryRenderer : EntryRendererDaig
    {
        protected override void OnElementChanged(ElementChangedEventArgs<EntryDaig> e)
         {
            base.OnElementChanged(e);
            if (Control != null && e.NewElement != null)
            {
                // Sp follows the user's system font scale. For example, FontSize 14 at a font
                // scale of 1.3 renders like 18.2 dp, unlike the Dip sizing used for buttons and
                // pickers.
                Control.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)e.NewElement.FontSize);
            }
        }
    }
}
