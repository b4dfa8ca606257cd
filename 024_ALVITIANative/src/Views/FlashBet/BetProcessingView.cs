/*
 * A "Placing your bet" overlay: a rounded dark panel, a loading animation and a caption stacked in
 * one cell. The loading view is shifted up and the caption down so the two do not overlap.
 */
using ALVITIA.Native.Arena;
using Label = ALVITIA.Native.Arena.Label;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.FlashBet
{
	public class BetProcessingView : Grid
	{
		public BetProcessingView()
		{
			var background = new BoxView
			{
				Color = ArenaColors.Get(ColorName.Grey, 850),
				Margin = 2,
				CornerRadius = 8,
			};

			var label = new Label
			{
				Text = "Placing your bet",
				Style = LabelStyles.Get(LabelStyleType.Header, LabelStyleSize.Large, false, true),
				TextColor = Color.White,
				VerticalOptions = LayoutOptions.Center,
				HorizontalTextAlignment = TextAlignment.Center,
				TranslationY = 45,
			};

			LoadingView = new SameGameParlayLoadingView
			{
				Margin = 0,
				BackgroundColor = Color.Transparent,
				TranslationY = -21,
			};

			Children.Add(background);
			Children.Add(LoadingView);
			Children.Add(label);
		}
		
		/// <summary>
		/// Set once in the constructor and exposed so callers can reach the loading animation.
		/// </summary>
		public SameGameParlayLoadingView LoadingView { get; }
	}
}
