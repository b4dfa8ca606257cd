/*
 * Describes one button look: the colour at rest, the colour while pressed, the text colour, an
 * opacity, and two switches for a border-only or an underlined button. ButtonStyles builds one of
 * these per style name and stores it in its resource dictionary. Every property uses a one-time
 * default binding mode.
 */
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    public class ButtonStyleModel : BindableObject
    {
        /// <summary>
        /// For the link styles ButtonStyles passes transparent for both this and PressedColor, so
        /// such a button's look rests on TextColor and IsUnderlined.
        /// </summary>
        public static readonly BindableProperty StartingColorProperty = BindableProperty.Create(nameof(StartingColor), typeof(Color), typeof(ButtonStyleModel), null, BindingMode.OneTime);

        public Color StartingColor
        {
            get => (Color)GetValue(StartingColorProperty);
            set => SetValue(StartingColorProperty, value);
        }

        public static readonly BindableProperty PressedColorProperty = BindableProperty.Create(nameof(PressedColor), typeof(Color), typeof(ButtonStyleModel), null, BindingMode.OneTime);

        public Color PressedColor
        {
            get => (Color)GetValue(PressedColorProperty);
            set => SetValue(PressedColorProperty, value);
        }

        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(ButtonStyleModel), null, BindingMode.OneTime);

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        /// <summary>
        /// Unlike the other properties, Opacity has an explicit default of 1 (fully opaque).
        /// ButtonStyles.AddStyle never sets it, so every style it adds keeps that value.
        /// </summary>
        public static readonly BindableProperty OpacityProperty = BindableProperty.Create(nameof(Opacity), typeof(double), typeof(ButtonStyleModel), 1d, BindingMode.OneTime);

        public double Opacity
        {
            get => (double)GetValue(OpacityProperty);
            set => SetValue(OpacityProperty, value);
        }

        /// <summary>
        /// Both flags default to false. ButtonStyles sets IsBorderOnly for Ghost,
        /// SecondaryWithBorder and InverseBoldTextBordered, and IsUnderlined for the three link
        /// styles.
        /// </summary>
        public static readonly BindableProperty IsBorderOnlyProperty = BindableProperty.Create(nameof(IsBorderOnly), typeof(bool), typeof(ButtonStyleModel), false, BindingMode.OneTime);

        public bool IsBorderOnly
        {
            get => (bool)GetValue(IsBorderOnlyProperty);
            set => SetValue(IsBorderOnlyProperty, value);
        }

        public static readonly BindableProperty IsUnderlinedProperty = BindableProperty.Create(nameof(IsUnderlined), typeof(bool), typeof(ButtonStyleModel), false, BindingMode.OneTime);

        public bool IsUnderlined
        {
            get => (bool)GetValue(IsUnderlinedProperty);
            set => SetValue(IsUnderlinedProperty, value);
        }
    }
}
