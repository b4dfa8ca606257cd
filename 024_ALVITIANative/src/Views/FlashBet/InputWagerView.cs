/*
 * Renders a tappable wager field with a caption, a bordered box, a currency sign and the entered
 * amount. It toggles an on-screen keyboard overlay inside the nearest enclosing Grid. Each tap
 * flips IsFocused. Its change handler either turns the border green and adds, raises and animates
 * in a KeyboardContainerView, or, on unfocus, normalizes InputText to two decimals, whitens the
 * border and animates the overlay out before removing it. The overlay is found again by type among
 * the grid's children rather than kept in a field. CurrencySymbol and IsEnabled affect only label
 * text, spacing and opacity.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.FlashBet
{
    public class InputWagerView : TapGrid
    {
        /// <summary>
        /// Opacity given to the caption, border, currency sign and amount while IsEnabled is false;
        /// the background box keeps full opacity.
        /// </summary>
        private const double DisableOpacity = 0.3;
        private BoxView _borderBox;
        private BoxView _backgroundBox;
        private Label _setWagerLabel;
        private Label _currencySign;
        private Label _inputTextLabel;
        private StackLayout _inputContainer;

        public InputWagerView()
        {
            // Holds the currency sign and amount side by side, with the same 45.5 by 157.5 size as
            // the border box.
            _inputContainer = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                Orientation = StackOrientation.Horizontal,
                Spacing = 32,
                HeightRequest = 45.5,
                WidthRequest = 157.5,
                TranslationY = 2
            };

            _currencySign = new Label
            {
                Text = "$",
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                MinimumWidthRequest = 20,
                Margin = new Thickness(17, 0, 0, 0),
                TextColor = ArenaColors.Get(ColorName.Grey, 400),
                Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Medium)
            };
            // Android gets a -2 vertical nudge; other platforms get none.
            _inputTextLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                TranslationY = Device.RuntimePlatform == Device.Android ? -2 : 0,
                HeightRequest = 25,
                TextColor = Color.White,
                Style = LabelStyles.Get(LabelStyleType.Display, LabelStyleSize.XSmall)
            };

            _inputContainer.Children.Add(_currencySign);
            _inputContainer.Children.Add(_inputTextLabel);

            _setWagerLabel = new Label
            {
                Style = LabelStyles.Get(LabelStyleType.OVERLINE),
                Text = "SET WAGER AMOUNT",
                TextColor = Color.White,
                HorizontalTextAlignment = TextAlignment.Center
            };

            // The border and background boxes are stacked and both shifted down by 20.25. The
            // background is 42.5 tall with a 1.5 margin, so 45.5 - 42.5 = 3, or 1.5 per edge, of
            // border color shows around it as the outline that turns green on focus.
            _borderBox = new BoxView
            {
                Color = Color.White,
                CornerRadius = 7,
                TranslationY = 20.25,
                HeightRequest = 45.5,
                WidthRequest = 157.5,
                VerticalOptions = LayoutOptions.Start
            };
            _backgroundBox = new BoxView
            {
                Color = ArenaColors.Get(ColorName.Grey, 900),
                TranslationY = 20.25,
                Margin = new Thickness(1.5),
                HeightRequest = 42.5,
                WidthRequest = 157.5,
                CornerRadius = 5,
                VerticalOptions = LayoutOptions.Start
            };

            Children.Add(_setWagerLabel);
            Children.Add(_borderBox);
            Children.Add(_backgroundBox);
            Children.Add(_inputContainer);

            // Every child except the border box and the input container is set not to fade.
            InputWagerView.SetShouldFade(_setWagerLabel, false);
            InputWagerView.SetShouldFade(_backgroundBox, false);
            InputWagerView.SetShouldFade(_currencySign, false);
            InputWagerView.SetShouldFade(_inputTextLabel, false);

            // Each tap flips IsFocused, so the same view both opens and closes the keyboard; the
            // input is raised above the overlay so the second tap can reach it.
            TapCommand = new Command(() =>
            {
                IsFocused = !IsFocused;
            });
        }

        #region IsFocused

        /// <summary>
        /// Any change, whether from a tap or a binding, runs UpdateIsFocused through the static
        /// handler.
        /// </summary>
        public static readonly BindableProperty IsFocusedProperty = BindableProperty.Create(nameof(IsFocused), typeof(bool), typeof(InputWagerView), defaultValue: null,
            defaultBindingMode: BindingMode.OneWay, propertyChanged: HandleIsFocusedPropertyChanged);

        private static void HandleIsFocusedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as InputWagerView;
            control.UpdateIsFocused();
        }

        public bool IsFocused
        {
            get => (bool)GetValue(IsFocusedProperty);
            set => SetValue(IsFocusedProperty, value);
        }

        private void UpdateIsFocused()
        {
            // The overlay lives in the nearest Grid above this view's parent, and both branches
            // look it up there.
            Grid parentGrid = this.Parent.GetParent<Grid>();
            if (IsFocused)
            {
                _borderBox.Color = ArenaColors.Get(ColorName.Green, 400);

                // An overlay may still be present, for example while a dismiss from an earlier
                // unfocus is animating. In that case no second one is added, and the pending
                // dismiss sees IsFocused true again and reshows the same keyboard.
                bool alreadyHasKeyboard = parentGrid.Children.Any(child => child is KeyboardContainerView);
                if (alreadyHasKeyboard)
                {
                    return;
                }

                // Falls back to the property's default values 1, 5 and 10 when QuickValues is
                // null.
                KeyboardContainerView keyboard = new KeyboardContainerView(this, QuickValues ?? (decimal[])QuickValuesProperty.DefaultValue);
                // Spans every row so the overlay covers the whole grid; a grid with no row
                // definitions gets a span of 1.
                Grid.SetRowSpan(keyboard, parentGrid?.RowDefinitions?.Count ?? 1);
                // Adding, raising and showing run as one main-thread step, so the input is raised
                // only after the overlay exists.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    parentGrid.Children.Add(keyboard);
                    // The grid child holding the input is raised above the dimmed overlay so the
                    // input stays visible and can be tapped again to unfocus.
                    Element branch = this;
                    // Climbs from this view to the ancestor that is a direct child of the grid,
                    // since only that element can be reordered there.
                    while (branch != null && branch.Parent != parentGrid)
                    {
                        branch = branch.Parent;
                    }
                    if (branch is View branchView)
                    {
                        parentGrid.RaiseChild(branchView);
                    }
                    await keyboard.Show();
                });
            }
            else
            {
                // Leaving focus normalizes the amount. A parsable entry such as 12.5 becomes 12.50
                // in the current culture's N2 format, and larger values gain group separators, as
                // in 1,234.00.
                if (!string.IsNullOrEmpty(InputText) && decimal.TryParse(InputText, out decimal value))
                {
                    InputText = value.ToString("N2");
                }
                else
                {
                    // Otherwise the second quick value is used, so the defaults 1, 5, 10 give
                    // 5.00. With fewer than two values FirstOrDefault yields 0 and the text
                    // becomes 0.00; only a null QuickValues reaches the 0.10 fallback.
                    InputText = QuickValues?.Skip(1).FirstOrDefault().ToString("N2") ?? 0.1.ToString("N2");
                }
                _borderBox.Color = Color.White;

                var keyboard = parentGrid.Children.FirstOrDefault(child => child is KeyboardContainerView) as KeyboardContainerView;
                if (keyboard != null)
                {
                    // Dismiss is awaited before deciding what to do. If the user tapped again
                    // during the 300 ms slide, IsFocused is true and the same overlay is shown
                    // again instead of removed. Otherwise it is removed after a further 100 ms.
                    Device.BeginInvokeOnMainThread(async () =>
                   {
                       await keyboard.Dismiss();
                       if (IsFocused)
                       {
                           await keyboard.Show();
                       }
                       else
                       {
                           await Task.Delay(100);
                           parentGrid.Children.Remove(keyboard);
                       }
                   });
                }
            }
        }

        #endregion

        #region InputText

        /// <summary>
        /// TwoWay, so the N2 normalization done on unfocus is written back to the bound source.
        /// </summary>
        public static readonly BindableProperty InputTextProperty = BindableProperty.Create(nameof(InputText), typeof(string), typeof(InputWagerView), defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay, propertyChanged: HandleInputTextPropertyChanged);

        private static void HandleInputTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as InputWagerView;
            control.UpdateInputText();
        }

        /// <summary>
        /// Dims every child except the background box when IsEnabled turns false, and restores full
        /// opacity when it turns true.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(this.IsEnabled))
            {
                _setWagerLabel.Opacity = IsEnabled ? 1 : DisableOpacity;
                _borderBox.Opacity = IsEnabled ? 1 : DisableOpacity;
                _currencySign.Opacity = IsEnabled ? 1 : DisableOpacity;
                _inputTextLabel.Opacity = IsEnabled ? 1 : DisableOpacity;
            }
        }

        public string InputText
        {
            get => (string)GetValue(InputTextProperty);
            set => SetValue(InputTextProperty, value);
        }

        private void UpdateInputText()
        {
            _inputTextLabel.Text = InputText;
        }

        #endregion

        #region QuickValues

        /// <summary>
        /// This one default array is shared by every instance that leaves QuickValues unset, and
        /// UpdateIsFocused also falls back to it.
        /// </summary>
        public static readonly BindableProperty QuickValuesProperty = BindableProperty.Create(nameof(QuickValues), typeof(decimal[]), typeof(InputWagerView), defaultValue: new[] { 1m, 5m, 10m },
            defaultBindingMode: BindingMode.OneWay);

        public decimal[] QuickValues
        {
            get => (decimal[])GetValue(QuickValuesProperty);
            set => SetValue(QuickValuesProperty, value);
        }

        #endregion

        #region CurrencySymbol

        public static readonly BindableProperty CurrencySymbolProperty = BindableProperty.Create(nameof(CurrencySymbol), typeof(string), typeof(InputWagerView), defaultValue: null,
            defaultBindingMode: BindingMode.OneWay, propertyChanged: HandleCurrencySymbolPropertyChanged);

        private static void HandleCurrencySymbolPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as InputWagerView;
            control.UpdateCurrencySymbolLabel();
        }

        public string CurrencySymbol
        {
            get => (string)GetValue(CurrencySymbolProperty);
            set => SetValue(CurrencySymbolProperty, value);
        }

        private void UpdateCurrencySymbolLabel()
        {
            _currencySign.Text = CurrencySymbol;
            // A multi-character symbol, such as a three-letter code, narrows the gap from 32 to 8
            // within the fixed 157.5 width.
            _inputContainer.Spacing = CurrencySymbol.Length > 1 ? 8 : 32;
        }

        #endregion
    }
}
