/*
 * Android renderer for every Forms Image, built on the Glide-namespace image renderer. An image
 * with no accessible name is removed from the accessibility tree, so screen readers skip it.
 */
using ALVITIA.Native.Android.Glide;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using Context = Android.Content.Context;
using View = Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Image), typeof(ALVITIA.Gaming.Droid.Renderers.CustomImageRenderer))]

namespace ALVITIA.Gaming.Droid.Renderers
{
    public class CustomImageRenderer : ALVITIA.Native.Android.Glide.ImageRenderer
    {
        public CustomImageRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);

            if (Control != null && Element != null)
            {
                // Only a null name counts as unnamed. The check runs only on element change, so a
                // name assigned later does not put the image back into the tree.
                if (AutomationProperties.GetName(Element) == null)
                {
                    AutomationProperties.SetIsInAccessibleTree(Element, false);
                }
            }
        }
    }
}
