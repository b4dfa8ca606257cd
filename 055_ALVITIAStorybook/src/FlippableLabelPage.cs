using Xamarin.Forms;

namespace ALVITIA.Storybook
{
	/// <summary>
	/// Story page for the Flippable Label story: a plain page that names its component.
	/// </summary>
	public class FlippableLabelPage : ContentPage
	{
		public FlippableLabelPage()
		{
			Title = "Flippable Label";
			Content = new StackLayout
			{
				Margin = 20,
				Spacing = 20,
				Children =
				{
					new Label { Text = "Flippable Label", AutomationId = "FlippableLabelPageTitle" },
					new Label { Text = "FlippableLabel" }
				}
			};
		}
	}
}
