/*
 * Extends Arena.Button with an IsOptedIn state that hides the inner button, forces the text "OPTED
 * IN", narrows the label's right margin and adds a check mark image. Turning the state off removes
 * the image and restores the saved margin. All displayed text is upper-cased, and the side padding
 * is scaled down from the base value.
 */
using System;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    public class PromoButton : Arena.Button
    {
        /// <summary>
        /// The default is false, and the change handler fires only when the value actually changes.
        /// </summary>
        public static readonly BindableProperty IsOptedInProperty =
            BindableProperty.Create(
                nameof(IsOptedIn),
                typeof(bool),
                typeof(PromoButton),
                propertyChanged: HandleIsOptedInPropertyChanged);

        /// <summary>
        /// The image is built on first opt-in only, so a button that never opts in never creates
        /// it.
        /// </summary>
        private Lazy<Image> _checkMark;
        private Thickness _initialMargin;

        public PromoButton()
        {
            _label.FontFamily = "SairaCondensed600";
            _checkMark = new Lazy<Image>(()=> new Image()
            {
                Source = "ic_check",
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                TranslationY = 1,
            });
        }

        /// <summary>
        /// Scales the base padding by 0.7143, so 28 becomes about 20. A null base value stays null.
        /// </summary>
        protected override double? GetSidePadding(Style style)
        {
            double ratio = 0.7143;
            var height = base.GetSidePadding(style);
            return height * ratio;
        }

        public bool IsOptedIn
        {
            get { return (bool)GetValue(IsOptedInProperty); }
            set { SetValue(IsOptedInProperty, value); }
        }

        /// <summary>
        /// The opted-in state overrides any bound text. Strings are upper-cased with the current
        /// culture, and other values pass through unchanged.
        /// </summary>
        protected override void UpdateText(object newValue)
        {
            if (IsOptedIn)
            {
                newValue = "OPTED IN";
            }
            if (newValue is string text) {
                newValue = text.ToUpper();
            }
            base.UpdateText(newValue);
        }

        private static void HandleIsOptedInPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as PromoButton).UpdateIsOptedIn();
        }

        private void UpdateIsOptedIn()
        {
            _formsButton.IsVisible = !IsOptedIn;
            // Re-runs the text override so the label switches between the bound Text and "OPTED
            // IN".
            UpdateText(Text);
            if (IsOptedIn)
            {
                // The margin is saved before it shrinks so the off branch can restore it. The
                // right margin is cut to 40%, so 20 becomes 8.
                _initialMargin = _label.Margin;
                _label.Margin = new Thickness(_initialMargin.Left, _initialMargin.Top, _initialMargin.Right * 0.4, _initialMargin.Bottom);
                IsLoading = false;
                Children.Add(_checkMark.Value);
                // Binds the check mark's TranslationX to the label's Width through
                // MultiplierAndConstantConverter with multiplier -0.5 and constant -10. The
                // binding moves the mark as the label resizes.
                _checkMark.Value.SetBinding(VisualElement.TranslationXProperty, new Binding("Width", BindingMode.Default, new MultiplierAndConstantConverter(), new MultiplierAndConstantParam()
                {
                    Multiplier = -0.5,
                    Constant = -10,
                }, null, _label));

            }
            else
            {
                // IsValueCreated avoids building the image only to remove it.
                if(_checkMark.IsValueCreated)
                {
                    Children.Remove(_checkMark.Value);
                }
                _label.Margin = _initialMargin;
            }

        }
    }
}
