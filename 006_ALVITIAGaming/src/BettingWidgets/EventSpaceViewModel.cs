/*
 * Wraps an event page view model and exposes an EventWidgetViewModel for it. The widget model is
 * built at once when the page already has an event. Otherwise it is built when the page raises a
 * change of its Event property. The subscription is dropped after the first usable event arrives,
 * so this path builds the widget model at most once.
 */
using System.ComponentModel;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.ViewModels.EventPage;
using ALVITIA.SportingEvents.ViewModels;

namespace ALVITIA.Gaming.BettingWidgets
{
    public class EventSpaceViewModel : BaseViewModel
    {
        private EventWidgetViewModel _eventWidgetViewModel;

        public EventSpaceViewModel(IBaseEventPageViewModel eventPageViewModel)
        {
            this.EventPageViewModel = eventPageViewModel;
            if(eventPageViewModel.Event != null)
                this.EventWidgetViewModel = new EventWidgetViewModel
                {
                    EventViewModel = eventPageViewModel.Event as EventViewModel
                };
            else
            {
                // A page model that is not a BaseViewModel cannot be observed, so
                // EventWidgetViewModel stays null.
                if (!(eventPageViewModel is BaseViewModel baseEventPageViewModel))
                    return;
                baseEventPageViewModel.PropertyChanged += ViewModelOnPropertyChanged;
            }
        }

        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!(sender is BaseViewModel vm) || !(vm is IBaseEventPageViewModel viewModel))
                return;
            // Ignores other property changes, and an Event that is null or not an EventViewModel.
            // In those cases the subscription stays active for a later change.
            if (e.PropertyName != "Event" || !(viewModel.Event is EventViewModel modelEvent))
                return;
            this.EventWidgetViewModel = new EventWidgetViewModel
            {
                EventViewModel = modelEvent
            };
            vm.PropertyChanged -= this.ViewModelOnPropertyChanged;
        }

        public string HeroImage { get; set; }

        public string OverlayImage { get; set; }

        public IBaseEventPageViewModel EventPageViewModel { get; }

        public EventWidgetViewModel EventWidgetViewModel
        {
            get => this._eventWidgetViewModel;
            set => this.SetProperty(ref this._eventWidgetViewModel, value, nameof(EventWidgetViewModel));
        }
    }
}
