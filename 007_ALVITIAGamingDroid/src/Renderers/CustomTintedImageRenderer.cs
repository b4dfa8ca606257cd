using Plugin.CrossPlatformTintedImage.Android;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace ALVITIA.Gaming.Droid.Renderers
{
    public class CustomTintedImageRenderer : TintedImageRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);

            if (Control != null && Element != null)
            {
                if (AutomationProperties.GetName(Element) == null)
                {
                    AutomationProperties.SetIsInAccessibleTree(Element, false);
                }
            }
        }
    }
}
