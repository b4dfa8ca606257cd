/*
 * Routes Forms image loading for file, URI and UriImageSource2 sources to Glide. The
 * ExportImageSourceHandler attributes register this handler for those three types. Both overloads
 * forward to GlideExtensions: one loads into an ImageView, and the other returns a bitmap that is
 * null on any failure.
 */
using System.Threading;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Container = Android.Content;

[assembly: ExportImageSourceHandler(typeof(FileImageSource), typeof(ALVITIA.Native.Android.Glide.ImageViewHandler))]
[assembly: ExportImageSourceHandler(typeof(UriImageSource), typeof(ALVITIA.Native.Android.Glide.ImageViewHandler))]
[assembly: ExportImageSourceHandler(typeof(ALVITIA.Native.ImageLoading.UriImageSource2), typeof(ALVITIA.Native.Android.Glide.ImageViewHandler))]

namespace ALVITIA.Native.Android.Glide;

/// <summary>
/// Preserve keeps all members from being removed by the linker.
/// </summary>
[global::Android.Runtime.Preserve(AllMembers = true)]
public class ImageViewHandler : IImageViewHandler
{
    public Task LoadImageAsync(Xamarin.Forms.ImageSource source, ImageView imageView, CancellationToken token = default)
    {
        return GlideExtensions.LoadViaGlide(imageView, source, token);
    }

    public Task<Bitmap?> LoadImageAsync(Xamarin.Forms.ImageSource source, Container.Context context, CancellationToken token = default)
    {
        return GlideExtensions.LoadViaGlide(source, context, token);
    }
}
