/*
 * Supplies the NHL display settings and paints an NHL team image over a grey gradient panel.
 * SportCustomizer holds one instance under the NHL key. Its PaintJersey differs from the MLB, NBA
 * and NFL versions. For Right or Left it fills that half of the canvas with a vertical gradient.
 * It then draws the bitmap into a canvas-wide rectangle shifted by half a width, so only one half
 * of the bitmap shows.
 */
using ALVITIA.Pools;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using SkiaSharp;

namespace ALVITIA.Pools.SportsCustomizers
{
    public class NHLSportsEvent : ISportsEvent
    {
        public NHLSportsEvent()
        {
        }

        public bool CanShowTeamName => true;

        public bool DrawJerseys => false;

        string ISportsEvent.GetEventTextIcon()
        {
            return "\uF623";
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
        /// Clears the canvas, optionally paints the gradient half, and then draws the bitmap on
        /// top. The gradient must be drawn before the bitmap so that the bitmap is not covered.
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
                teamArea = new SKRect(0, 0, canvasSize.Width / 2, canvasSize.Height);

                var paint1 = new SKPaint();

                var color1 = new SKColor(118, 118, 118);
                var color2 = new SKColor(67, 67, 67);

                // Runs top to bottom along the vertical midline, from grey 118 at y = 0 to grey 67
                // at y = Height. Clamp repeats the end colours beyond that range.
                SKShader shader = SKShader.CreateLinearGradient(new SKPoint(info.Width / 2, 0),
                                                              new SKPoint(info.Width / 2, info.Height),
                                                             new SKColor[] { color1, color2 },
                                                             new float[] { 0.0f, 1.0f },
                                                             SKShaderTileMode.Clamp);
                paint1.Shader = shader;

                float logoImageSize = (canvasSize.Width / 2);

                // For a 200×100 canvas, Right shades (100, 0, 200, 100) and draws the bitmap into
                // (100, 5, 300, 90). Only x 100–200 is on the canvas, so the left half of the
                // bitmap shows in the right half of the canvas, squeezed to 85 pixels tall.
                if (jerseyImagePosition == JerseyImagePosition.Right)
                {
                    teamArea = new SKRect(canvasSize.Width - (canvasSize.Width / 2), 0, canvasSize.Width, canvasSize.Height);
                    destRect = new SKRect((logoImageSize), 5, canvasSize.Width + (logoImageSize), canvasSize.Height - 10);
                }
                else // left
                {
                    // Left shades (0, 0, 100, 100) and draws into (-100, 5, 100, 90). Only the
                    // right half of the bitmap lands on the canvas, in its left half.
                    teamArea = new SKRect(0, 0, canvasSize.Width / 2, canvasSize.Height);
                    destRect = new SKRect(0 - (logoImageSize), 5, (canvasSize.Width) - (logoImageSize), canvasSize.Height - 10);
                }

                canvas.DrawRect(teamArea, paint1);
                paint1.Dispose();
                shader.Dispose();
            }

            // In the Full position destRect is still the whole canvas, and no gradient is drawn.
            SKBitmap logoBitmap = ImageUtility.GetJerseyAsSKBitmap("NHL", teamNameAbbr, this.GetType());
            canvas.DrawBitmap(logoBitmap, destRect, filterPaint);
            filterPaint.Dispose();
        }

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

        public bool SupportExtraTextOnPickCell()
        {
            return false;
        }

        public string GetAlternatePoolIconImage()
        {
            return "NHL.png";
        }
    }
}
