using Xamarin.Forms;

namespace ALVITIA.Storybook
{
	/// <summary>
	/// Story page for the Modals story: a plain page that names its component.
	/// </summary>
	public class ModalsPage : ContentPage
	{
		public ModalsPage()
		{
			Title = "Modals";
			Content = new StackLayout
			{
				Margin = 20,
				Spacing = 20,
				Children =
				{
					new Label { Text = "Modals", AutomationId = "ModalsPageTitle" },
					new Label { Text = "Modal" }
				}
			};
		}
	}
}
