// Stand-in for SkiaSharp.Views.Forms.SKCanvasView (package SkiaSharp.Views.Forms): a view that
// its owner paints in PaintSurface. No renderer runs here to ask for a paint, so
// InvalidateSurface has nothing to redraw.
using System;
using SkiaSharp;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    public class SKPaintSurfaceEventArgs : EventArgs
    {
        public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info)
        {
            Surface = surface;
            Info = info;
        }

        public SKSurface Surface { get; }

        public SKImageInfo Info { get; }
    }

    public class SKCanvasView : View
    {
        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        /// <summary>Asks the renderer to paint the view again.</summary>
        public void InvalidateSurface()
        {
        }

        /// <summary>What the renderer calls with a surface to paint; raises PaintSurface.</summary>
        protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            PaintSurface?.Invoke(this, e);
        }
    }
}
