/*
 * Android renderer for the plugin's TintedImage. After the plugin renderer has set up the tinted
 * image, it drops images without an accessible name from the accessibility tree.
 */
using Plugin.CrossPlatformTintedImage.Android;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Plugin.CrossPlatformTintedImage.Abstractions.TintedImage), typeof(ALVITIA.Gaming.Droid.Renderers.CustomTintedImageRenderer))]

namespace ALVITIA.Gaming.Droid.Renderers
{
    public class CustomTintedImageRenderer : TintedImageRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);

            if (Control != null && Element != null)
            {
                // Checked once per element change. A name assigned later does not restore the
                // image to the tree.
                if (AutomationProperties.GetName(Element) == null)
                {
                    AutomationProperties.SetIsInAccessibleTree(Element, false);
                }
            }
        }
    }
}
