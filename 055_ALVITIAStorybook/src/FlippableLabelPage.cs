using ALVITIA.Casino.Views.ListViewCells;
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
	/// <summary>
	/// Story page for the Flippable Label story: a flippable label and a button that flips it to
	/// the next text.
	/// </summary>
	public class FlippableLabelPage : ContentPage
	{
		private static readonly string[] Texts = { "+150", "-110", "+2500" };
		private int _shown;

		public FlippableLabelPage()
		{
			Title = "Flippable Label";
			var label = new FlippableLabel { FlippedText = Texts[0], AutomationId = "FlippableLabel" };
			Content = new StackLayout
			{
				Margin = 20,
				Spacing = 20,
				Children =
				{
					new Label { Text = "Flippable Label", AutomationId = "FlippableLabelPageTitle" },
					label,
					new Button { Text = "Flip", Command = new Command(() => label.FlippedText = Texts[++_shown % Texts.Length]) }
				}
			};
		}
	}
}
