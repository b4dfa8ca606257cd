using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// The design system's button. Its colours come from a ButtonStyleModel looked up under
    /// "dk_button_" + the style name (lower case) in its ColorTheme, or, without one, in the
    /// application's resources; the theme may also be taken by name from the resources
    /// (DynamicColorThemeName). The pressed and released trigger actions fade the colour returned by
    /// GetColorChangingViewsAndProperty between GetStartingColor and GetPressedColor. While
    /// IsLoading is set the button keeps its text but hides it and takes no taps.
    /// </summary>
    public class Button : Xamarin.Forms.Button
    {
        private const string ThemeKeyPrefix = "dk_button_";

        public static readonly BindableProperty ButtonStyleProperty =
            BindableProperty.Create(nameof(ButtonStyle), typeof(ButtonStyleEnum), typeof(Button), ButtonStyleEnum.Primary, propertyChanged: HandleStylePropertyChanged);

        public static readonly BindableProperty ButtonSizeProperty =
            BindableProperty.Create(nameof(ButtonSize), typeof(ButtonSizeEnum), typeof(Button), ButtonSizeEnum.L);

        public static readonly BindableProperty ButtonWidthProperty =
            BindableProperty.Create(nameof(ButtonWidth), typeof(ButtonWidthEnum), typeof(Button), ButtonWidthEnum.Auto, propertyChanged: HandleWidthPropertyChanged);

        public static readonly BindableProperty IsDisabledProperty =
            BindableProperty.Create(nameof(IsDisabled), typeof(bool), typeof(Button), false, propertyChanged: (b, o, n) => ((Button)b).IsEnabled = !(bool)n);

        public static readonly BindableProperty SidePaddingProperty =
            BindableProperty.Create(nameof(SidePadding), typeof(double), typeof(Button), -1d, propertyChanged: HandleSidePaddingPropertyChanged);

        public static readonly BindableProperty ColorThemeProperty =
            BindableProperty.Create(nameof(ColorTheme), typeof(ResourceDictionary), typeof(Button), null, propertyChanged: HandleStylePropertyChanged);

        public static readonly BindableProperty DynamicColorThemeNameProperty =
            BindableProperty.Create(nameof(DynamicColorThemeName), typeof(string), typeof(Button), null, propertyChanged: HandleDynamicColorThemeNamePropertyChanged);

        public static readonly BindableProperty IsLoadingProperty =
            BindableProperty.Create(nameof(IsLoading), typeof(bool), typeof(Button), false, propertyChanged: (b, o, n) => ((Button)b).UpdateLoading((bool)n));

        private ButtonStyleModel _styleModel;
        private Color _textColorBeforeLoading;

        public Button()
        {
            UpdateColors();
        }

        public ButtonStyleEnum ButtonStyle
        {
            get => (ButtonStyleEnum)GetValue(ButtonStyleProperty);
            set => SetValue(ButtonStyleProperty, value);
        }

        public ButtonSizeEnum ButtonSize
        {
            get => (ButtonSizeEnum)GetValue(ButtonSizeProperty);
            set => SetValue(ButtonSizeProperty, value);
        }

        public ButtonWidthEnum ButtonWidth
        {
            get => (ButtonWidthEnum)GetValue(ButtonWidthProperty);
            set => SetValue(ButtonWidthProperty, value);
        }

        public bool IsDisabled
        {
            get => (bool)GetValue(IsDisabledProperty);
            set => SetValue(IsDisabledProperty, value);
        }

        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set => SetValue(IsLoadingProperty, value);
        }

        public double SidePadding
        {
            get => (double)GetValue(SidePaddingProperty);
            set => SetValue(SidePaddingProperty, value);
        }

        public ResourceDictionary ColorTheme
        {
            get => (ResourceDictionary)GetValue(ColorThemeProperty);
            set => SetValue(ColorThemeProperty, value);
        }

        public string DynamicColorThemeName
        {
            get => (string)GetValue(DynamicColorThemeNameProperty);
            set => SetValue(DynamicColorThemeNameProperty, value);
        }

        /// <summary>
        /// The element and colour property that a press fades: the border of a border-only style,
        /// else the background.
        /// </summary>
        public static IEnumerable<Tuple<VisualElement, BindableProperty>> GetColorChangingViewsAndProperty(Xamarin.Forms.Button button)
        {
            var isBorderOnly = (button as Button)?._styleModel?.IsBorderOnly ?? false;
            yield return Tuple.Create<VisualElement, BindableProperty>(button, isBorderOnly ? BorderColorProperty : BackgroundColorProperty);
        }

        /// <summary>Measures the button again (after its text or style changed).</summary>
        public void ForceLayout() => InvalidateMeasure();

        public static Color GetPressedColor(VisualElement element) =>
            (element as Button)?._styleModel?.PressedColor ?? CurrentColor(element);

        public static Color GetStartingColor(VisualElement element) =>
            (element as Button)?._styleModel?.StartingColor ?? CurrentColor(element);

        private static Color CurrentColor(VisualElement element) =>
            element is Xamarin.Forms.Button button && button.BorderColor != Color.Default && button.BackgroundColor == Color.Transparent
                ? button.BorderColor
                : element.BackgroundColor;

        private static void HandleStylePropertyChanged(BindableObject bindable, object oldValue, object newValue) => ((Button)bindable).UpdateColors();

        private static void HandleDynamicColorThemeNamePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is string name)
            {
                ((Button)bindable).SetDynamicResource(ColorThemeProperty, name);
            }
        }

        private static void HandleWidthPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if ((ButtonWidthEnum)newValue == ButtonWidthEnum.Full)
            {
                ((Button)bindable).HorizontalOptions = LayoutOptions.Fill;
            }
        }

        private static void HandleSidePaddingPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var button = (Button)bindable;
            var side = (double)newValue;
            if (side >= 0)
            {
                button.Padding = new Thickness(side, button.Padding.Top, side, button.Padding.Bottom);
            }
        }

        private void UpdateLoading(bool isLoading)
        {
            InputTransparent = isLoading;
            if (isLoading)
            {
                _textColorBeforeLoading = TextColor;
                TextColor = Color.Transparent;
            }
            else
            {
                TextColor = _styleModel?.TextColor ?? _textColorBeforeLoading;
            }
        }

        private static ButtonStyleModel FromStyle(Style style)
        {
            var model = new ButtonStyleModel();
            foreach (var setter in style.Setters)
            {
                model.SetValue(setter.Property, setter.Value);
            }

            return model;
        }

        private void UpdateColors()
        {
            var key = ThemeKeyPrefix + ButtonStyle.ToString().ToLowerInvariant();
            object found = null;
            if (ColorTheme?.TryGetValue(key, out found) != true
                && Application.Current?.Resources?.TryGetValue(key, out found) != true)
            {
                ButtonStyles.Default.Value.TryGetValue(key, out found);
            }

            _styleModel = found switch
            {
                ButtonStyleModel model => model,
                Style style when style.TargetType == typeof(ButtonStyleModel) => FromStyle(style),
                _ => null
            };

            if (_styleModel == null)
            {
                return;
            }

            if (_styleModel.IsBorderOnly)
            {
                BackgroundColor = Color.Transparent;
                BorderColor = _styleModel.StartingColor;
                BorderWidth = 1;
            }
            else
            {
                BackgroundColor = _styleModel.StartingColor;
            }

            TextColor = IsLoading ? Color.Transparent : _styleModel.TextColor;
            Opacity = _styleModel.Opacity;
        }
    }
}
