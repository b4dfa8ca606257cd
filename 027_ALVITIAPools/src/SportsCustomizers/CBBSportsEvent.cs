/*
 * Supplies the CBB pool settings through ISportsEvent and paints a basketball jersey into a Skia
 * surface. Team names are hidden and jerseys are drawn, so PaintJersey does the real work. It
 * clears the surface, shades half of it with a gray gradient for Left or Right, works out a
 * horizontal offset, and hands the drawing to SkiaPolygonsUtility.CreateJersey with the team
 * colors or a red and black fallback.
 */
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace ALVITIA.Pools.SportsCustomizers
{
    public class CBBSportsEvent : ISportsEvent
    {
        public CBBSportsEvent()
        {
        }

        public bool CanShowTeamName
        {
            get
            {
                return false;
            }
        }

        public bool DrawJerseys
        {
            get
            {
                return true;
            }
        }

        bool ISportsEvent.UseDKFontForLobbyCell()
        {
            return false;
        }

        string ISportsEvent.GetEventTextIcon()
        {
            return "\uE929";
        }

        public bool SupportLongFormForGamePickerAndResults()
        {
            return true;
        }

        /// <summary>
        /// Reads the canvas and size from the paint-surface args and redraws everything on each
        /// call.
        /// </summary>
        public void PaintJersey(string teamNameAbbr, JerseyImagePosition jerseyImagePosition, SKCanvasView canvasView, SKPaintSurfaceEventArgs args, TeamColors teamColors)
        {
            SKSize size = (SKSize)args.Info.Size;
            SKImageInfo info = args.Info;
            SKCanvas canvas = args.Surface.Canvas;

            // Clearing first keeps the previous frame from showing under the new drawing.
            canvas.Clear();

            var linePaint = new SKPaint { IsAntialias = true, FilterQuality = SKFilterQuality.High };
            SKRect LineRect = new SKRect(0, 0, size.Width, size.Height);

            // Full gets no shaded backdrop, and any position other than Right shades the left
            // half.
            if (jerseyImagePosition != JerseyImagePosition.Full)
            {
                //Determine whether to draw the full rectangle or just the half rectangles
                SKRect rectangle = new SKRect(0, 0, size.Width, size.Height);

                rectangle = new SKRect(0, 0, size.Width / 2, size.Height);

                var paint = new SKPaint();
                var gradientStartColor = new SKColor(0x76, 0x76, 0x76);
                var gradientEndColor = new SKColor(0x43, 0x43, 0x43); ;
                // The gradient runs top to bottom at a fixed x, from 0x767676 to 0x434343, so the
                // shade varies only with height.
                paint.Shader = SKShader.CreateLinearGradient(new SKPoint(info.Width / 2, 0), new SKPoint(info.Width / 2, info.Height), new SKColor[] { gradientStartColor, gradientEndColor }, new float[] { 0, 1 }, SKShaderTileMode.Repeat);


                float halfWidth = size.Width / 2;
                if (jerseyImagePosition == JerseyImagePosition.Right)
                {
                    // For example, a 200 by 100 surface gives the rectangle x 100..200, y 0..100.
                    rectangle = new SKRect(size.Width - (size.Width / 2), 0, size.Width, size.Height);
                    LineRect = new SKRect(halfWidth, 5, size.Width + halfWidth, (size.Height) - 10);
                }
                else
                {
                    rectangle = new SKRect(0, 0, size.Width / 2, size.Height);
                    LineRect = new SKRect(-halfWidth, 5, size.Width - halfWidth, (size.Height) - 10);
                }

                // The backdrop is drawn before the jersey so the jersey lands on top. The shader
                // and paint hold native Skia resources and are released here.
                canvas.DrawRect(rectangle, paint);
                paint.Shader.Dispose();
                paint.Dispose();
            }

            //Determine how to scoot the jersey around to fit either the full, left or right image
            int XScootValue = 0;
            int YScootValue = 10;
            switch (jerseyImagePosition)
            {
                case JerseyImagePosition.Full:
                    XScootValue = 0;
                    break;
                case JerseyImagePosition.Left:
                    // This is half the width, negated: 200 gives -100, and an odd 201 also gives
                    // -100 because integer division truncates toward zero.
                    XScootValue = -info.Width / 2;
                    break;
                case JerseyImagePosition.Right:
                    XScootValue = +info.Width / 2;
                    break;
            }


            // A null argument falls back to a red primary and black secondary color, so
            // CreateJersey always receives two colors.
            if (teamColors == null)
            {
                teamColors = new TeamColors();
                teamColors.PrimaryColor = Color.Red;
                teamColors.SecondaryColor = Color.Black;
            }

            // A YScootValue of 10 and the basketball jersey type are what set this jersey apart
            // from the football one.
            SkiaPolygonsUtility.CreateJersey(canvasView, canvas, info, XScootValue, YScootValue, teamColors.PrimaryColor, teamColors.SecondaryColor, SkiaPolygonsUtility.JerseyType.Baseketball);
            linePaint.Dispose();

        }

        public string GetSmallIcon()
        {
            return "\uE918";
        }

        public string GetSecondarySmallIcon()
        {
            return "\uE91B";
        }

        public string GetSmallIconOverlay()
        {
            return "\uE91C";
        }

        public bool SupportExtraTextOnPickCell()
        {
            return false;
        }

        public string GetAlternatePoolIconImage()
        {
            return "CBB.png";
        }

    }
}
