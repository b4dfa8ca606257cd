/*
 * Extends BoxView with a bindable CornerRadius, stored through the Xamarin.Forms property system.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views {
    public class RoundedBox : BoxView {
        /// <summary>
        /// The value defaults to 0.0 until one is set or bound.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(double), typeof(RoundedBox), 0.0);

        public double CornerRadius {
            get => (double)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }
    }
}
