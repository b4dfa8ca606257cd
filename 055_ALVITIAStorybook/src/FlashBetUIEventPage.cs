using Xamarin.Forms;

namespace ALVITIA.Storybook
{
	/// <summary>
	/// Story page for the Event Page UI story: a plain page that names its component.
	/// </summary>
	public class FlashBetUIEventPage : ContentPage
	{
		public FlashBetUIEventPage()
		{
			Title = "Event Page UI";
			Content = new StackLayout
			{
				Margin = 20,
				Spacing = 20,
				Children =
				{
					new Label { Text = "Event Page UI", AutomationId = "FlashBetUIEventPageTitle" },
					new Label { Text = "Flash Bet event page" }
				}
			};
		}
	}
}
