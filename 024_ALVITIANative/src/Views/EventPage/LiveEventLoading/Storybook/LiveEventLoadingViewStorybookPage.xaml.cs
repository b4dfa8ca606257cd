/*
 * Demo page that toggles between a button and a loading view: the button hides itself and shows
 * the loading view, and a tap on the loading view shows an alert, then restores the button.
 */
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ContentPage = Xamarin.Forms.ContentPage;

namespace ALVITIA.Native.Views.EventPage.LiveEventLoading.Storybook
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveEventLoadingViewStorybookPage : ContentPage
    {
        public LiveEventLoadingViewStorybookPage()
        {
            // Must run before the commands are wired, since ContentButton and LoadingView come
            // from the XAML.
            InitializeComponent();
            ContentButton.Command = new Command(() =>
            {
                ContentButton.IsVisible = false;
                LoadingView.IsVisible = true;
            });
            LoadingView.TapCommand = new Command(async () =>
            {
                // The await holds back the visibility swap until the alert is dismissed.
                await DisplayAlert(null, "Refreshed", "OK");
                LoadingView.IsVisible = false;
                ContentButton.IsVisible = true;
            });
        }
    }
}
