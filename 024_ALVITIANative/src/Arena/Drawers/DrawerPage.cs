using ALVITIA.Native.Extensions.Popups;
using ALVITIA.Native.ViewModels.Arena;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena.Drawers
{
    /// <summary>The drawer's popup page: title, header and content in a panel at the bottom.</summary>
    public class DrawerPage : PopupPage
    {
        public DrawerPage(PopupUtility owner, DrawerViewModel viewModel, View content, View header)
        {
            ViewModel = viewModel;
            Title = viewModel.Title;
            BackgroundColor = viewModel.DropShadow ? Color.FromRgba(0, 0, 0, 0.5) : Color.Transparent;
            CloseWhenBackgroundIsClicked = false;
            BackgroundClickedCommand = new Command(async () =>
            {
                if (viewModel.CanDismiss)
                {
                    await owner.HideDrawer();
                }
            });

            var panel = new StackLayout { BackgroundColor = viewModel.BackgroundColor, VerticalOptions = LayoutOptions.End, Spacing = 0 };
            if (!string.IsNullOrEmpty(viewModel.Title))
            {
                panel.Children.Add(new Label { Text = viewModel.Title, FontAttributes = FontAttributes.Bold, Margin = new Thickness(16, 12) });
            }

            if (header != null)
            {
                panel.Children.Add(header);
            }

            if (content != null)
            {
                panel.Children.Add(content);
            }

            if (viewModel.Height >= 0)
            {
                panel.HeightRequest = viewModel.Height;
            }

            Content = panel;
        }

        public DrawerViewModel ViewModel { get; }
    }
}
