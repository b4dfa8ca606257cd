/*
 * Renderer for TintedImage that applies the element's TintColor as a color filter on the native
 * image view. The tint is refreshed when TintColor changes and after every successful Glide load,
 * which GlideExtensions signals through OnImageSourceLoaded.
 */
using System.ComponentModel;
using Android.Graphics;
using ALVITIA.Native.Android.Extensions;
using ALVITIA.Native.ImageLoading;
using Android.Runtime;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Native.ImageLoading.TintedImage), typeof(ALVITIA.Native.Android.Glide.TintedImageRenderer))]

namespace ALVITIA.Native.Android.Glide;

public class TintedImageRenderer : ImageRenderer
{
    public TintedImageRenderer(global::Android.Content.Context context) : base(context)
    {
    }

    protected override void OnElementPropertyChanged(object? sender, PropertyChangedEventArgs? e)
    {
        base.OnElementPropertyChanged(sender, e);

        if (e?.PropertyName == TintedImage.TintColorProperty.PropertyName)
        {
            UpdateTintColor();
        }
    }

    internal void OnImageSourceLoaded()
    {
        UpdateTintColor();
    }

    private void UpdateTintColor()
    {
        var element = Element as TintedImage;
        var control = Control;
        if (control is null || control.IsDisposed() || element is null)
        {
            return;
        }

        var tintColor = element.TintColor;
        // Transparent means no tint and removes the filter. Any other color is applied with SrcIn,
        // which keeps the image's alpha and replaces its colors.
        if (tintColor == Xamarin.Forms.Color.Transparent)
        {
            control.ClearColorFilter();
        }
        else
        {
            control.SetColorFilter(tintColor.ToAndroid(), PorterDuff.Mode.SrcIn);
        }
    }
}
