using System.Threading.Tasks;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// A snackbar shown over the app at the bottom of the screen: the message of its
    /// SnackbarViewModel with an accept and a decline button. Other views learn whether one is on
    /// screen through the GenericFullScreenSnackbarPopPageVisible message.
    /// </summary>
    public class SnackbarPopupPage : PopupPage
    {
        public SnackbarPopupPage()
        {
            BackgroundColor = Color.Transparent;
            CloseWhenBackgroundIsClicked = false;

            var message = new Label { TextColor = Color.White, AutomationId = "label-snackbar-message" };
            message.SetBinding(Label.TextProperty, "Message");
            var accept = new Button { AutomationId = "button-snackbar-accept" };
            accept.SetBinding(Button.TextProperty, "AcceptText");
            accept.SetBinding(Button.CommandProperty, "AcceptCommand");
            var decline = new Button { AutomationId = "button-snackbar-decline" };
            decline.SetBinding(Button.TextProperty, "DeclineText");
            decline.SetBinding(Button.CommandProperty, "DeclineCommand");

            Content = new StackLayout
            {
                VerticalOptions = LayoutOptions.End,
                Padding = new Thickness(16),
                Children =
                {
                    message,
                    new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.End, Children = { decline, accept } }
                }
            };
            Content.SetDynamicResource(BackgroundColorProperty, "TOP_BAR");
        }

        public Task Show() => App.DependencyLocator.Get<IGamingNavigationContext>().PushPopupPage(this);

        public Task DismissPage() => App.DependencyLocator.Get<IGamingNavigationContext>().RemovePopupPage(this);

        public void SendVisiblePageMessage() => SendVisibility(true);

        public void SendGonePageMessage() => SendVisibility(false);

        private static void SendVisibility(bool isVisible)
        {
            SafeMessagingCenter.Send<object, bool>(Application.Current, DKGamingMessagingCenterKeys.GenericFullScreenSnackbarPopPageVisible.ToString(), isVisible);
        }
    }
}
