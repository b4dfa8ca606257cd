using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
	/// <summary>
	/// Story page for the Modals story: its button opens an Arena modal, whose Close button (the
	/// modal's own primary button) closes it again.
	/// </summary>
	public class ModalsPage : Xamarin.Forms.ContentPage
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
					new Xamarin.Forms.Label { Text = "Modals", AutomationId = "ModalsPageTitle" },
					new Xamarin.Forms.Button { Text = "Open Modal", AutomationId = "OpenModal", Command = new Command(OpenModal) }
				}
			};
		}

		private static void OpenModal()
		{
			var modal = new Modal
			{
				Title = "Modal",
				Body = "A modal with a title, a body and one button.",
				PrimaryButtonText = "Close",
				IsDismissable = true
			};
			Modal.LaunchModalAsync(modal);
		}
	}
}
