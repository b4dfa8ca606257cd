using ALVITIA.Native.Accessibility;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.Sportsbook
{
    /// <summary>
    /// The odds button: the selection name over the odds on a rounded background, with the
    /// unboosted odds struck through beside boosted ones. A tap runs Command unless the offer is
    /// hidden, suspended or closed; selected, inactive and light-mode looks come from the colours
    /// of BaseOddsBindings.
    /// </summary>
    public class OddsComponent : BaseOddsBindings
    {
        public static readonly BindableProperty UserBoostedOddsProperty = BindableProperty.Create(nameof(UserBoostedOdds),
            typeof(string), typeof(OddsComponent), null, propertyChanged: (b, o, n) => (b as OddsComponent)?.UpdateOddsLabels());

        public static readonly BindableProperty UnboostedOddsProperty = BindableProperty.Create(nameof(UnboostedOdds),
            typeof(string), typeof(OddsComponent), null, propertyChanged: (b, o, n) => (b as OddsComponent)?.UpdateOddsLabels());

        public static readonly BindableProperty IsCompactProperty = BindableProperty.Create(nameof(IsCompact),
            typeof(bool), typeof(OddsComponent), false, propertyChanged: (b, o, n) => (b as OddsComponent)?.UpdateSelectionName());

        private readonly Frame _background;
        private readonly Label _selectionLabel;
        private readonly Label _oddsLabel;
        private readonly Label _unboostedOddsLabel;
        private readonly StackLayout _labels;
        private bool _isLightMode;

        public OddsComponent()
        {
            HeightRequest = RowDefinitionHeight;
            IsFadeFeedbackEnabled = true;

            _background = new Frame { Padding = 0, HasShadow = false, CornerRadius = 8, BackgroundColor = DarkUnselectedBackgroundColor };
            _selectionLabel = new Label { FontSize = 12, HorizontalTextAlignment = TextAlignment.Center, MaxLines = 1, LineBreakMode = LineBreakMode.TailTruncation };
            _unboostedOddsLabel = new Label { FontSize = 12, TextDecorations = TextDecorations.Strikethrough, IsVisible = false };
            _oddsLabel = new Label { FontSize = 14, FontAttributes = FontAttributes.Bold };
            _labels = new StackLayout
            {
                Spacing = 0,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                InputTransparent = true,
                Children =
                {
                    _selectionLabel,
                    new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 4, HorizontalOptions = LayoutOptions.Center, Children = { _unboostedOddsLabel, _oddsLabel } }
                }
            };

            Children.Add(_background);
            Children.Add(_labels);
            UpdateSelectionName();
            UpdateColors();
        }

        public string UserBoostedOdds
        {
            get => (string)GetValue(UserBoostedOddsProperty);
            set => SetValue(UserBoostedOddsProperty, value);
        }

        public string UnboostedOdds
        {
            get => (string)GetValue(UnboostedOddsProperty);
            set => SetValue(UnboostedOddsProperty, value);
        }

        /// <summary>
        /// A compact button shows only the odds, never the selection name.
        /// </summary>
        public bool IsCompact
        {
            get => (bool)GetValue(IsCompactProperty);
            set => SetValue(IsCompactProperty, value);
        }

        public bool IsLightMode
        {
            get => _isLightMode;
            set
            {
                _isLightMode = value;
                UpdateColors();
            }
        }

        public bool IsQuickParlayButton { get; protected set; }

        /// <summary>
        /// The button of a promotion card shows the odds alone, like a compact one.
        /// </summary>
        public bool IsPromoButton
        {
            get => IsCompact;
            set => IsCompact = value;
        }

        /// <summary>
        /// The odds shown: the user's boosted odds when there are any, else DisplayOdds.
        /// </summary>
        public string ShownOdds => string.IsNullOrEmpty(UserBoostedOdds) ? DisplayOdds : UserBoostedOdds;

        public void SetCornerRadius(CornerRadius cornerRadius)
        {
            _background.CornerRadius = (float)cornerRadius.TopLeft;
        }

        public void TranslateLabels(double x, double y)
        {
            _labels.TranslationX += x;
            _labels.TranslationY += y;
        }

        public void SetLabelTranslationX(double x)
        {
            _labels.TranslationX += x;
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == CommandProperty.PropertyName)
            {
                TapCommand = Command == null ? null : new Command(() =>
                {
                    if (!IsHidden && !IsSuspended && !IsClosed)
                    {
                        Command.Execute(null);
                    }
                });
            }
        }

        public override void UpdateSelectedState(object newValue)
        {
            base.UpdateSelectedState(newValue);
            UpdateColors();
        }

        protected override void UpdateDisplayOdds(object oldValue)
        {
            UpdateOddsLabels();

            // A change of odds while the button is on screen blinks the odds in.
            if (oldValue != null && IsAnimationEnabled)
            {
                _oddsLabel.Opacity = 0;
                _oddsLabel.FadeTo(1, DefaultAnimationLength, DefaultAnimationType);
            }
        }

        protected override void UpdateSelectionName() => SetSelectionText(SelectionName);

        protected void SetSelectionText(string text)
        {
            _selectionLabel.Text = text;
            _selectionLabel.IsVisible = !IsCompact && !string.IsNullOrEmpty(text);
        }

        protected override void UpdateButtonDisplay()
        {
            _labels.IsVisible = !IsHidden;
            IsTapAreaEnabled = !IsHidden && !IsSuspended && !IsClosed;
            UpdateOddsLabels();
            UpdateColors();
        }

        private void UpdateOddsLabels()
        {
            if (_oddsLabel == null)
            {
                return;
            }

            // A suspended or closed offer shows a lock sign in place of its odds.
            _oddsLabel.Text = IsSuspended || IsClosed ? "\U0001F512" : ShownOdds;
            _unboostedOddsLabel.Text = UnboostedOdds;
            _unboostedOddsLabel.IsVisible = !IsSuspended && !IsClosed && !string.IsNullOrEmpty(UnboostedOdds);
        }

        private void UpdateColors()
        {
            if (_background == null)
            {
                return;
            }

            var inactive = IsSuspended || IsClosed;
            _background.BackgroundColor = IsSelected
                ? (IsLightMode ? LightSelectedBackgroundColor : DarkSelectedBackgroundColor)
                : (IsLightMode ? LightUnselectedBackgroundColor : DarkUnselectedBackgroundColor);

            if (inactive)
            {
                _selectionLabel.TextColor = _oddsLabel.TextColor = IsLightMode ? LightInactiveTextColor : DarkInactiveTextColor;
            }
            else if (IsSelected)
            {
                _selectionLabel.TextColor = _oddsLabel.TextColor = IsLightMode ? LightSelectedTextColor : DarkSelectedTextColor;
            }
            else
            {
                _selectionLabel.TextColor = IsLightMode ? LightOtherActiveTopTextColor : DarkOtherActiveTopTextColor;
                _oddsLabel.TextColor = IsLightMode ? LightOtherActiveBottomTextColor : DarkOtherActiveBottomTextColor;
            }

            _unboostedOddsLabel.TextColor = IsLightMode ? LightInactiveTextColor : DarkInactiveTextColor;
        }
    }

    /// <summary>
    /// An odds button for a line the user can move: the line (LineName) is shown after the
    /// selection name.
    /// </summary>
    public class MoveTheLineOddsComponent : OddsComponent
    {
        protected override void UpdateLineName() => UpdateSelectionName();

        protected override void UpdateSelectionName()
        {
            SetSelectionText(string.IsNullOrEmpty(LineName) ? SelectionName : $"{SelectionName} {LineName}");
        }
    }
}
