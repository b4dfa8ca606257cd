[assembly: global::Xamarin.Forms.Xaml.XamlResourceIdAttribute("ALVITIA.Social.src.Pages.SocialPage.xaml", "src/Pages/SocialPage.xaml", typeof(global::ALVITIA.Social.Pages.SocialPage))]

namespace ALVITIA.Social.Pages
{
    using Xamarin.Forms;

    /// <summary>
    /// Loads SocialPage.xaml (whose root is a plain ContentPage, so XamlG's class would not be this
    /// TrackingPage; the project leaves XamlG's output out) into the page and finds its SocialView.
    /// </summary>
    public partial class SocialPage
    {
        private Views.SocialView SocialView;

        private void InitializeComponent()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(SocialPage));
            SocialView = this.FindByName<Views.SocialView>(nameof(SocialView));
        }
    }
}
