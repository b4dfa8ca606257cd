/*
 * Replaces the native view of a RankLabel with StrokeTextView, a TextView that draws outlined
 * text. When the element is attached, OnElementChanged copies the label's text, size, spacing,
 * colors, font and stroke settings onto the new view. StrokeTextView draws each frame twice: first
 * filled in the text color, then stroked in the outline color. It blocks the invalidation its own
 * color swap would otherwise trigger.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using ALVITIA.Native.Views.PlayerPages.Navigation.Components;
using Xamarin.Forms.Platform.Android;
using GraphicsColor = Android.Graphics.Color;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ALVITIA.Native.Views.PlayerPages.Navigation.Components.RankLabel), typeof(ALVITIA.Native.Android.Renderers.Views.PlayerNavigation.RankLabelRenderer))]

namespace ALVITIA.Native.Android.Renderers.Views.PlayerNavigation
{
    public class RankLabelRenderer : LabelRenderer
    {
        private readonly Context _context;

        public RankLabelRenderer(Context context) : base(context)
        {
            _context = context;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<global::Xamarin.Forms.Label> e)
        {
            base.OnElementChanged(e);

            // Skips setup when there is no native control yet or the element is not a RankLabel.
            if (Control == null || e.NewElement is not RankLabel label)
                return;

            var optionLabelCtrl = new StrokeTextView(_context)
            {
                Text = label.Text,
                TextSize = (float)label.FontSize,
                LetterSpacing = (float)label.CharacterSpacing / 80f,
                StrokeWidth = label.StrokeWidth,
                StrokeColor = label.StrokeColor.ToAndroid(),
                StrokeEnabled = label.StrokeEnabled,
            };
            optionLabelCtrl.SetTextColor(label.TextColor.ToAndroid());
            optionLabelCtrl.SetTypeface(
                global::Xamarin.Forms.Font.OfSize(label.FontFamily, label.FontSize).ToTypeface(),
                TypefaceStyle.Normal);

            SetNativeControl(optionLabelCtrl);
        }
    }

    public class StrokeTextView : TextView
    {
        /// <summary>
        /// True only during the two-pass draw. It keeps the Invalidate calls caused by SetTextColor
        /// from scheduling yet another frame over and over.
        /// </summary>
        private bool _isDrawing;

        public double StrokeWidth { get; set; } = 2;
        public GraphicsColor StrokeColor { get; set; } = GraphicsColor.White;
        public bool StrokeEnabled { get; set; } = true;

        public StrokeTextView(Context context, IAttributeSet attrs = null, int defStyle = 0)
            : base(context, attrs, defStyle)
        {
        }

        protected override void OnDraw(Canvas canvas)
        {
            // Draws a plain single pass when the stroke is disabled, has no width, or no Paint is
            // available.
            if (StrokeEnabled && StrokeWidth > 0 && Paint is global::Android.Graphics.Paint paint)
            {
                _isDrawing = true;
                
                paint.SetStyle(global::Android.Graphics.Paint.Style.Fill);
                base.OnDraw(canvas);

                // Stroke
                var currentTextColor = new GraphicsColor(CurrentTextColor);

                paint.SetStyle(global::Android.Graphics.Paint.Style.Stroke);
                // StrokeWidth is in dp and converted with the display density: 2 dp on a 3x screen
                // becomes 6 px.
                paint.StrokeWidth = DpToPx(Context, StrokeWidth);

                SetTextColor(StrokeColor);
                base.OnDraw(canvas); // Outline up top

                // Restore
                SetTextColor(currentTextColor);
                _isDrawing = false;
            }
            else
            {
                base.OnDraw(canvas);
            }
        }

        public override void Invalidate()
        {
            if (!_isDrawing)
            {
                base.Invalidate();
            }
        }
        /// <summary>
        /// Resources can be null, in which case null display metrics are passed to ApplyDimension.
        /// </summary>
        private static float DpToPx(Context context, double dp)
        {
            return TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)dp, context.Resources?.DisplayMetrics);
        }
    }
}
