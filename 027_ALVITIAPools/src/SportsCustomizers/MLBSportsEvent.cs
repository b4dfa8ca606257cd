/*
 * Supplies the MLB display settings through ISportsEvent and paints an MLB team image onto a
 * SkiaSharp canvas. SportCustomizer keeps one instance under the MLB key and forwards each
 * per-sport query to it. PaintJersey is the only member with logic: it clears the surface, picks a
 * destination rectangle from the requested position, fetches the team bitmap from ImageUtility and
 * scales it into that rectangle.
 */
using System;
using ALVITIA.Pools;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using SkiaSharp;

namespace ALVITIA.Pools.SportsCustomizers
{
    public class MLBSportsEvent : ISportsEvent
    {
        public MLBSportsEvent()
        {
        }

        public bool CanShowTeamName => true;

        public bool DrawJerseys => false;

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an ISportsEvent
        /// reference such as the one SportCustomizer holds. The glyph is paired with the font
        /// choice below, which is false for this sport.
        /// </summary>
        string ISportsEvent.GetEventTextIcon()
        {
            return "\uF601";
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
        /// Clears the canvas before drawing, so the bitmap is all that is on the surface when it
        /// returns. A null teamNameAbbr throws at the ToUpper call, after the canvas has already
        /// been cleared.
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

            var colors = ALVITIA.Pools.Utilities.TeamUtility.GetMLBTeamColors(teamNameAbbr.ToUpper());

            // Each channel is multiplied by 255 and cast to byte, which maps a 0–1 component onto
            // 0–255. The cast truncates, so 0.5 becomes 127, not 128.
            var primaryColor = new SKColor((byte)(colors.PrimaryColor.R * 255),
                                           (byte)(colors.PrimaryColor.G * 255),
                                           (byte)(colors.PrimaryColor.B * 255),
                                           (byte)(colors.PrimaryColor.A * 255));

            var secondaryColor = new SKColor((byte)(colors.SecondaryColor.R * 255),
                                             (byte)(colors.SecondaryColor.G * 255),
                                             (byte)(colors.SecondaryColor.B * 255),
                                             (byte)(colors.SecondaryColor.A * 255));

            // The Full position keeps this whole-canvas rectangle, so the bitmap is stretched to
            // the canvas aspect ratio.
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

                // Right: a square of side Width/2 - 10 that starts at the vertical midline and is
                // centred vertically. For a 200×100 canvas, xStart = 100, xEnd = 190, imageSize =
                // 90 and yStart = 5, giving (100, 5, 190, 95).
                if (jerseyImagePosition == JerseyImagePosition.Right)
                {
                    xStart = logoImageSize;
                    xEnd = (canvasSize.Width / 2) + logoImageSize - yEnd;

                    double imageSize = xEnd - xStart;
                    yStart = ((canvasSize.Height - imageSize) / 2);

                    teamArea = new SKRect(canvasSize.Width - (canvasSize.Width / 2), 0, canvasSize.Width, canvasSize.Height);
                    destRect = new SKRect((float)xStart, (float)yStart, xEnd, (float)(yStart + imageSize));
                }
                else // left
                {
                    // Left: the same square, placed 10 pixels in from the left edge. For 200×100
                    // this gives (10, 5, 100, 95). If Width/2 - 10 is larger than Height, yStart
                    // goes negative and the square runs past the top and bottom edges; for
                    // 400×100, yStart = -45.
                    xStart = 0 + yEnd;
                    xEnd = (canvasSize.Width / 2);

                    double imageSize = xEnd - xStart;
                    yStart = ((canvasSize.Height - imageSize) / 2);

                    teamArea = new SKRect(0, 0, canvasSize.Width / 2, canvasSize.Height);
                    destRect = new SKRect((float)xStart, (float)yStart, xEnd, (float)(yStart + imageSize));
                }

                paint1.Shader.Dispose();
                paint1.Dispose();
            }

            // The lookup receives the abbreviation in its original case, not upper-cased. The
            // filter paint is disposed only after the draw call has used it.
            SKBitmap logoBitmap = ImageUtility.GetJerseyAsSKBitmap("MLB", teamNameAbbr, this.GetType());
            canvas.DrawBitmap(logoBitmap, destRect, filterPaint);
            filterPaint.Dispose();
        }

        public string GetSmallIcon()
        {
            return "\uE919";
        }

        public string GetSecondarySmallIcon()
        {
            return "\uE920";
        }

        public string GetSmallIconOverlay()
        {
            return "\uE91E";
        }

        public bool SupportExtraTextOnPickCell()
        {
            return true;
        }

        public string GetAlternatePoolIconImage()
        {
            return "MLB.png";
        }
    }
}
