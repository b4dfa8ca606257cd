/*
 * Hosts the instant tennis view on a tracked page. It loads the markup, sets the tracking name,
 * and lets callers that hold the page fetch the view or dispose it.
 */
using ALVITIA.Inf.Native.Pages;
using ALVITIA.Social.Views;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Social.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InstantTennisPage : TrackingPage
    {
        public InstantTennisPage()
        {
            InitializeComponent();
            TrackingPageName = "InstantTennisPage";
        }

        public InstantTennisView GetInstantTennisView()
        {
            return this.InstantTennisView;
        }

        public void Dispose()
        {
            if (InstantTennisView != null)
            {
                InstantTennisView.Dispose();
            }
        }
    }
}
