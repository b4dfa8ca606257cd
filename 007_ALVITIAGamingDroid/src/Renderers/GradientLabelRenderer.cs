/*
 * Fast label renderer for GradientLabel that paints its text with a two-colour linear gradient
 * instead of one colour. The shader is rebuilt after element change and after every property
 * change. Each rebuild uses the control's current measured size, and the control is then
 * invalidated so it redraws.
 */
using Android.Content;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.FastRenderers;
using Label = Xamarin.Forms.Label;
using Color = Android.Graphics.Color;

[assembly: ExportRenderer(typeof(ALVITIA.Native.Arena.GradientLabel), typeof(ALVITIA.Gaming.Droid.Renderers.GradientLabelRenderer))]

namespace ALVITIA.Gaming.Droid.Renderers
{
    public class GradientLabelRenderer : Xamarin.Forms.Platform.Android.FastRenderers.LabelRenderer
    {
        public GradientLabelRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            SetColors();
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            SetColors();
        }

        private void SetColors()
        {
            // Paint exists only once the native control does. Labels that are not GradientLabel
            // leave the paint untouched.
            if (Control?.Paint != null)
            {
                var gradientLabel = Element as GradientLabel;

                if (gradientLabel != null)
                {
                    var color1 = gradientLabel.TextColor1.ToAndroid();
                    var color2 = gradientLabel.TextColor2.ToAndroid();

                    // Only one axis gets a length, so the gradient runs straight along it.
                    // Horizontal with MeasuredWidth 200 gives a line from (0,0) to (200,0), with
                    // TextColor1 at the left and TextColor2 at the right.
                    float width = 0;
                    float height = 0;

                    if (gradientLabel.Orientation == GradientLabel.GradientOrientation.Horizontal)
                    {
                        // The size is read at call time and is 0 before the first measure pass.
                        // Layout alone does not rebuild the shader; only the next element or
                        // property change does.
                        width = Control.MeasuredWidth;
                    }
                    else
                    {
                        height = Control.MeasuredHeight;
                    }

                    // Clamp repeats the end colours past the line, so text beyond its length keeps
                    // TextColor2.
                    var shader = new Android.Graphics.LinearGradient(0, 0, width, height,
                        color1, color2, Android.Graphics.Shader.TileMode.Clamp);
                    Control.Paint.SetShader(shader);

                    Control.Invalidate();
                }
            }
        }
    }
}
