using Xamarin.Forms;

namespace ALVITIA.Storybook.Betting
{
	/// <summary>
	/// Story page for the Bet Slip story: a plain page that names its component.
	/// </summary>
	public class BettingStoriesPage : ContentPage
	{
		public BettingStoriesPage()
		{
			Title = "Bet Slip";
			Content = new StackLayout
			{
				Margin = 20,
				Spacing = 20,
				Children =
				{
					new Label { Text = "Bet Slip", AutomationId = "BettingStoriesPageTitle" },
					new Label { Text = "Bet slip" }
				}
			};
		}
	}
}
