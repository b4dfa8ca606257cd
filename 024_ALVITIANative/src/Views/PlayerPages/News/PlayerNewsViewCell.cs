using ALVITIA.Native.Arena;
using ALVITIA.Native.Converters;
using ALVITIA.Native.ViewModels.PlayerPages.News;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages.News
{
    /// <summary>
    /// One news item of a player's news list (a PlayerNewsCellViewModel): the player's name where
    /// given, the summary as headline, the age and source line, and the description. Every item
    /// but the first has a divider above it.
    /// </summary>
    public class PlayerNewsViewCell : ViewCell
    {
        public PlayerNewsViewCell()
        {
            var divider = new BoxView { HeightRequest = 1, Color = ArenaColors.Get(ColorName.Background, 800) };
            divider.SetBinding(VisualElement.IsVisibleProperty, nameof(PlayerNewsCellViewModel.IsFirst), converter: new InverseBooleanConverter());

            var playerName = new Xamarin.Forms.Label
            {
                Style = LabelStyles.Get(LabelStyleType.Caption, LabelStyleSize.XSmall),
                TextColor = ArenaColors.Get(ColorName.Text)
            };
            playerName.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(PlayerNewsCellViewModel.PlayerName));
            playerName.SetBinding(VisualElement.IsVisibleProperty, nameof(PlayerNewsCellViewModel.PlayerName), converter: new NotNullToBoolConverter());

            var summary = new Xamarin.Forms.Label
            {
                Style = LabelStyles.Get(LabelStyleType.Label, LabelStyleSize.Medium, true, false),
                TextColor = ArenaColors.Get(ColorName.Text)
            };
            summary.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(PlayerNewsCellViewModel.Summary));

            var newsInfo = new Xamarin.Forms.Label
            {
                Style = LabelStyles.Get(LabelStyleType.Caption, LabelStyleSize.XSmall),
                TextColor = ArenaColors.Get(ColorName.Grey, 400)
            };
            newsInfo.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(PlayerNewsCellViewModel.NewsInfo));

            var description = new Xamarin.Forms.Label
            {
                Style = LabelStyles.Get(LabelStyleType.Body, LabelStyleSize.Small, false, false),
                TextColor = ArenaColors.Get(ColorName.Text)
            };
            description.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(PlayerNewsCellViewModel.Description));

            View = new StackLayout
            {
                Spacing = 8,
                Padding = new Thickness(16, 0, 16, 16),
                Children = { divider, playerName, summary, newsInfo, description }
            };
        }
    }
}
