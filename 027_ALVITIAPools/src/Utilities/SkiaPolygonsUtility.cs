/*
 * Draws graphics with SkiaSharp onto a caller's canvas: a solid, radial-gradient or
 * translucent-wedge background, thin connector lines, and a football or basketball jersey
 * silhouette with an icon-font string drawn over it. Jersey shapes are written as polygons in a
 * fixed design space. They pass through GetPathForPoints and GetScaled, which stretch them to the
 * target image and shift them by the caller's offsets. Methods that take a Xamarin.Forms Color
 * convert it to SKColor by scaling its 0–1 channels to bytes. Every method creates its own paints
 * and paths and draws straight onto the canvas, so later calls paint over earlier ones.
 * AddBackgroundGradient also leaves a clip on the canvas.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace ALVITIA.Pools.Utilities
{
    public static class SkiaPolygonsUtility
    {
        /// <summary>
        /// Maps a point from a design space, whose size is given by reference, onto the image. x is
        /// multiplied by info.Width / reference.X, y by info.Height / reference.Y, and then the
        /// offsets are added. With reference (228, 204), an image of 456 by 408 and offsets (5,
        /// 10), the point (111, 32) becomes (227, 74). A reference coordinate of zero gives an
        /// infinite scale.
        /// </summary>
        public static SKPoint GetScaled(SKPoint reference, SKPoint point, SKImageInfo info, int xOffset, int yOffset)
        {
            var RefX = reference.X;
            var RefY = reference.Y;

            var HorzScale = info.Width / (float)RefX;
            var VertScale = info.Height / (float)RefY;

            return new SKPoint((float)(point.X * HorzScale + xOffset), (float)((point.Y * VertScale) + yOffset));
        }

        /// <summary>
        /// Loads the icon font embedded as a resource in the assembly that defines NativeApp.
        /// GetManifestResourceStream yields null when no resource has exactly this name, and this
        /// method then returns null. The jersey methods put the result straight into their text
        /// paint and use ?. when disposing it, so a null typeface is tolerated.
        /// </summary>
        public static SKTypeface GetDefaultFontTypeFace()
        {
            Assembly nativeAssembly = typeof(ALVITIA.Native.NativeApp).Assembly;
            Stream fontStream = nativeAssembly.GetManifestResourceStream("ALVITIA.Native.EmbeddedFonts.DKPoolsIconset.ttf");

            if (fontStream is object)
            {
                return SKTypeface.FromStream(fontStream);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Selects which jersey CreateJersey draws.
        /// </summary>
        public enum JerseyType
        {
            Football,
            Baseketball
        }

        /// <summary>
        /// Builds a path that starts at origin and adds a straight segment to each point in list
        /// order, each one scaled with GetScaled. Nothing closes the path explicitly, but filling
        /// closes it back to the origin, so a filled list need not end on its origin. The returned
        /// path belongs to the caller.
        /// </summary>
        private static SKPath GetPathForPoints(SKPoint reference, SKPoint origin, List<SKPoint> points, SKImageInfo info, int xOffset, int yOffset)
        {

            SKPath path = new SKPath();

            path.MoveTo(GetScaled(reference, origin, info, xOffset, yOffset));

            foreach (var p in points)
            {
                path.LineTo(GetScaled(reference, p, info, xOffset, yOffset));
            }

            return path;
        }

        /// <summary>
        /// Dispatches on jerseyType. An enum value other than the two named members matches no case
        /// and draws nothing.
        /// </summary>
        public static void CreateJersey(SKCanvasView view, SKCanvas canvas, SKImageInfo info, int xOffset, int yOffset, Color primaryColor, Color secondaryColor, JerseyType jerseyType)
        {
            switch (jerseyType)
            {
                case JerseyType.Football:
                    CreateFootballJersey(view, canvas, info, xOffset, yOffset, primaryColor, secondaryColor);
                    break;
                case JerseyType.Baseketball:
                    CreateBasketballJersey(view, canvas, info, xOffset, yOffset, primaryColor, secondaryColor);
                    break;
            }
        }

        /// <summary>
        /// Draws a basketball jersey in a 228 by 257 design space. From back to front it draws a
        /// blurred shadow of the full outline, two body halves in the primary colour, three trim
        /// shapes in the secondary colour, and a two-character icon-font string near the middle of
        /// the shape.
        /// </summary>
        public static void CreateBasketballJersey(SKCanvasView view, SKCanvas canvas, SKImageInfo info, int xOffset, int yOffset, Color primaryColor, Color secondaryColor)
        {
            // SKImageInfo is a struct passed by value, so shrinking Height by the top and bottom
            // margins changes only the vertical scale used here, not the caller's value. With
            // Height 300 and yOffset 10, shapes are stretched into 280 pixels.
            info.Height = info.Height - (2 * yOffset);

            // Captured after the margin trim; it sets the text size further down.
            int height = info.Height;

            // Design-space size of the outline. GetScaled divides the image size by these values
            // to get the scale factors.
            var RefX = 228;
            var RefY = 257;
            var reference = new SKPoint(RefX, RefY);

            // The nested using blocks dispose all five paints when drawing ends, including when an
            // exception leaves the method.
            using (SKPaint fillPaint = new SKPaint())
            {
                using (SKPaint greenPaint = new SKPaint())
                {
                    using (SKPaint strokePaint = new SKPaint())
                    {
                        using (SKPaint glowPaint = new SKPaint())
                        {
                            using (SKPaint iconPaint = new SKPaint())
                            {
                                var shadowColor = SKColors.Black.WithAlpha(80);
                                // Xamarin.Forms Color channels are doubles from 0 to 1.
                                // Multiplying by 255 and casting to byte truncates, so 0.5 becomes
                                // 127 and 1.0 becomes 255; the alpha channel is carried over the
                                // same way.
                                var jerseyBlueColor = new SKColor((byte)(primaryColor.R * 255), (byte)(primaryColor.G * 255), (byte)(primaryColor.B * 255), (byte)(primaryColor.A * 255));
                                var whiteLetteringColor = new SKColor((byte)(secondaryColor.R * 255), (byte)(secondaryColor.G * 255), (byte)(secondaryColor.B * 255), (byte)(secondaryColor.A * 255));

                                fillPaint.Style = SKPaintStyle.Fill;
                                fillPaint.StrokeWidth = 1;
                                fillPaint.Color = jerseyBlueColor;

                                greenPaint.Style = SKPaintStyle.Fill;
                                greenPaint.StrokeWidth = 1;
                                greenPaint.Color = whiteLetteringColor;

                                strokePaint.Style = SKPaintStyle.Fill;
                                strokePaint.StrokeWidth = 1;
                                strokePaint.Color = whiteLetteringColor;

                                iconPaint.Style = SKPaintStyle.Fill;
                                iconPaint.StrokeWidth = 1;
                                iconPaint.Color = whiteLetteringColor;

                                // A normal blur with sigma 4 softens the glow stroke into a
                                // shadow.
                                var blur = SKMaskFilter.CreateBlur(SKBlurStyle.Normal, 4.0f);

                                // This paint strokes rather than fills, 15 pixels wide, so the
                                // blurred line spreads about 7.5 pixels to either side of the
                                // outline. The body fills drawn afterwards cover its inner half
                                // and leave only the outer edge visible.
                                glowPaint.Style = SKPaintStyle.Stroke;
                                glowPaint.StrokeWidth = 15;
                                glowPaint.Color = shadowColor;
                                glowPaint.MaskFilter = blur;

                                // Applied after height was captured and before any path is built.
                                // Every shape and the text therefore move up 20 pixels, while the
                                // vertical scale stays based on the trimmed height.
                                yOffset = yOffset - 20;

                                // Each shape is an origin plus a point list in design coordinates.
                                // The two halves meet along x = 114, and each list ends back on
                                // its origin.
                                var leftShirtOrigin = new SKPoint(114, 274);
                                var leftShirtPoints = new List<SKPoint>
                                {
                                    new SKPoint(43, 264),
                                    new SKPoint(32, 131),
                                    new SKPoint(50, 92),
                                    new SKPoint(48, 46),
                                    new SKPoint(79, 34),
                                    new SKPoint(114, 46),
                                    new SKPoint(114, 274)
                                };
                                var leftShirtPath = GetPathForPoints(reference, leftShirtOrigin, leftShirtPoints, info, xOffset, yOffset);

                                var rightShirtOrigin = new SKPoint(114, 274);
                                var rightShirtPoints = new List<SKPoint>
                                {
                                    new SKPoint(184, 262),
                                    new SKPoint(195, 127),
                                    new SKPoint(176, 93),
                                    new SKPoint(179, 46),
                                    new SKPoint(148, 34),
                                    new SKPoint(114, 45),
                                    new SKPoint(114, 274)
                                };
                                var rightShirtPath = GetPathForPoints(reference, rightShirtOrigin, rightShirtPoints, info, xOffset, yOffset);

                                // Traces both halves in one loop around the whole body. It is only
                                // stroked, as the shadow, never filled.
                                var shirtOutlineOrigin = new SKPoint(114, 274);
                                var shirtOutlinePoints = new List<SKPoint>
                                {
                                    new SKPoint(43, 264),
                                    new SKPoint(32, 131),
                                    new SKPoint(50, 92),
                                    new SKPoint(48, 46),
                                    new SKPoint(79, 34),
                                    new SKPoint(114, 46),
                                    new SKPoint(148, 34),
                                    new SKPoint(179, 46),
                                    new SKPoint(176, 93),
                                    new SKPoint(195, 127),
                                    new SKPoint(184, 262),
                                    new SKPoint(114, 274)
                                };
                                // yOffset + 2 draws the shadow two pixels lower than the body, so
                                // more of it shows below the bottom edge.
                                var shirtOutlinePath = GetPathForPoints(reference, shirtOutlineOrigin, shirtOutlinePoints, info, xOffset, yOffset + 2);

                                var leftArmOrigin = new SKPoint(32, 135);
                                var leftArmPoints = new List<SKPoint>
                                {
                                    new SKPoint(32, 129),
                                    new SKPoint(50, 93),
                                    new SKPoint(48, 45),
                                    new SKPoint(52, 44),
                                    new SKPoint(55, 95),
                                    new SKPoint(32, 135)
                                };
                                var leftArmPath = GetPathForPoints(reference, leftArmOrigin, leftArmPoints, info, xOffset, yOffset);

                                var backOfCollarOrigin = new SKPoint(80, 33);
                                var backOfCollarPoints = new List<SKPoint>
                                {
                                    new SKPoint(114, 45),
                                    new SKPoint(148, 34),
                                    new SKPoint(145, 31),
                                    new SKPoint(114, 37),
                                    new SKPoint(83, 31),
                                    new SKPoint(80, 33)
                                };
                                var backOfCollarPath = GetPathForPoints(reference, backOfCollarOrigin, backOfCollarPoints, info, xOffset, yOffset);

                                var rightArmOrigin = new SKPoint(194, 135);
                                var rightArmPoints = new List<SKPoint>
                                {
                                    new SKPoint(173, 95),
                                    new SKPoint(174, 44),
                                    new SKPoint(178, 45),
                                    new SKPoint(177, 93),
                                    new SKPoint(195, 128),
                                    new SKPoint(194, 135)
                                };
                                var rightArmPath = GetPathForPoints(reference, rightArmOrigin, rightArmPoints, info, xOffset, yOffset);

                                //BASKETBALL
                                var baseketballSize = height * .25;
                                // This paint is created outside the using blocks and is
                                // disposed after the text is drawn.
                                SKPaint basketballFont = new SKPaint();
                                // Text size is a quarter of the trimmed height, in pixels. The
                                // baseline anchor is the design point (114, 129 + size / 2), which
                                // GetScaled then stretches and offsets. For example, a height of
                                // 280 gives size 70 and design y 164, which becomes about 178.7
                                // plus yOffset. With centre alignment, the string is centred
                                // horizontally on the scaled x 114.
                                var basketballTextPosition = GetScaled(reference, new SKPoint(114, 129 + ((float)baseketballSize / 2)), info, xOffset, yOffset);

                                basketballFont.Color = SKColors.White;
                                basketballFont.TextSize = (float)baseketballSize;
                                basketballFont.TextAlign = SKTextAlign.Center;
                                // A new typeface is loaded on each call and disposed right after
                                // the text is drawn.
                                var basketballTypeface = GetDefaultFontTypeFace();
                                basketballFont.Typeface = basketballTypeface;

                                //Shadow
                                canvas.DrawPath(shirtOutlinePath, glowPaint);

                                //Jersey
                                canvas.DrawPath(leftShirtPath, fillPaint);
                                canvas.DrawPath(rightShirtPath, fillPaint);
                                // The trim shapes are drawn after both body halves so they sit on
                                // top in the secondary colour.
                                canvas.DrawPath(leftArmPath, strokePaint);
                                canvas.DrawPath(backOfCollarPath, strokePaint);
                                canvas.DrawPath(rightArmPath, strokePaint);

                                //Basketball
                                canvas.DrawText("\uE913"+"\uE913", basketballTextPosition, basketballFont);
                                basketballFont.Dispose();
                                basketballTypeface?.Dispose();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Darkens a wedge along the left edge. The triangle has vertices (0, height), (0, 0) and
        /// (70, 0) in pixels and is filled black at alpha 51 of 255, which is 20 percent opacity.
        /// The top edge is 70 pixels wide whatever info.Width is, and the last LineTo returns to
        /// the starting corner.
        /// </summary>
        public static void AddBackgroundTriangle(SKCanvas canvas, SKImageInfo info)
        {
            int height = info.Height;

            SKPaint blackPaint = new SKPaint();
            blackPaint.Style = SKPaintStyle.Fill;
            blackPaint.StrokeWidth = 1;
            blackPaint.Color = SKColors.Black.WithAlpha(51);

            SKPath rightBackgroundPath = new SKPath();
            rightBackgroundPath.MoveTo(new SKPoint(0, height));
            rightBackgroundPath.LineTo(new SKPoint(0, 0));
            rightBackgroundPath.LineTo(new SKPoint(70f, 0));
            rightBackgroundPath.LineTo(new SKPoint(0, height));
            canvas.DrawPath(rightBackgroundPath, blackPaint);
            rightBackgroundPath.Dispose();
            blackPaint.Dispose();
        }

        /// <summary>
        /// Fills the whole image with a radial gradient centred 40 pixels from the left edge at
        /// mid-height. It fades from the primary colour to the same RGB at alpha 0 over a radius of
        /// half the width. With width 400 and height 200, the centre is (40, 100) and the colour is
        /// fully transparent from 200 pixels out; Clamp keeps that transparent end colour beyond
        /// the radius.
        /// </summary>
        public static void AddBackgroundGradient(SKCanvas canvas, SKImageInfo info, Color primaryColor)
        {
            int width = info.Width;
            int height = info.Height;

            SKPaint gradPaint = new SKPaint();
            var rect = new SKRect(0, 0, width, height);
            var gradtStart = new SKColor((byte)(primaryColor.R * 255), (byte)(primaryColor.G * 255), (byte)(primaryColor.B * 255), (byte)(primaryColor.A * 255));
            // Same channels with zero alpha, so the fade changes only opacity, not hue.
            var gradEnd = new SKColor((byte)(primaryColor.R * 255), (byte)(primaryColor.G * 255), (byte)(primaryColor.B * 255), (byte)(0));

            int XOffset = 40;
            int YOffset = height / 2;

            // Null positions spread the two colours evenly from the centre to the radius.
            var gradShader = SKShader.CreateRadialGradient(new SKPoint(XOffset, YOffset), (float)(width * .5), new SKColor[] { gradtStart, gradEnd }, null, SKShaderTileMode.Clamp);
            gradPaint.Shader = gradShader;

            canvas.DrawRect(rect, gradPaint);
            // Clipping after the fill restricts any later drawing on this canvas to the image
            // rectangle. The clip stays until the caller restores a saved canvas state.
            canvas.ClipRect(rect);
            gradPaint.Dispose();
            gradShader.Dispose();
        }

        /// <summary>
        /// Converts the colour the same way as the other methods and draws the downward connector
        /// variant.
        /// </summary>
        public static void DrawDownConnector(SKCanvas canvas, SKImageInfo info, Color primaryColor)
        {
            var gradtStart = new SKColor((byte)(primaryColor.R * 255), (byte)(primaryColor.G * 255), (byte)(primaryColor.B * 255), (byte)(primaryColor.A * 255));

            DrawConnector(canvas, info, gradtStart);
        }

        /// <summary>
        /// Same conversion as the downward variant, but the line ends at the top edge.
        /// </summary>
        public static void DrawUpConnector(SKCanvas canvas, SKImageInfo info, Color primaryColor)
        {
            var gradtStart = new SKColor((byte)(primaryColor.R * 255), (byte)(primaryColor.G * 255), (byte)(primaryColor.B * 255), (byte)(primaryColor.A * 255));

            DrawConnector(canvas, info, gradtStart, Up: true);
        }

        /// <summary>
        /// Strokes a 1-pixel line that runs from the left edge, 25 pixels above mid-height, across
        /// to the horizontal centre. From there it goes straight up to the top when Up is set, or
        /// down to the bottom edge otherwise. The downward variant then runs back up to 30 pixels
        /// above the bottom and right to the full width. With width 200 and height 100 it visits
        /// (0, 25), (100, 25), (100, 100), (100, 70) and (200, 70). Integer division rounds odd
        /// sizes down, so a height of 101 gives a midpoint of 50.
        /// </summary>
        private static void DrawConnector(SKCanvas canvas, SKImageInfo info, SKColor color, bool Up = false)
        {
            int width = info.Width;
            int height = info.Height;

            SKPaint outlinePaint = new SKPaint();

            outlinePaint.Style = SKPaintStyle.Stroke;
            outlinePaint.StrokeWidth = 1;
            outlinePaint.Color = color;

            SKPath argentinaPath = new SKPath();
            argentinaPath.MoveTo(new SKPoint(0, (height / 2) - 25));
            argentinaPath.LineTo(new SKPoint(width / 2, (height / 2) - 25));
            argentinaPath.LineTo(new SKPoint(width / 2, (Up) ? 0 : height));
            if (!Up)
            {
                argentinaPath.LineTo(new SKPoint((width / 2), height - 30));
                argentinaPath.LineTo(new SKPoint(width, height - 30));
            }
            canvas.DrawPath(argentinaPath, outlinePaint);
            argentinaPath.Dispose();
            outlinePaint.Dispose();
        }

        /// <summary>
        /// Fills the full image rectangle with the primary colour. Its alpha is kept, so a
        /// translucent colour blends with whatever is already on the canvas.
        /// </summary>
        public static void AddBackgroundSolid(SKCanvas canvas, SKImageInfo info, Color primaryColor)
        {
            int width = info.Width;
            int height = info.Height;

            SKPaint solidPaint = new SKPaint();
            solidPaint.Style = SKPaintStyle.Fill;
            solidPaint.StrokeWidth = 1;
            var primary = new SKColor((byte)(primaryColor.R * 255), (byte)(primaryColor.G * 255), (byte)(primaryColor.B * 255), (byte)(primaryColor.A * 255));
            solidPaint.Color = primary;

            SKPath background = new SKPath();
            background.MoveTo(new SKPoint(0, 0));
            background.LineTo(new SKPoint(width, 0));
            background.LineTo(new SKPoint(width, height));
            background.LineTo(new SKPoint(0, height));
            background.LineTo(new SKPoint(0, 0));

            canvas.DrawPath(background, solidPaint);
            background.Dispose();
            solidPaint.Dispose();
        }

        /// <summary>
        /// Draws a football jersey in a 228 by 204 design space, with the same margin trim, colour
        /// conversion, paints and shadow as the basketball version. From back to front it draws the
        /// blurred outline shadow, two body halves in the primary colour, and the sleeves and
        /// collar band in the secondary colour. It then draws two primary shapes inside the
        /// collar's V, the sleeves and collar again with iconPaint, and finally the icon-font
        /// string.
        /// </summary>
        public static void CreateFootballJersey(SKCanvasView view, SKCanvas canvas, SKImageInfo info, int xOffset, int yOffset, Color primaryColor, Color secondaryColor)
        {
            // Same by-value height trim as the basketball jersey. Unlike that version, yOffset is
            // not shifted afterwards, so the shapes start right at the top margin.
            info.Height = info.Height - (2 * yOffset);

            int height = info.Height;

            var RefX = 228;
            var RefY = 204;
            var reference = new SKPoint(RefX, RefY);

            using (SKPaint fillPaint = new SKPaint())
            {
                using (SKPaint greenPaint = new SKPaint())
                {
                    using (SKPaint strokePaint = new SKPaint())
                    {
                        using (SKPaint glowPaint = new SKPaint())
                        {
                            using (SKPaint iconPaint = new SKPaint())
                            {
                                var shadowColor = SKColors.Black.WithAlpha(80);
                                var jerseyBlueColor = new SKColor((byte)(primaryColor.R * 255), (byte)(primaryColor.G*255), (byte)(primaryColor.B*255), (byte)(primaryColor.A*255));
                                var whiteLetteringColor = new SKColor((byte)(secondaryColor.R * 255), (byte)(secondaryColor.G * 255), (byte)(secondaryColor.B * 255), (byte)(secondaryColor.A * 255));

                                fillPaint.Style = SKPaintStyle.Fill;
                                fillPaint.StrokeWidth = 1;
                                fillPaint.Color = jerseyBlueColor;

                                greenPaint.Style = SKPaintStyle.Fill;
                                greenPaint.StrokeWidth = 1;
                                greenPaint.Color = whiteLetteringColor;

                                strokePaint.Style = SKPaintStyle.Fill;
                                strokePaint.StrokeWidth = 1;
                                strokePaint.Color = whiteLetteringColor;

                                iconPaint.Style = SKPaintStyle.Fill;
                                iconPaint.StrokeWidth = 1;
                                iconPaint.Color = whiteLetteringColor;

                                var blur = SKMaskFilter.CreateBlur(SKBlurStyle.Normal, 4.0f);

                                glowPaint.Style = SKPaintStyle.Stroke;
                                glowPaint.StrokeWidth = 15;
                                glowPaint.Color = shadowColor;
                                glowPaint.MaskFilter = blur;

                                // The halves meet along x = 111. Each list stops at y 189 rather
                                // than returning to the origin at y 198, and filling closes the
                                // path back down to the origin.
                                var leftShirtOrigin = new SKPoint(111, 198);
                                var leftShirtPoints = new List<SKPoint>
                                {
                                    new SKPoint(59, 189),
                                    new SKPoint(52, 69),
                                    new SKPoint(36, 75),
                                    new SKPoint(19, 66),
                                    new SKPoint(27, 30),
                                    new SKPoint(51, 11),
                                    new SKPoint(75, 6),
                                    new SKPoint(111, 32),
                                    new SKPoint(111, 189)
                                };
                                var leftShirtPath = GetPathForPoints(reference, leftShirtOrigin, leftShirtPoints, info, xOffset, yOffset);

                                var rightShirtOrigin = new SKPoint(111, 198);
                                var rightShirtPoints = new List<SKPoint>
                                {
                                    new SKPoint(162, 189),
                                    new SKPoint(169, 69),
                                    new SKPoint(186, 75),
                                    new SKPoint(203, 66),
                                    new SKPoint(196, 30),
                                    new SKPoint(173, 11),
                                    new SKPoint(147, 6),
                                    new SKPoint(111, 32),
                                    new SKPoint(111, 189)
                                };
                                var rightShirtPath = GetPathForPoints(reference, rightShirtOrigin, rightShirtPoints, info, xOffset, yOffset);

                                var leftSleeveOrigin = new SKPoint(36, 75);
                                var leftSleevePoints = new List<SKPoint> 
                                {
                                    new SKPoint(19, 66),
                                    new SKPoint(21, 60),
                                    new SKPoint(36, 66),
                                    new SKPoint(52, 62),
                                    new SKPoint(54, 69),
                                    new SKPoint(36, 75)
                                };
                                var leftSleevePath = GetPathForPoints(reference, leftSleeveOrigin, leftSleevePoints, info, xOffset, yOffset);


                                var rightSleeveOrigin = new SKPoint(186, 74);
                                var rightSleevePoints = new List<SKPoint>
                                {
                                    new SKPoint(202, 66),
                                    new SKPoint(201, 59),
                                    new SKPoint(186, 67),
                                    new SKPoint(169, 62),
                                    new SKPoint(168, 69),
                                    new SKPoint(186, 74)
                                };
                                var rightSleevePath = GetPathForPoints(reference, rightSleeveOrigin, rightSleevePoints, info, xOffset, yOffset);

                                var collarOrigin = new SKPoint(111, 32);
                                var collarPoints = new List<SKPoint>
                                {
                                    new SKPoint(74, 6),
                                    new SKPoint(82, 4),
                                    new SKPoint(111, 24),
                                    new SKPoint(139, 4),
                                    new SKPoint(147, 6),
                                    new SKPoint(111, 32)
                                };
                                var collarPath = GetPathForPoints(reference, collarOrigin, collarPoints, info, xOffset, yOffset);

                                // This shape and the next lie inside the V formed by the collar
                                // band's inner edge, and fill that opening with the primary colour
                                // once drawn over the band.
                                var leftCollarOrigin = new SKPoint(82, 4);
                                var leftCollarPoints = new List<SKPoint>
                                {
                                    new SKPoint(138, 4),
                                    new SKPoint(130, 10),
                                    new SKPoint(92, 10),
                                    new SKPoint(82, 4)
                                };
                                var leftCollarPath = GetPathForPoints(reference, leftCollarOrigin, leftCollarPoints, info, xOffset, yOffset);

                                var rightCollarOrigin = new SKPoint(93, 11);
                                var rightCollarPoints = new List<SKPoint>
                                {
                                    new SKPoint(129, 11),
                                    new SKPoint(110, 23),
                                    new SKPoint(93, 11)
                                };
                                var rightCollarPath = GetPathForPoints(reference, rightCollarOrigin, rightCollarPoints, info, xOffset, yOffset);

                                // The full outline is stroked only as the shadow, two pixels lower
                                // than the body. Its points jump straight across the shoulders
                                // from (19, 66) to (203, 66).
                                var jerseyOrigin = new SKPoint(111, 198);
                                var jerseyPoints = new List<SKPoint>
                                {
                                    new SKPoint(59, 189),
                                    new SKPoint(52, 69),
                                    new SKPoint(36, 75),
                                    new SKPoint(19, 66),
                                    new SKPoint(203, 66),
                                    new SKPoint(186, 75),
                                    new SKPoint(169, 69),
                                    new SKPoint(162, 189),
                                    new SKPoint(111, 198)
                                };
                                var jerseyPath = GetPathForPoints(reference, jerseyOrigin, jerseyPoints, info, xOffset, yOffset+2);

                                //FOOTBALL
                                var footballSize = height * .4;
                                // Created outside the using blocks, so it is disposed explicitly
                                // after the text is drawn.
                                SKPaint footballFont = new SKPaint();
                                // Text size is 40 percent of the trimmed height. footballSize *
                                // RefY / height converts that pixel size into design units, so
                                // once GetScaled multiplies by height / RefY the baseline lands
                                // footballSize pixels below design y 69. With height 408: size
                                // 163.2, design y 69 + 81.6 = 150.6, scaled to 301.2, plus yOffset
                                // + 10.
                                var buttonPosition = GetScaled(reference, new SKPoint(114, 69 + ((float)footballSize * RefY / height)), info, xOffset, yOffset + 10);

                                footballFont.Color = SKColors.White;
                                footballFont.TextSize = (float)footballSize;
                                footballFont.TextAlign = SKTextAlign.Center;
                                var footballTypeface = GetDefaultFontTypeFace();
                                footballFont.Typeface = footballTypeface;

                                //Shadow
                                canvas.DrawPath(jerseyPath, glowPaint);

                                //Jersey
                                canvas.DrawPath(leftShirtPath, fillPaint);
                                canvas.DrawPath(rightShirtPath, fillPaint);
                                canvas.DrawPath(leftSleevePath, greenPaint);
                                canvas.DrawPath(rightSleevePath, greenPaint);
                                canvas.DrawPath(collarPath, greenPaint);
                                canvas.DrawPath(leftCollarPath, fillPaint);
                                canvas.DrawPath(rightCollarPath, fillPaint);

                                canvas.DrawPath(leftSleevePath, iconPaint);
                                canvas.DrawPath(rightSleevePath, iconPaint);
                                canvas.DrawPath(collarPath, iconPaint);

                                //Football
                                canvas.DrawText("\uE913"+"\uE913", buttonPosition, footballFont);
                                footballFont.Dispose();
                                footballTypeface?.Dispose();
                            }
                        }
                    }
                }
            }
        }
    }
}
