/*
 * A label that also carries two text colours and a gradient direction as bindable properties. The
 * code here only stores these values; both colours default to transparent and the direction to
 * vertical.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    public class GradientLabel : Label
    {
        public static readonly BindableProperty TextColor1Property = BindableProperty.Create(nameof(TextColor1), typeof(Color), typeof(Color), Color.Transparent);

        public Color TextColor1
        {
            get => (Color)GetValue(TextColor1Property);
            set => SetValue(TextColor1Property, value);
        }

        public static readonly BindableProperty TextColor2Property = BindableProperty.Create(nameof(TextColor2), typeof(Color), typeof(Color), Color.Transparent);

        public Color TextColor2
        {
            get => (Color)GetValue(TextColor2Property);
            set => SetValue(TextColor2Property, value);
        }

        public static readonly BindableProperty OrientationProperty =
            BindableProperty.Create(nameof(Orientation), typeof(GradientOrientation), typeof(GradientOrientation), GradientOrientation.Vertical);

        public GradientOrientation Orientation
        {
            get => (GradientOrientation)GetValue(OrientationProperty);
            set => SetValue(OrientationProperty, value);
        }

        /// <summary>
        /// Vertical is the first member and the default of OrientationProperty.
        /// </summary>
        public enum GradientOrientation
        {
            Vertical,
            Horizontal
        }
    }
}
