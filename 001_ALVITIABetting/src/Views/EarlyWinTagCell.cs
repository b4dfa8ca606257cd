/*
 * Builds a grid holding a single green "EARLY WIN" badge label with rounded corners, all set up in
 * the constructor.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Effects;
using Xamarin.Forms;
using Label = ALVITIA.Native.Arena.Label;

namespace ALVITIA.Betting.Views
{
	public class EarlyWinTagCell : Grid
	{
		/// <summary>
		/// Protected, so derived cells can reach the badge to change its text or colours.
		/// </summary>
		protected Label NewLabel;

		public EarlyWinTagCell()
		{
			NewLabel = new Label
			{
				HeightRequest = 20,
				WidthRequest = 61,
				Margin = new Thickness(16, -5, 0, 16),
				Padding = new Thickness(6, 0),
				HorizontalOptions = LayoutOptions.Start,
				VerticalOptions = LayoutOptions.Center,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				Style = LabelStyles.Get(LabelStyleType.LabelWhite100Bold),
				BackgroundColor = ArenaColors.Get(ColorName.Green, 700),
				TextColor = Color.White,
				Text = "EARLY WIN",
				FontSize = 12,
			};

			NewLabel.Effects.Add(new CornerRadiusEffect() { CornerRadius = 4 });

			Children.Add(NewLabel);
		}
	}
}
