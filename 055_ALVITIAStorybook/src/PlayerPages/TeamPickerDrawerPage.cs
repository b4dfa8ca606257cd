using Xamarin.Forms;

namespace ALVITIA.Storybook.PlayerPages
{
	/// <summary>
	/// Story page for the Team Player Drawer story: a plain page that names its component.
	/// </summary>
	public class TeamPickerDrawerPage : ContentPage
	{
		public TeamPickerDrawerPage()
		{
			Title = "Team Player Drawer";
			Content = new StackLayout
			{
				Margin = 20,
				Spacing = 20,
				Children =
				{
					new Label { Text = "Team Player Drawer", AutomationId = "TeamPickerDrawerPageTitle" },
					new Label { Text = "Team picker drawer" }
				}
			};
		}
	}
}
