using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// The design system's button: a one-cell grid that holds a Xamarin.Forms button, which takes
    /// the taps, draws the coloured box and measures the text (its own text is transparent), and a
    /// label on top of it, which shows the text and lets taps through. Its colours come from a
    /// ButtonStyleModel looked up under "dk_button_" + the style name (lower case) in its
    /// ColorTheme, or, without one, in the application's resources; the theme may also be taken by
    /// name from the resources (DynamicColorThemeName). A size's Style (TargetType
    /// ButtonSizeModel) is looked up the same way under "dk_button_size_" + the size name. The
    /// pressed and released trigger actions of the inner button fade the colour returned by
    /// GetColorChangingViewsAndProperty between GetStartingColor and GetPressedColor. While
    /// IsLoading is set the button keeps its text but hides it and takes no taps.
    /// </summary>
    public class Button : Grid
    {
        private const string ThemeKeyPrefix = "dk_button_";

        public static readonly BindableProperty ButtonStyleProperty =
            BindableProperty.Create(nameof(ButtonStyle), typeof(ButtonStyleEnum), typeof(Button), ButtonStyleEnum.Primary, propertyChanged: HandleStylePropertyChanged);

        public static readonly BindableProperty ButtonSizeProperty =
            BindableProperty.Create(nameof(ButtonSize), typeof(ButtonSizeEnum), typeof(Button), ButtonSizeEnum.L, propertyChanged: (b, o, n) => ((Button)b).UpdateSize());

        public static readonly BindableProperty ButtonWidthProperty =
            BindableProperty.Create(nameof(ButtonWidth), typeof(ButtonWidthEnum), typeof(Button), ButtonWidthEnum.Auto, propertyChanged: HandleWidthPropertyChanged);

        public static readonly BindableProperty IsDisabledProperty =
            BindableProperty.Create(nameof(IsDisabled), typeof(bool), typeof(Button), false, propertyChanged: (b, o, n) => ((Button)b).IsEnabled = !(bool)n);

        public static readonly BindableProperty SidePaddingProperty =
            BindableProperty.Create(nameof(SidePadding), typeof(Thickness), typeof(Button), default(Thickness), propertyChanged: (b, o, n) => ((Button)b).UpdateSize());

        public static readonly BindableProperty ColorThemeProperty =
            BindableProperty.Create(nameof(ColorTheme), typeof(ResourceDictionary), typeof(Button), null, propertyChanged: HandleStylePropertyChanged);

        public static readonly BindableProperty DynamicColorThemeNameProperty =
            BindableProperty.Create(nameof(DynamicColorThemeName), typeof(string), typeof(Button), null, propertyChanged: HandleDynamicColorThemeNamePropertyChanged);

        public static readonly BindableProperty IsLoadingProperty =
            BindableProperty.Create(nameof(IsLoading), typeof(bool), typeof(Button), false, propertyChanged: (b, o, n) => ((Button)b).UpdateLoading((bool)n));

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(Button), null, propertyChanged: (b, o, n) => ((Button)b).UpdateText(n));

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(System.Windows.Input.ICommand), typeof(Button), null, propertyChanged: (b, o, n) => { ((Button)b).UpdateCommandParameter(); ((Button)b)._formsButton.Command = (System.Windows.Input.ICommand)n; });

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(Button), null, propertyChanged: (b, o, n) => ((Button)b).UpdateCommandParameter());

        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(Button), Color.Default, propertyChanged: (b, o, n) => ((Button)b).UpdateLabelColor());

        public static readonly BindableProperty FontFamilyProperty =
            BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(Button), null, propertyChanged: (b, o, n) => ((Button)b)._label.FontFamily = (string)n);

        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create(nameof(FontSize), typeof(double), typeof(Button), -1d, propertyChanged: (b, o, n) => ((Button)b)._label.FontSize = (double)n);

        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create(nameof(CornerRadius), typeof(int), typeof(Button), -1, propertyChanged: (b, o, n) => ((Button)b)._formsButton.CornerRadius = (int)n);

        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(Button), Color.Default, propertyChanged: (b, o, n) => ((Button)b)._formsButton.BorderColor = (Color)n);

        public static readonly BindableProperty BorderWidthProperty =
            BindableProperty.Create(nameof(BorderWidth), typeof(double), typeof(Button), -1d, propertyChanged: (b, o, n) => ((Button)b)._formsButton.BorderWidth = (double)n);

        public static readonly BindableProperty ImagePositionProperty =
            BindableProperty.Create(nameof(ImagePosition), typeof(ImagePosition), typeof(Button), ImagePosition.Left, propertyChanged: (b, o, n) => ((Button)b).UpdateImageLayout());

        public static readonly BindableProperty ImageSpacingProperty =
            BindableProperty.Create(nameof(ImageSpacing), typeof(double), typeof(Button), 10d, propertyChanged: (b, o, n) => ((Button)b).UpdateImageLayout());

        public static readonly BindableProperty ImageSourceProperty =
            BindableProperty.Create(nameof(ImageSource), typeof(ImageSource), typeof(Button), null, propertyChanged: (b, o, n) => ((Button)b)._formsButton.ImageSource = (ImageSource)n);

        /// <summary>The button under the label: it takes the taps and draws the box.</summary>
        protected readonly Xamarin.Forms.Button _formsButton;

        /// <summary>The label over the button that shows the text.</summary>
        protected readonly Xamarin.Forms.Label _label;

        private ButtonStyleModel _styleModel;

        public event EventHandler Clicked;

        public event EventHandler Pressed;

        public event EventHandler Released;

        public Button()
        {
            _formsButton = new Xamarin.Forms.Button { TextColor = Color.Transparent, BackgroundColor = Color.Transparent };
            _formsButton.Triggers.Add(new EventTrigger { Event = nameof(Xamarin.Forms.Button.Pressed), Actions = { new OnPressedTriggerAction() } });
            _formsButton.Triggers.Add(new EventTrigger { Event = nameof(Xamarin.Forms.Button.Released), Actions = { new OnReleasedTriggerAction() } });
            _formsButton.Clicked += (sender, e) => Clicked?.Invoke(this, e);
            _formsButton.Pressed += (sender, e) => Pressed?.Invoke(this, e);
            _formsButton.Released += (sender, e) => Released?.Invoke(this, e);
            // A command that cannot run disables the inner button; the outer one shows it. A
            // disabled button stays so when a command that can run is set.
            _formsButton.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == IsEnabledProperty.PropertyName && IsEnabled != _formsButton.IsEnabled)
                {
                    if (IsDisabled)
                    {
                        _formsButton.IsEnabled = false;
                    }
                    else
                    {
                        IsEnabled = _formsButton.IsEnabled;
                    }
                }
            };
            _label = new Xamarin.Forms.Label
            {
                InputTransparent = true,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                LineBreakMode = LineBreakMode.NoWrap,
            };
            Children.Add(_formsButton);
            Children.Add(_label);
            UpdateColors();
            UpdateSize();
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public System.Windows.Input.ICommand Command
        {
            get => (System.Windows.Input.ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        // A Command<Button> with no parameter of its own is handed the tapped button (the modals'
        // button commands close the modal around it; the loading buttons show their state on it).
        private void UpdateCommandParameter() =>
            _formsButton.CommandParameter = CommandParameter ?? (Command is Command<Button> ? this : null);

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public string FontFamily
        {
            get => (string)GetValue(FontFamilyProperty);
            set => SetValue(FontFamilyProperty, value);
        }

        [TypeConverter(typeof(FontSizeConverter))]
        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        public int CornerRadius
        {
            get => (int)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public Color BorderColor
        {
            get => (Color)GetValue(BorderColorProperty);
            set => SetValue(BorderColorProperty, value);
        }

        public double BorderWidth
        {
            get => (double)GetValue(BorderWidthProperty);
            set => SetValue(BorderWidthProperty, value);
        }

        /// <summary>The image the inner button draws beside its text.</summary>
        public ImageSource ImageSource
        {
            get => (ImageSource)GetValue(ImageSourceProperty);
            set => SetValue(ImageSourceProperty, value);
        }

        /// <summary>The side of the text the image is drawn on.</summary>
        public ImagePosition ImagePosition
        {
            get => (ImagePosition)GetValue(ImagePositionProperty);
            set => SetValue(ImagePositionProperty, value);
        }

        /// <summary>The space between the image and the text.</summary>
        public double ImageSpacing
        {
            get => (double)GetValue(ImageSpacingProperty);
            set => SetValue(ImageSpacingProperty, value);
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

        /// <summary>
        /// The label's left and right margins (such as "12,0,6,0" or "12,0"), where set; else the
        /// size's side padding.
        /// </summary>
        public Thickness SidePadding
        {
            get => (Thickness)GetValue(SidePaddingProperty);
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
        /// The element and colour property that a press of the inner button fades: its border for a
        /// border-only style, else its background.
        /// </summary>
        public static IEnumerable<Tuple<VisualElement, BindableProperty>> GetColorChangingViewsAndProperty(Xamarin.Forms.Button button)
        {
            var isBorderOnly = (button.Parent as Button)?._styleModel?.IsBorderOnly ?? false;
            yield return Tuple.Create<VisualElement, BindableProperty>(button, isBorderOnly ? Xamarin.Forms.Button.BorderColorProperty : BackgroundColorProperty);
        }

        public static Color GetPressedColor(VisualElement element) =>
            (element.Parent as Button)?._styleModel?.PressedColor ?? CurrentColor(element);

        public static Color GetStartingColor(VisualElement element) =>
            (element.Parent as Button)?._styleModel?.StartingColor ?? CurrentColor(element);

        private static Color CurrentColor(VisualElement element) =>
            element is Xamarin.Forms.Button button && button.BorderColor != Color.Default && button.BackgroundColor == Color.Transparent
                ? button.BorderColor
                : element.BackgroundColor;

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == IsEnabledProperty.PropertyName && _formsButton != null && _formsButton.IsEnabled != IsEnabled)
            {
                _formsButton.IsEnabled = IsEnabled;
            }
            else if (propertyName == AutomationIdProperty.PropertyName && _formsButton != null)
            {
                // The id names the part that takes the taps.
                _formsButton.AutomationId = AutomationId;
            }
        }

        /// <summary>
        /// Shows the text on the label; the inner button takes it too, so it measures and names
        /// the same text.
        /// </summary>
        protected virtual void UpdateText(object newValue)
        {
            _label.Text = newValue as string;
            _formsButton.Text = newValue as string;
        }

        /// <summary>The side padding of a size's Style, or null where it sets none.</summary>
        protected virtual double? GetSidePadding(Style style)
        {
            foreach (var setter in style.Setters)
            {
                if (setter.Property == ButtonSizeModel.SidePaddingProperty)
                {
                    return Convert.ToDouble(setter.Value);
                }
            }

            return style.BasedOn != null ? GetSidePadding(style.BasedOn) : null;
        }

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

        private object FindResource(string key)
        {
            object found = null;
            if (ColorTheme?.TryGetValue(key, out found) != true
                && Application.Current?.Resources?.TryGetValue(key, out found) != true)
            {
                ButtonStyles.Default.Value.TryGetValue(key, out found);
            }

            return found;
        }

        /// <summary>
        /// The size's Style sets the height and the label's font size and line height; the side
        /// padding (SidePadding where set, else the size's) is the label's margin.
        /// </summary>
        private void UpdateSize()
        {
            var style = FindResource(ThemeKeyPrefix + "size_" + ButtonSize.ToString().ToLowerInvariant()) as Style;
            if (style != null && style.TargetType == typeof(ButtonSizeModel))
            {
                foreach (var setter in style.Setters)
                {
                    if (setter.Property == ButtonSizeModel.HeightProperty)
                        HeightRequest = Convert.ToDouble(setter.Value);
                    else if (setter.Property == ButtonSizeModel.FontSizeProperty)
                        _label.FontSize = Convert.ToDouble(setter.Value);
                    else if (setter.Property == ButtonSizeModel.LineHeightProperty)
                        _label.LineHeight = Convert.ToDouble(setter.Value);
                }
            }

            if (IsSet(SidePaddingProperty))
            {
                _label.Margin = new Thickness(SidePadding.Left, _label.Margin.Top, SidePadding.Right, _label.Margin.Bottom);
                return;
            }

            var side = style != null ? GetSidePadding(style) : null;
            if (side.HasValue)
            {
                _label.Margin = new Thickness(side.Value, _label.Margin.Top, side.Value, _label.Margin.Bottom);
            }
        }

        private void UpdateImageLayout()
        {
            _formsButton.ContentLayout = new Xamarin.Forms.Button.ButtonContentLayout(
                ImagePosition == ImagePosition.Right ? Xamarin.Forms.Button.ButtonContentLayout.ImagePosition.Right : Xamarin.Forms.Button.ButtonContentLayout.ImagePosition.Left,
                ImageSpacing);
        }

        private void UpdateLoading(bool isLoading)
        {
            InputTransparent = isLoading;
            _label.Opacity = isLoading ? 0 : 1;
        }

        private void UpdateLabelColor()
        {
            _label.TextColor = TextColor;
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
            _styleModel = FindResource(ThemeKeyPrefix + ButtonStyle.ToString().ToLowerInvariant()) switch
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
                _formsButton.BackgroundColor = Color.Transparent;
                BorderColor = _styleModel.StartingColor;
                BorderWidth = 1;
            }
            else
            {
                _formsButton.BackgroundColor = _styleModel.StartingColor;
            }

            TextColor = _styleModel.TextColor;
            _label.TextDecorations = _styleModel.IsUnderlined ? TextDecorations.Underline : TextDecorations.None;
            Opacity = _styleModel.Opacity;
        }
    }
}
