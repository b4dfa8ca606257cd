/*
 * Code-behind for a XAML page that hosts a SocialView. It sets its tracking name when built, stops
 * the load-time timer once the page appears, exposes the view, and disposes it when asked.
 */
using ALVITIA.Inf.Native.Pages;
using ALVITIA.Native.Utilities;
using ALVITIA.Social.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Social.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SocialPage : TrackingPage
    {
        public SocialPage()
        {
            InitializeComponent();
            
            TrackingPageName = "SocialPage";
        }

        public SocialView GetSocialView()
        {
            return SocialView;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The timer key is GetType().Name, so a subclass stops the timer under its own name,
            // not SocialPage.
            PageLoadTimeTracker.StopTrackingLoadTime(GetType().Name);
        }

        public void Dispose()
        {
            SocialView?.Dispose();
        }
    }
}
