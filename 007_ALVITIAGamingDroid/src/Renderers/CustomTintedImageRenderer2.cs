/*
 * Android renderer for the app's own TintedImage type, registered with Priority 1 on top of the
 * Glide-namespace TintedImageRenderer. Like the other image renderers here, it removes images that
 * have no accessible name from the accessibility tree.
 */
using Android.Content;
using ALVITIA.Native.Android.Glide;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Native.ImageLoading.TintedImage), typeof(ALVITIA.Gaming.Droid.Renderers.CustomTintedImageRenderer2), Priority = 1)]

namespace ALVITIA.Gaming.Droid.Renderers
{
    public class CustomTintedImageRenderer2 : TintedImageRenderer
    {
        public CustomTintedImageRenderer2(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);

            if (Control != null && Element != null)
            {
                // A null name is the only test, and a name set after element change is not checked
                // again.
                if (AutomationProperties.GetName(Element) == null)
                {
                    AutomationProperties.SetIsInAccessibleTree(Element, false);
                }
            }
        }
    }
}
