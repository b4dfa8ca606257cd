/*
 * Draws a grey vertical dashed line with SkiaSharp on a canvas that fills this view, redrawing
 * each time the canvas raises PaintSurface.
 */
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class DashedConnectorLine : ContentView
    {
        Color LineColor { get { return Arena.ArenaColors.Get(Arena.ColorName.Grey, 600); } }
        float DashSize { get { return 5; } }
        float NegativeDashSize { get { return 5; } }

        public DashedConnectorLine()
        {
            // The canvas is the view's only content, so the line spans the view's own height in
            // canvas pixels.
            Content = new SKCanvasView();
            ((SKCanvasView)Content).PaintSurface += Canvas_PaintSurface;
        }

        void Canvas_PaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            var info = args.Info;
            var canvas = args.Surface.Canvas;

            canvas.Clear();

            // The stroke width follows WidthRequest, so the requested width sets the line's
            // thickness; the dashes alternate 5 pixels drawn and 5 skipped, starting at phase 0.
            var paint = new SKPaint
            {
                Style = SKPaintStyle.Stroke,
                Color = LineColor.ToSKColor(),
                StrokeWidth = (float)WidthRequest,
                StrokeCap = SKStrokeCap.Butt,
                PathEffect = SKPathEffect.CreateDash(new float[] { DashSize, NegativeDashSize }, 0)
            };

            var path = new SKPath();
            int height = info.Height;
            // With no MoveTo, the path starts at the origin, so the line runs down the left edge
            // from the top to the full pixel height.
            path.LineTo(0, height);
            canvas.DrawPath(path, paint);
            // The path, dash effect and paint are native Skia objects created on every repaint, so
            // each is disposed here.
            path.Dispose();
            paint.PathEffect.Dispose();
            paint.Dispose();
        }
    }
}
