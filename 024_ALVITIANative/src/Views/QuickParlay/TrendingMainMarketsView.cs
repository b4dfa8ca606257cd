/*
 * Builds a fixed-height card for one trending market, made of stacked rows: a header, a grey
 * middle line, an icon with a ranking caption, a QuickParlayButton and a divider. Its bindable
 * properties are bound in the constructor to same-named paths on the inherited BindingContext.
 * Each property-changed callback copies the new value into the matching child label.
 * BetRankingText, MarketTypeText and BetCount share one callback that rebuilds the caption from
 * all three, so the caption appears once both text parts are set, whatever order they arrive in.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Formatters;
using ALVITIA.Native.Views.Sportsbook;
using Xamarin.Essentials;
using Xamarin.Forms;
using Label = Xamarin.Forms.Label;

namespace ALVITIA.Native.Views.QuickParlay
{
    /// <summary>
    /// A single-column Grid of five fixed-height rows. Children are placed by row only, so the icon
    /// and the caption overlap in row 2.
    /// </summary>
    public class TrendingMainMarketsView : Grid
    {
        private readonly Label _topLabel;
        private readonly Label _middleLabel;
        private readonly Label _moneyLineLabel;
        /// <summary>
        /// Declared as OddsComponent but holds the QuickParlayButton built in the constructor. Its
        /// BindingContext comes from the Button path, not from this view's own context.
        /// </summary>
        private readonly OddsComponent _oddsButton;
        /// <summary>
        /// This is a Label that draws one glyph from the Icons font at size 16, not an image. It
        /// shares row 2 with the caption.
        /// </summary>
        private readonly Label _fireImage;

        private BoxView _dividerLine;

        /// <summary>
        /// Bound to TopLabelText on the context in the constructor. Its handler pushes each new
        /// value into _topLabel.
        /// </summary>
        public static readonly BindableProperty TopLabelTextProperty = BindableProperty.Create(
          propertyName: "TopLabelText",
          returnType: typeof(string),
          declaringType: typeof(TrendingMainMarketsView),
          defaultValue: default(string),
          validateValue: null,
          propertyChanged: HandleTopLabelTextPropertyChanged,
          defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty MiddleLabelTextProperty = BindableProperty.Create(
            propertyName: "MiddleLabelText",
            returnType: typeof(string),
            declaringType: typeof(TrendingMainMarketsView),
            defaultValue: default(string),
            validateValue: null,
            propertyChanged: HandleMiddleLabelTextPropertyChanged,
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// This property gets no binding in the constructor, and its value is read only once, as
        /// the caption's initial Text. A later change runs the shared caption rebuild, which builds
        /// the text from BetRankingText, MarketTypeText and BetCount instead.
        /// </summary>
        public static readonly BindableProperty MoneyLineLabelTextProperty = BindableProperty.Create(
            propertyName: "MoneyLineLabelText",
            returnType: typeof(string),
            declaringType: typeof(TrendingMainMarketsView),
            defaultValue: default(string),
            validateValue: null,
            propertyChanged: HandleMoneyLineLabelTextPropertyChanged,
            defaultBindingMode: BindingMode.OneWay);


        /// <summary>
        /// The type is nullable so the bet-count suffix can be left off. Like the two properties
        /// below it, it uses the caption handler, so changing any of them rebuilds the caption.
        /// </summary>
        public static readonly BindableProperty BetCountProperty = BindableProperty.Create(
            propertyName: "BetCount",
            returnType: typeof(long?),
            declaringType: typeof(TrendingMainMarketsView),
            defaultValue: default(long?),
            validateValue: null,
            propertyChanged: HandleMoneyLineLabelTextPropertyChanged,
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty BetRankingTextProperty = BindableProperty.Create(
            propertyName: "BetRankingText",
            returnType: typeof(string),
            declaringType: typeof(TrendingMainMarketsView),
            defaultValue: default(string),
            validateValue: null,
            propertyChanged: HandleMoneyLineLabelTextPropertyChanged,
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty MarketTypeTextProperty = BindableProperty.Create(
            propertyName: "MarketTypeText",
            returnType: typeof(string),
            declaringType: typeof(TrendingMainMarketsView),
            defaultValue: default(string),
            validateValue: null,
            propertyChanged: HandleMoneyLineLabelTextPropertyChanged,
            defaultBindingMode: BindingMode.OneWay);

        public TrendingMainMarketsView()
        {
            HorizontalOptions = LayoutOptions.Fill;
            VerticalOptions = LayoutOptions.Start;
            // The bottom padding is zero because the divider row closes the card.
            Padding = new Thickness(16, 16, 16, 0);

            // The row heights are 20, then 22 on Android or 20 elsewhere, then 40, 54 and 20. That
            // gives 154 or 156 units of rows below 16 units of top padding, and RowSpacing 0 keeps
            // the rows flush.
            RowDefinitions.Add(new RowDefinition { Height = 20 });
            RowDefinitions.Add(DeviceInfo.Platform == DevicePlatform.Android
                                        ? new RowDefinition { Height = 22 }
                                        : new RowDefinition { Height = 20 });
            RowDefinitions.Add(new RowDefinition { Height = 40 });
            RowDefinitions.Add(new RowDefinition { Height = 54 });
            RowDefinitions.Add(new RowDefinition { Height = 20 });
            RowSpacing = 0;
            
            // TopLabelText is read here before any binding exists, so it is normally still the
            // null default. The real text arrives later through the binding and
            // UpdateTopLabelText.
            _topLabel = new Label
            {
                Style = LabelStyles.Get(type: LabelStyleType.Header, size: LabelStyleSize.Large, bold: false, installed: true, labelFont: LabelFont.Saira),
                TextColor = Color.White,
                HorizontalTextAlignment = TextAlignment.Start,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                TextTransform = TextTransform.Uppercase,
                Text = TopLabelText
            };

            _fireImage = new Label
            {
                FontSize   = 16,
                FontFamily = "Icons",
                Text       = "\uE95E",
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                TextColor = ArenaColors.Get(ColorName.Orange, 400),
                Margin = new Thickness(0, 8, 0, 0)
            };

            _middleLabel = new Label
            {
                Margin = new Thickness(0,7,0,0),
                Style = LabelStyles.Get(type: LabelStyleType.Body, size: LabelStyleSize.Medium, bold: false, installed: true, labelFont: LabelFont.System),
                TextColor = ArenaColors.Get(ColorName.Grey, 400),
                HorizontalTextAlignment = TextAlignment.Start,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                Text = MiddleLabelText
            };

            // TranslationX 22 shifts the caption right so it clears the size-16 glyph, which is
            // also left-aligned at Start in row 2.
            _moneyLineLabel = new Label
            {
                Style = LabelStyles.Get(type: LabelStyleType.Caption, size: null, bold: false, installed: true, labelFont: LabelFont.System),
                TextColor = ArenaColors.Get(ColorName.Orange, 400),
                HorizontalTextAlignment = TextAlignment.Start,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                Text = MoneyLineLabelText,
                TranslationX = 22,
                Margin = new Thickness(0, 8, 0, 0)
            };

            // IsTrendingButton is set before the button is added or bound.
            _oddsButton = new QuickParlayButton
            {
                IsTrendingButton = true,
                Margin = new Thickness(0,3,0,0), 
            };

            // Row 4 is 20 units high, so a 19-unit top margin puts this 1-unit line at the row's
            // bottom edge.
            _dividerLine = new BoxView
            {
                HeightRequest = 1,
                BackgroundColor = ArenaColors.Get(ColorName.Grey, 800),
                Margin = new Thickness(0, 19, 0, 0)
            };
            
            Grid.SetRow(_topLabel, 0);
            Grid.SetRow(_middleLabel, 1);
            Grid.SetRow(_moneyLineLabel, 2);
            // The icon and the caption share row 2. The caption's TranslationX keeps them from
            // overlapping.
            Grid.SetRow(_fireImage, 2);
            Grid.SetRow(_oddsButton, 3);
            Grid.SetRow(_dividerLine, 4);

            Children.Add(_topLabel);
            Children.Add(_middleLabel);
            Children.Add(_moneyLineLabel);
            Children.Add(_fireImage);
            Children.Add(_oddsButton);
            Children.Add(_dividerLine);

            // Each path resolves against the BindingContext this view inherits.
            SetBinding(BetCountProperty, new Binding("BetCount"));
            SetBinding(TopLabelTextProperty, new Binding("TopLabelText"));
            SetBinding(MiddleLabelTextProperty, new Binding("MiddleLabelText"));
            SetBinding(BetRankingTextProperty, new Binding("BetRankingText"));
            SetBinding(MarketTypeTextProperty, new Binding("MarketTypeText"));
            // Binding the child's BindingContextProperty resolves "Button" against this view's
            // context. The odds button therefore binds its own properties to that sub-object.
            _oddsButton.SetBinding(BindingContextProperty, new Binding("Button"));
        }

        /// <summary>
        /// Grows row 1 from 20 (22 on Android) to 40 and lets the middle label wrap to two lines.
        /// The 1.152 line-height multiplier is applied to the label's text.
        /// </summary>
        public void ExpandMiddleLabelToTwoLines()
        {
            RowDefinitions[1].Height = 40;
            _middleLabel.MaxLines = 2;
            _middleLabel.LineHeight = 1.152;
        }

        #region Property Changed Handlers

        /// <summary>
        /// The static callback casts the bindable to this view and forwards the call. The old and
        /// new values are not used; the instance re-reads the property instead.
        /// </summary>
        private static void HandleTopLabelTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as TrendingMainMarketsView).UpdateTopLabelText();
        }

        private void UpdateTopLabelText()
        {
            _topLabel.Text = TopLabelText;
        }

        public string TopLabelText
        {
            get => (string)GetValue(TopLabelTextProperty);
            set => SetValue(TopLabelTextProperty, value);
        }

        private static void HandleMiddleLabelTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as TrendingMainMarketsView).UpdateMiddleLabelText();
        }

        private void UpdateMiddleLabelText()
        {
            _middleLabel.Text = MiddleLabelText;
        }

        public string MiddleLabelText
        {
            get => (string)GetValue(MiddleLabelTextProperty);
            set => SetValue(MiddleLabelTextProperty, value);
        }

        /// <summary>
        /// Used by MoneyLineLabelText, BetCount, BetRankingText and MarketTypeText alike, so a
        /// change to any of them rebuilds the caption from the current values.
        /// </summary>
        private static void HandleMoneyLineLabelTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as TrendingMainMarketsView).UpdateMoneyLineLabelText();
        }

        private void UpdateMoneyLineLabelText()
        {
            // If either text part is null or empty, nothing is written and the caption keeps its
            // previous text. For example, ranking "#2" and market "Spread" give "#2 in Spread".
            if (!string.IsNullOrEmpty(BetRankingText) && !string.IsNullOrEmpty(MarketTypeText))
            {
                var label = BetRankingText + " in " + MarketTypeText;
                // When BetCount has a value, the suffix " • ", then the count as formatted by
                // LargeNumberFormatter, then " people placed this bet" is appended. A null count
                // leaves just "ranking in market".
                if (BetCount.HasValue) label += " • " + LargeNumberFormatter.FormatLargeNumber(BetCount.Value) + " people placed this bet";
                _moneyLineLabel.Text = label;
            }
        }
        
        public string MoneyLineLabelText
        {
            get => (string)GetValue(MoneyLineLabelTextProperty);
            set => SetValue(MoneyLineLabelTextProperty, value);
        }

        public long? BetCount
        {
            get => (long?)GetValue(BetCountProperty);
            set => SetValue(BetCountProperty, value);
        }

        public string BetRankingText
        {
            get => (string)GetValue(BetRankingTextProperty);
            set => SetValue(BetRankingTextProperty, value);
        }

        public string MarketTypeText
        {
            get => (string)GetValue(MarketTypeTextProperty);
            set => SetValue(MarketTypeTextProperty, value);
        }

        #endregion

    }
}
