using ALVITIA.Native.Arena;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages.Navigation.Components
{
    /// <summary>
    /// One player of a picker, bound to a PlayerCardViewModel: the player's name and number and
    /// position on the team's colour, the rank when ranked, and a tap that runs the card's OnTap.
    /// A loading card (no player) shows empty text.
    /// </summary>
    public class PlayerCard : ContentView
    {
        public static readonly Color DefaultBackgroundColor = ArenaColors.Get(ColorName.Grey, 800);

        public PlayerCard()
        {
            var rank = new RankLabel { FontSize = 32, FontAttributes = FontAttributes.Bold, VerticalOptions = LayoutOptions.Center };
            rank.SetBinding(Xamarin.Forms.Label.TextProperty, new Binding(nameof(PlayerCardViewModel.Rank), converter: new RankConverter()));
            rank.SetBinding(IsVisibleProperty, new Binding(nameof(PlayerCardViewModel.Rank), converter: new RankConverter(), converterParameter: "visible"));

            var name = new Xamarin.Forms.Label { Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Medium, isHeavy: true) };
            name.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(PlayerCardViewModel.PlayerName));
            var info = new Xamarin.Forms.Label { Style = LabelStyles.Get(LabelStyleType.Caption) };
            info.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(PlayerCardViewModel.PlayerInfo));

            var frame = new Frame
            {
                Padding = new Thickness(12, 8),
                CornerRadius = 8,
                HasShadow = false,
                Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { rank, new StackLayout { Spacing = 2, Children = { name, info } } } },
            };
            frame.SetBinding(BackgroundColorProperty, nameof(PlayerCardViewModel.TeamColor));
            Content = frame;

            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, args) => (BindingContext as PlayerCardViewModel)?.OnTap?.Invoke();
            GestureRecognizers.Add(tap);
        }

        /// <summary>Shows 1, 2, 3… for a ranked card and nothing for an unranked one.</summary>
        private class RankConverter : IValueConverter
        {
            public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                var ranked = value is int rank && rank != PlayerCardViewModel.UNRANKED;
                return parameter as string == "visible" ? ranked : ranked ? value.ToString() : "";
            }

            public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new System.NotSupportedException();
        }
    }
}
