// Stand-in for the Xamarin.Forms Android legacy image renderer (a view renderer whose control is
// an image view), which the tinted image plugin's renderer derives from.
using System;
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
    public class ImageRenderer : ViewRenderer<Image, global::Android.Widget.ImageView>
    {
        public ImageRenderer(Context context) : base(context)
        {
        }

        [Obsolete("This constructor is obsolete as of version 2.5. Please use ImageRenderer(Context) instead.")]
        public ImageRenderer() : base(Forms.Context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Image> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null && Control == null)
                SetNativeControl(new global::Android.Widget.ImageView(Context));
        }
    }
}
