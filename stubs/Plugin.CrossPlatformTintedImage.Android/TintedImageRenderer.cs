// Stand-in for Plugin.CrossPlatformTintedImage.Android.TintedImageRenderer (package
// Plugin.CrossPlatformTintedImage): the image renderer that tints a TintedImage's picture with its
// TintColor, keeping the picture's alpha; Transparent clears the tint.
using System.ComponentModel;
using Plugin.CrossPlatformTintedImage.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Plugin.CrossPlatformTintedImage.Android
{
    public class TintedImageRenderer : ImageRenderer
    {
#pragma warning disable CS0618
        public TintedImageRenderer()
#pragma warning restore CS0618
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);
            SetTint();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == TintedImage.TintColorProperty.PropertyName || e.PropertyName == Image.SourceProperty.PropertyName)
                SetTint();
        }

        private void SetTint()
        {
            if (Control == null || !(Element is TintedImage image))
                return;
            if (image.TintColor.Equals(Color.Transparent))
                Control.ClearColorFilter();
            else
                Control.SetColorFilter(image.TintColor.ToAndroid(), global::Android.Graphics.PorterDuff.Mode.SrcIn);
        }
    }
}
