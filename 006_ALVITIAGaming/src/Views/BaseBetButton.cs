using ALVITIA.Inf.Native.Converters;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    /// <summary>
    /// The bet button the rows and cards place for one outcome: the odds, the label under them, and
    /// a tap that runs the view model's OnClick. It binds to any IBetButtonViewModel.
    /// </summary>
    public class BaseBetButton : TapGrid
    {
        /// <summary>
        /// A compact button (a parlay card's narrow columns) keeps its line under the odds, as a
        /// spread or total has no price without it.
        /// </summary>
        public static readonly BindableProperty IsCompactProperty = BindableProperty.Create(nameof(IsCompact), typeof(bool),
            typeof(BaseBetButton), false);

        readonly Label _secondaryLabel;

        public bool IsCompact
        {
            get => (bool)GetValue(IsCompactProperty);
            set => SetValue(IsCompactProperty, value);
        }

        public BaseBetButton()
        {
            RowSpacing = 0;
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var oddsLabel = new Label { HorizontalTextAlignment = TextAlignment.Center, FontAttributes = FontAttributes.Bold };
            oddsLabel.SetBinding(Label.TextProperty, nameof(IBetButtonViewModel.HighlightedText));
            _secondaryLabel = new Label { HorizontalTextAlignment = TextAlignment.Center, FontSize = 12 };
            _secondaryLabel.SetBinding(Label.TextProperty, nameof(IBetButtonViewModel.SecondaryText));
            Children.Add(oddsLabel, 0, 0);
            Children.Add(_secondaryLabel, 0, 1);

            this.SetBinding(TapCommandProperty, nameof(IBetButtonViewModel.OnClick));
            this.SetBinding(IsSelectedProperty, nameof(IBetButtonViewModel.IsSelected));
            this.SetBinding(IsTapAreaEnabledProperty, nameof(IBetButtonViewModel.IsBetButtonEmpty), converter: new InverseBooleanConverter());
            this.SetBinding(IsVisibleProperty, nameof(IBetButtonViewModel.IsHidden), converter: new InverseBooleanConverter());
        }
    }
}
