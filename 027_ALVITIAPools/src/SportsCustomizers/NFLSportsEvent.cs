/*
 * Supplies the NFL display settings through ISportsEvent and paints an NFL team bitmap onto a
 * SkiaSharp canvas. SportCustomizer keeps one instance under the NFL key and forwards queries to
 * it. PaintJersey clears the canvas, chooses a destination rectangle from the jersey position,
 * then scales the bitmap from ImageUtility into it. The icon getters return empty strings, which
 * is also SportCustomizer's fallback.
 */
using ALVITIA.Pools;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using SkiaSharp;

namespace ALVITIA.Pools.SportsCustomizers
{
    public class NFLSportsEvent : ISportsEvent
    {
        public NFLSportsEvent()
        {
        }

        public bool CanShowTeamName => true;

        public bool DrawJerseys => false;

        string ISportsEvent.GetEventTextIcon()
        {
            return "\uF622";
        }

        bool ISportsEvent.UseDKFontForLobbyCell()
        {
            return false;
        }

        public bool SupportLongFormForGamePickerAndResults()
        {
            return false;
        }

        /// <summary>
        /// Clears the canvas first, so only the bitmap remains afterwards. Full stretches the
        /// bitmap to the whole canvas. Right and Left use a vertically centred square of side
        /// Width/2 - 10 in the chosen half.
        /// </summary>
        public void PaintJersey(string teamNameAbbr,
                                JerseyImagePosition jerseyImagePosition,
                                SkiaSharp.Views.Forms.SKCanvasView canvasView,
                                SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs args,
                                TeamColors teamColors)
        {
            SKSize canvasSize = (SKSize)args.Info.Size;
            SKImageInfo info = args.Info;
            SKCanvas canvas = args.Surface.Canvas;

            canvas.Clear();

            SKPaint filterPaint = new SKPaint()
            {
                IsAntialias = true,
                FilterQuality = SKFilterQuality.High,
            };

            SKRect destRect = new SKRect(0, 0, canvasSize.Width, canvasSize.Height);

            if (jerseyImagePosition != JerseyImagePosition.Full)
            {
                SKRect teamArea = new SKRect(0, 0, canvasSize.Width, canvasSize.Height);
                SKRect imageArea = new SKRect(0, 0, canvasSize.Width / 2, canvasSize.Height);

                var paint1 = new SKPaint();

                var color1 = new SKColor(118, 118, 118);
                var color2 = new SKColor(67, 67, 67);

                paint1.Shader = SKShader.CreateLinearGradient(new SKPoint(info.Width / 2, 0),
                                                              new SKPoint(info.Width / 2, info.Height),
                                                             new SKColor[] { color1, color2 },
                                                             new float[] { 0.0f, 1.0f },
                                                             SKShaderTileMode.Clamp);

                float logoImageSize = (canvasSize.Width / 2);
                float logoImageVertPadding = logoImageSize / 2;
                float logoImageHorzPadding = canvasSize.Height / 8;

                double xStart = 0;
                float xEnd = canvasSize.Width / 2;
                double yStart = 0;
                float yEnd = 10;

                // For a 160×120 canvas: logoImageSize = 80, xStart = 80, xEnd = 80 + 80 - 10 = 150
                // and imageSize = 70. yStart = (120 - 70) / 2 = 25, giving (80, 25, 150, 95).
                if (jerseyImagePosition == JerseyImagePosition.Right)
                {
                    xStart = logoImageSize;
                    xEnd = (canvasSize.Width / 2) + logoImageSize - yEnd;

                    double imageSize = xEnd - xStart;
                    yStart = ((canvasSize.Height - imageSize) / 2);

                    teamArea = new SKRect(canvasSize.Width - (canvasSize.Width / 2), 0, canvasSize.Width, canvasSize.Height);
                    destRect = new SKRect((float)xStart, (float)yStart, (float)xEnd, (float)(yStart + imageSize));
                }
                else // left
                {
                    // Left begins 10 pixels from the left edge and ends at the midline. For
                    // 160×120 that is (10, 25, 80, 95), the mirror of the right-hand square.
                    xStart = 0 + yEnd;
                    xEnd = (canvasSize.Width / 2);

                    double imageSize = xEnd - xStart;
                    yStart = ((canvasSize.Height - imageSize) / 2);

                    teamArea = new SKRect(0, 0, canvasSize.Width / 2, canvasSize.Height);
                    destRect = new SKRect((float)xStart, (float)yStart, (float)xEnd, (float)(yStart + imageSize));
                }

                paint1.Shader.Dispose();
                paint1.Dispose();
            }

            // Filter quality High only smooths the scaling into destRect. The paint is disposed
            // after the draw, never before it.
            SKBitmap logoBitmap = ImageUtility.GetJerseyAsSKBitmap("NFL", teamNameAbbr, this.GetType());
            canvas.DrawBitmap(logoBitmap, destRect, filterPaint);
            filterPaint.Dispose();
        }

        /// <summary>
        /// An empty string here matches SportCustomizer's default for an unregistered sport, so
        /// callers see no difference between the two; the same holds for the two getters below.
        /// </summary>
        public string GetSmallIcon()
        {
            return "";
        }

        public string GetSecondarySmallIcon()
        {
            return "";
        }

        public string GetSmallIconOverlay()
        {
            return "";
        }

        /// <summary>
        /// False, so NFL pick cells get no extra text, the same answer as the registry default.
        /// </summary>
        public bool SupportExtraTextOnPickCell()
        {
            return false;
        }

        public string GetAlternatePoolIconImage()
        {
            return "NFL.png";
        }
    }
}
