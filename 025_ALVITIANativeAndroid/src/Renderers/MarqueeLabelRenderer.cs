/*
 * Turns a MarqueeLabel into a single-line Android TextView whose text scrolls sideways in a loop
 * when it is too long to fit.
 */
using Android.Content;
using Android.Text;
using ALVITIA.Inf.Native.Helpers;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Native.Views.MarqueeLabel), typeof(ALVITIA.Native.Android.Renderers.MarqueeLabelRenderer))]

namespace ALVITIA.Native.Android.Renderers
{
    public class MarqueeLabelRenderer : LabelRenderer
    {
        public MarqueeLabelRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Label> e)
        {
            base.OnElementChanged(e);

            Control.SetSingleLine(true);
            Control.SetHorizontallyScrolling(true);
            // An Android marquee only animates while its TextView is selected, so the label is
            // marked selected and does not depend on having focus.
            Control.Selected = true;
            Control.Ellipsize = TextUtils.TruncateAt.Marquee;
            // -1 makes the marquee repeat forever.
            Control.SetMarqueeRepeatLimit(-1);
        }
    }
}
