using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// The page of one event, pushed on the inner navigation: its content (EventPageContent)
    /// shows the event's markets from the view model, and borrows the page's minimized bet slip
    /// bar and slider games button. Written from its callers.
    /// </summary>
    public class EventPage : MinimizedBetSlipPage
    {
        public EventPage(EventDetailPageViewModel viewModel)
        {
            SetMinimizedBetSlip(new MinimizedBetSlipView { VerticalOptions = LayoutOptions.End });
            SetBinding(TitleProperty, new Binding(nameof(EventDetailPageViewModel.PageTitle), source: viewModel));
            Content = new EventPageContent { BindingContext = viewModel };
        }

        public View SliderGamesButton { get; set; }

        // Its view model listens to the update channels only while the page is shown.
        protected override void OnAppearing()
        {
            base.OnAppearing();
            (Content.BindingContext as EventDetailPageViewModel)?.ReconnectToUpdateChannels(false);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            (Content?.BindingContext as EventDetailPageViewModel)?.UnsubscribeFromUpdateChannels();
        }
    }
}
