/*
 * Lays out two QuickParlayButtons side by side in equal columns, with a small circle and label
 * centered over the gap between them. The circle and label span both columns and are raised again
 * whenever a button is assigned, so they draw above the buttons. Each button takes its
 * BindingContext from the LeftButton or RightButton path of this view's context. MiddleLabelText
 * is bound to the same-named path and copied into the label by its change handler.
 */
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace ALVITIA.Native.Views.QuickParlay
{
    public class TwoTeamOutcomeView : Grid
    {
        public static readonly BindableProperty MiddleLabelTextProperty = BindableProperty.Create(
            propertyName: "MiddleLabelText",
            returnType: typeof(string),
            declaringType: typeof(TwoTeamOutcomeView),
            defaultValue: default(string),
            validateValue: null,
            propertyChanged: HandleMiddleLabelTextPropertyChanged,
            defaultBindingMode: BindingMode.OneWay);

        private Shape _middleCircle;
        private Arena.Label _middleLabel;

        private QuickParlayButton _leftButton;
        private QuickParlayButton _rightButton;

        public TwoTeamOutcomeView()
        {
            HeightRequest = 60;
            HorizontalOptions = LayoutOptions.Fill;
            VerticalOptions = LayoutOptions.Start;
            // The columns are separated by a 7-unit gap. The 36-unit circle is centered across
            // both columns, so it sits over that gap and overlaps the inner edge of each button.
            ColumnSpacing = 7;
            Padding = new Thickness(16, 0);

            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Star }
            };

            _middleCircle = new Ellipse
            {
                WidthRequest = 36,
                HeightRequest = 36,
                Fill = ArenaColors.Get(ColorName.Grey, 900),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };

            // Text is read before the binding is set, so it normally starts as the null default
            // until UpdateMiddleLabelText runs.
            _middleLabel = new Arena.Label
            {
                Text = MiddleLabelText,
                TextColor = ArenaColors.Get(ColorName.Grey, 500),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Style = LabelStyles.Get(LabelStyleType.TAGS, null, false, true, LabelFont.Saira, false),
            };
            

            // Spanning both columns is what centers the circle and label on the whole row rather
            // than in column 0.
            SetColumnSpan(_middleCircle, 2);
            SetColumnSpan(_middleLabel, 2);

            Children.Add(_middleCircle);
            Children.Add(_middleLabel);

            // The raises here cover only the circle and label, because no buttons exist yet. The
            // button setters repeat them.
            RaiseChild(_middleCircle);
            RaiseChild(_middleLabel);

            SetBinding(MiddleLabelTextProperty, new Binding("MiddleLabelText"));


            // Assigning through the property, not the field, runs the setter that adds the button
            // to column 0 and puts the middle elements back on top.
            LeftButton = new QuickParlayButton
            {
                IsLeftQuickParlayButton = true
            };

            // The button resolves "LeftButton" on this view's context as its own BindingContext.
            LeftButton.SetBinding(BindingContextProperty, new Binding("LeftButton"));

            RightButton = new QuickParlayButton
            {
                IsRightQuickParlayButton = true
            };

            RightButton.SetBinding(BindingContextProperty, new Binding("RightButton"));
        }

        #region Property Changed Handlers

        /// <summary>
        /// The callback casts the bindable to this view and re-reads MiddleLabelText. The old and
        /// new values are not used.
        /// </summary>
        private static void HandleMiddleLabelTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            (bindable as TwoTeamOutcomeView).UpdateMiddleLabelText();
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
        #endregion

        public QuickParlayButton LeftButton
        {
            get => _leftButton;
            // Adds the given button to column 0, row 0. It then raises the circle first and the
            // label second, so the label ends up topmost, drawn over the circle.
            set
            {
                _leftButton = value;
                Children.Add(_leftButton, 0, 0);
                RaiseChild(_middleCircle);
                RaiseChild(_middleLabel);
            }
        }

        public QuickParlayButton RightButton
        {
            get => _rightButton;
            // Same as LeftButton but for column 1. The raise order keeps the label above the
            // circle and both above the button.
            set
            {
                _rightButton = value;
                Children.Add(_rightButton, 1, 0);
                RaiseChild(_middleCircle);
                RaiseChild(_middleLabel);
            }
        }
    }
}
