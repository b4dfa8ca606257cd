/*
 * Replaces the Forms ImageButton renderer so Glide loads can wait until the button has a size.
 * GlideExtensions sets NeedsSourceUpdate when it skips an early load, and the first size change
 * then replays the Source property change so the load runs with known dimensions.
 */
using System.ComponentModel;
using Android.Content;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android.FastRenderers;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.ImageButton), typeof(ALVITIA.Native.Android.Glide.ImageButtonRenderer))]

namespace ALVITIA.Native.Android.Glide;

public class ImageButtonRenderer : global::Xamarin.Forms.Platform.Android.ImageButtonRenderer, IGlideRenderer
{
    public bool IsSizeSet { get; private set; }
    public bool NeedsSourceUpdate { get; set; }

    public ImageButtonRenderer(Context context) : base(context)
    {
    }

    protected override void Dispose(bool disposing)
    {
        // Glide is cancelled before base disposal, since CancelGlide does nothing once the handle
        // is zero.
        GlideExtensions.CancelGlide(this);
        base.Dispose(disposing);
    }

    protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
    {
        base.OnSizeChanged(w, h, oldw, oldh);
        IsSizeSet = true;
        if (NeedsSourceUpdate)
        {
            NeedsSourceUpdate = false;
            base.OnElementPropertyChanged(this, new PropertyChangedEventArgs(Image.SourceProperty.PropertyName));
        }
    }
}
