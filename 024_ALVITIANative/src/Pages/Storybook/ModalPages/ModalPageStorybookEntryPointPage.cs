using System.Windows.Input;
using Xamarin.Forms;
using Button = ALVITIA.Native.Arena.Button;

namespace ALVITIA.Native.Pages.Storybook.ModalPages
{
    /// <summary>
    /// The storybook page of a modal story: modals open over a page, so the story shows this page
    /// with one button that runs the story's command to open its modal, as often as it is tapped.
    /// </summary>
    public class ModalPageStorybookEntryPointPage : Arena.ContentPage
    {
        public ModalPageStorybookEntryPointPage(ICommand openModalCommand)
        {
            Content = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                Padding = new Thickness(24),
                Children =
                {
                    new Button { Text = "Open", AutomationId = "OpenModal", Command = openModalCommand }
                }
            };
        }
    }
}
