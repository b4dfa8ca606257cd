/*
 * Extends the Xamarin.Forms Android renderer contract with two flags for implementers: one
 * read-only, one settable.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace ALVITIA.Native.Android.Glide
{
#pragma warning disable CS0693
#pragma warning disable CS1573
    public interface IGlideRenderer : IVisualElementRenderer
    {
        bool IsSizeSet { get; }

        bool NeedsSourceUpdate { get; set; }
    }
#pragma warning restore CS1573
#pragma warning restore CS0693
}
