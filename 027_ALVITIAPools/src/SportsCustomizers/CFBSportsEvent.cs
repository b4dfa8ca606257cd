/*
 * Supplies the CFB pool settings through ISportsEvent and paints a football jersey into a Skia
 * surface. Team names are hidden, jerseys are drawn and long-form picker text is supported. When
 * the position is not Full, PaintJersey shades the left or right half with a gray gradient and
 * offsets the jersey horizontally by half the width. It then draws the jersey via
 * SkiaPolygonsUtility.CreateJersey with the given colors or a red and black default.
 */
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace ALVITIA.Pools.SportsCustomizers
{
    public class CFBSportsEvent : ISportsEvent
    {
        public CFBSportsEvent()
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
        /// <summary>
        /// Explicit interface members such as this one can be called only through an ISportsEvent
        /// reference.
        /// </summary>
        string ISportsEvent.GetEventTextIcon()
        {
            return "\uE928";
        }

        public bool SupportLongFormForGamePickerAndResults()
        {
            return true;
        }

        bool ISportsEvent.UseDKFontForLobbyCell()
        {
            return false;
        }

        public void PaintJersey(string teamNameAbbr, JerseyImagePosition jerseyImagePosition, SKCanvasView canvasView, SKPaintSurfaceEventArgs args, TeamColors teamColors)
        {
            SKSize size = (SKSize)args.Info.Size;
            SKImageInfo info = args.Info;
            SKCanvas canvas = args.Surface.Canvas;

            // Wipes the surface so each paint starts from a blank canvas.
            canvas.Clear();

            var linePaint = new SKPaint { IsAntialias = true, FilterQuality = SKFilterQuality.High };
            SKRect LineRect = new SKRect(0, 0, size.Width, size.Height);

            // Only Left and Right get the backdrop, and anything but Right is treated as Left.
            if (jerseyImagePosition != JerseyImagePosition.Full)
            {
                //Determine whether to draw the full rectangle or just the half rectangles
                SKRect rectangle = new SKRect(0, 0, size.Width, size.Height);

                rectangle = new SKRect(0, 0, size.Width / 2, size.Height);

                var paint = new SKPaint();
                var gradientStartColor = new SKColor(0x76, 0x76, 0x76);
                var gradientEndColor = new SKColor(0x43, 0x43, 0x43); ;
                paint.Shader = SKShader.CreateLinearGradient(new SKPoint(info.Width / 2, 0), new SKPoint(info.Width / 2, info.Height), new SKColor[] { gradientStartColor, gradientEndColor }, new float[] { 0, 1 }, SKShaderTileMode.Repeat);


                float halfWidth = size.Width / 2;
                if (jerseyImagePosition == JerseyImagePosition.Right)
                {
                    // This is the right half: for width 200 it spans x 100..200 across the full
                    // height.
                    rectangle = new SKRect(size.Width - (size.Width / 2), 0, size.Width, size.Height);
                    LineRect = new SKRect(halfWidth, 5, size.Width + halfWidth, (size.Height) - 10);
                }
                else
                {
                    rectangle = new SKRect(0, 0, size.Width / 2, size.Height);
                    LineRect = new SKRect(-halfWidth, 5, size.Width - halfWidth, (size.Height) - 10);
                }

                // Drawn before the jersey so it stays underneath, and the shader is disposed
                // before its paint.
                canvas.DrawRect(rectangle, paint);
                paint.Shader.Dispose();
                paint.Dispose();
            }

            //Determine how to scoot the jersey around to fit either the full, left or right image
            int XScootValue = 0;
            // A vertical offset of 25 is passed to CreateJersey, where the basketball customizer
            // uses 10.
            int YScootValue = 25;
            switch (jerseyImagePosition)
            {
                case JerseyImagePosition.Full:
                    XScootValue = 0;
                    break;
                case JerseyImagePosition.Left:
                    XScootValue = -info.Width / 2;
                    break;
                case JerseyImagePosition.Right:
                    // This is the positive half width, for example +100 for a 200-pixel surface.
                    XScootValue = +info.Width / 2;
                    break;
            }


            // Missing colors default to red and black. The caller's argument is not changed,
            // because only the local parameter is reassigned.
            if (teamColors == null)
            {
                teamColors = new TeamColors();
                teamColors.PrimaryColor = Color.Red;
                teamColors.SecondaryColor = Color.Black;
            }

            SkiaPolygonsUtility.CreateJersey(canvasView, canvas, info, XScootValue, YScootValue, teamColors.PrimaryColor, teamColors.SecondaryColor, SkiaPolygonsUtility.JerseyType.Football);
            linePaint.Dispose();

        }

        /// <summary>
        /// All three small-icon methods return empty strings for this sport.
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

        public bool SupportExtraTextOnPickCell()
        {
            return false;
        }


        public string GetAlternatePoolIconImage()
        {
            return "CFB.png";
        }
    }
}
