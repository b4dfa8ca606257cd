/*
 * Draws one vertical line, solid or dashed, down the middle of a SkiaSharp canvas in a bindable
 * color. Changing either bindable property invalidates the surface, and the repaint that follows
 * redraws the line with the current values.
 */
using Xamarin.Forms;
using SkiaSharp;
using SkiaSharp.Views.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Common
{
    public class VerticalLine : SKCanvasView
    {
        public Color LineColor
        {
            get => (Color) GetValue(LineColorProperty);
            set => SetValue(LineColorProperty, value);
        }
        
        public bool IsDashed
        {
            get => (bool) GetValue(IsDashedProperty);
            set => SetValue(IsDashedProperty, value);
        }

        /// <summary>
        /// Defaults to white. As with IsDashed, any change goes through OnPropertyChanged to
        /// request a repaint.
        /// </summary>
        public static BindableProperty LineColorProperty =
            BindableProperty.Create(nameof(LineColor), typeof(Color), typeof(VerticalLine), Color.White,
                propertyChanged: OnPropertyChanged);

        public static BindableProperty IsDashedProperty =
            BindableProperty.Create(nameof(IsDashed), typeof(bool), typeof(VerticalLine), false,
                propertyChanged: OnPropertyChanged);

        private static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SKCanvasView canvas)
            {
                canvas.InvalidateSurface();
            }
        }

        private void Draw(SKCanvas canvas, SKImageInfo info)
        {
            // Clearing the previous frame keeps old strokes from showing after a color or dash
            // change.
            canvas.Clear();

            using (var paint = new SKPaint
            {
                Style = SKPaintStyle.Stroke,
                Color = LineColor.ToSKColor(),
                StrokeWidth = 4,
                StrokeCap = SKStrokeCap.Butt
            })
            {
                if (IsDashed)
                {
                    // Draws 10 units, then skips 10 units. The phase of 20 equals one full pattern
                    // length.
                    paint.PathEffect = SKPathEffect.CreateDash(new [] { 10f, 10f }, 20f);
                }
                
                // With a width of 10, the line sits at x 4, and the 4-wide stroke covers x 2 to 6
                // over the full height.
                canvas.DrawLine(
                    canvas.LocalClipBounds.Width / 2f - 1f,
                    0, 
                    canvas.LocalClipBounds.Width / 2f - 1f, 
                    canvas.LocalClipBounds.Height, paint);
            }
        }

        protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            base.OnPaintSurface(e);
            Draw(e.Surface.Canvas, e.Info);
        }
    }
}
