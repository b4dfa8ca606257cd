/*
 * Draws a pattern of slanted lines across the canvas while IsInProgress is true, and clears the
 * canvas otherwise. Setting the property calls the change callback, which marks the view for
 * repainting. OnPaintSurface then either draws the lines or clears the canvas. Stroke width,
 * spacing and slant are converted from dp to pixels using the main display's density.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.MyBetsV2.Views.Common;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
	public class LegTrackingProgressBar : SKCanvasView
	{
		private const int SPACING_BETWEEN_LINES = 7;
		private const int ANGLE_OFFSET = 9;

		public static BindableProperty IsInProgressProperty = BindableProperty.Create("IsInProgress", typeof(bool), typeof(VerticalLine), default(bool), BindingMode.OneWay, propertyChanged: OnPropertyChanged);

		public bool IsInProgress
		{
			get
			{
				return (bool)GetValue(IsInProgressProperty);
			}
			set
			{
				SetValue(IsInProgressProperty, value);
			}
		}

		private void Draw(SKCanvas canvas, SKImageInfo info)
		{
			canvas.Clear();
			var paint = new SKPaint()
			{
				Style = SKPaintStyle.Stroke,
				Color = ArenaColors.Get(ColorName.Grey, 800, 0.3f).ToSKColor(),
				StrokeWidth = (float)ConvertDpToPx(1.5),
				StrokeCap = SKStrokeCap.Butt
			};
			using var p = paint;

			// A line starts every 7 dp across the clip width and runs from x=i at the bottom to
			// x=i+9 dp at the top. At density 2, the first line goes from (0,h) to (18,0).
			for (var i = 0; i < canvas.LocalClipBounds.Width; i += (int)ConvertDpToPx(SPACING_BETWEEN_LINES))
			{
				canvas.DrawLine(i, canvas.LocalClipBounds.Height, i + (int)ConvertDpToPx(ANGLE_OFFSET), 0f, paint);
			}
		}

		protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
		{
			base.OnPaintSurface(e);

			if (IsInProgress)
			{
				Draw(e.Surface.Canvas, e.Info);
				return;
			}

			e.Surface.Canvas.Clear();
		}

		private double ConvertDpToPx(double dp)
		{
			DisplayInfo mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
			return dp * mainDisplayInfo.Density;
		}

		private static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var line = bindable as SKCanvasView;

			// This only requests a redraw; the new value takes effect when OnPaintSurface runs.
			line?.InvalidateSurface();
		}
	}
}
