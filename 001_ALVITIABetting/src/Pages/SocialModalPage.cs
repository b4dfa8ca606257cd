using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace ALVITIA.Betting.Pages
{
    /// <summary>
    /// The popup that shares a bet or teaser to the social feed; its binding context is a
    /// SocialModalPageViewModel.
    /// </summary>
    public class SocialModalPage : PopupPage
    {
        public SocialModalPage()
        {
            var message = new Editor { AutomationId = "social-modal-message" };
            message.SetBinding(Editor.TextProperty, "Message");
            var post = new Button { AutomationId = "social-modal-post", Text = "Post" };
            post.SetBinding(Button.CommandProperty, "PostCommand");
            var close = new Button { AutomationId = "social-modal-close", Text = "Close" };
            close.Clicked += async (sender, args) => await PopupNavigation.Instance.PopAsync();
            Content = new StackLayout { Children = { message, post, close } };
        }

        public Task Show() => PopupNavigation.Instance.PushAsync(this);
    }
}
