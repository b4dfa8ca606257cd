// Stand-in for MagicGradients.Masks (package MagicGradients): the shapes that clip a
// GradientView, held as set; no renderer applies them here.
using Xamarin.Forms;

namespace MagicGradients.Masks
{
    public enum ClipMode
    {
        Include,
        Exclude
    }

    public enum Stretch
    {
        None,
        Fill,
        AspectFit,
        AspectFill
    }

    public struct Corners
    {
        public Dimensions TopLeft { get; set; }

        public Dimensions TopRight { get; set; }

        public Dimensions BottomLeft { get; set; }

        public Dimensions BottomRight { get; set; }

        public Corners(Dimensions all)
        {
            TopLeft = TopRight = BottomLeft = BottomRight = all;
        }
    }

    public abstract class GradientMask : BindableObject
    {
        public ClipMode ClipMode { get; set; }
    }

    public class MaskCollection : GradientMask
    {
        public GradientElements<GradientMask> Masks { get; set; } = new GradientElements<GradientMask>();
    }

    public class EllipseMask : GradientMask
    {
        public Dimensions Size { get; set; }

        public Corners Corners { get; set; }
    }

    public class PathMask : GradientMask
    {
        public Stretch Stretch { get; set; }

        /// <summary>The path in SVG path syntax.</summary>
        public string Data { get; set; }
    }
}
