/*
 * Holds the size values a button layout reads (font size, height, side padding and line height) as
 * bindable properties. Each is declared with a one-time default binding mode, so a binding to it
 * is read once and later changes of the source are not picked up.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    public class ButtonSizeModel : BindableObject
    {
        /// <summary>
        /// All four properties follow one pattern: a static BindableProperty registered under the
        /// property's own name, and a wrapper that goes through GetValue and SetValue so that
        /// bindings and styles see each write.
        /// </summary>
        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(ButtonSizeModel), null, BindingMode.OneTime);

        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        public static readonly BindableProperty HeightProperty = BindableProperty.Create(nameof(Height), typeof(double), typeof(ButtonSizeModel), null, BindingMode.OneTime);

        public double Height
        {
            get => (double)GetValue(HeightProperty);
            set => SetValue(HeightProperty, value);
        }

        public static readonly BindableProperty SidePaddingProperty = BindableProperty.Create(nameof(SidePadding), typeof(double), typeof(ButtonSizeModel), null, BindingMode.OneTime);

        public double SidePadding
        {
            get => (double)GetValue(SidePaddingProperty);
            set => SetValue(SidePaddingProperty, value);
        }

        public static readonly BindableProperty LineHeightProperty = BindableProperty.Create(nameof(LineHeight), typeof(double), typeof(ButtonSizeModel), null, BindingMode.OneTime);

        public double LineHeight
        {
            get => (double)GetValue(LineHeightProperty);
            set => SetValue(LineHeightProperty, value);
        }
    }
}
