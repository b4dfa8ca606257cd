using Xamarin.Forms;

namespace ALVITIA.Storybook.Arena
{
	/// <summary>
	/// Story page for the Navigation Buttons story: a plain page that names its component.
	/// </summary>
	public class NavButtonsPage : ContentPage
	{
		public NavButtonsPage()
		{
			Title = "Navigation Buttons";
			Content = new StackLayout
			{
				Margin = 20,
				Spacing = 20,
				Children =
				{
					new Label { Text = "Navigation Buttons", AutomationId = "NavButtonsPageTitle" },
					new Label { Text = "Navigation buttons" }
				}
			};
		}
	}
}
