/*
 * Shows a placeholder player card while data loads: a rounded loading box at the default card
 * size, with a large rank number over its bottom-left corner that stays hidden until a view model
 * supplies a rank. When the binding context becomes a PlayerCardViewModel, OnBindingContextChanged
 * resizes the card for its Size and then shows or hides the rank and positions it.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.PlayerPages.Navigation.Components
{
	public class LoadingPlayerCard : Grid
	{
		private readonly RankLabel _rankLabel;

		public LoadingPlayerCard()
		{
            this.HorizontalOptions = LayoutOptions.Center;
            this.VerticalOptions = LayoutOptions.Center;
            this.WidthRequest = PlayerCardDimensions.Default.Width;
            this.HeightRequest = PlayerCardDimensions.Default.Height;

			var border = new LoadingBox { CornerRadius = 16 };
		    this._rankLabel = CreateRankLabel();

            this.Children.Add(border);
            this.Children.Add(this._rankLabel);
		}

		private static RankLabel CreateRankLabel() => new RankLabel
		{
			IsVisible = false,
			FontSize = 100,
			MaxLines = 1,
			FontFamily = "Roboto-Black",
			CharacterSpacing = -3,
			HorizontalOptions = LayoutOptions.Start,
			VerticalOptions = LayoutOptions.End,
			TranslationY = Device.RuntimePlatform == "iOS" ? 22 : 24,
			TextColor = ArenaColors.Get(ColorName.Grey, 700, 0.7f),
			Text = (-1).ToString()
		};

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			// Any other context, including null, leaves the size and the rank label as they were
			// last set.
			if (this.BindingContext is not PlayerCardViewModel vm)
			{
				return;
			}
			
			// An unknown Size falls back to the default dimensions, the same as
			// PlayerCardSize.Default.
			var dimensions = vm.Size switch
			{
				PlayerCardSize.Default => PlayerCardDimensions.Default,
				PlayerCardSize.Compact => PlayerCardDimensions.Compact,
				_ => PlayerCardDimensions.Default
			};

			this.WidthRequest = dimensions.Width;
			this.HeightRequest = dimensions.Height;
			// A rank below 0 hides the label, and 0 or more shows it; ranks above 9 sit further
			// left, e.g. rank 12 gives TranslationX -56 while rank 3 gives -34.
			this._rankLabel.IsVisible = vm.Rank > -1;
			this._rankLabel.Text = vm.Rank.ToString();
			this._rankLabel.TranslationX = vm.Rank > 9 ? -56 : -34;
			this._rankLabel.TextColor = ArenaColors.Get(ColorName.Grey, 700, 0.7f);
			this._rankLabel.StrokeEnabled = false;
		}
	}
}
