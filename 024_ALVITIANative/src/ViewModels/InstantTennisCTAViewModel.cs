/*
 * Call-to-action view model whose InstantTennisPressed command opens an instant tennis deep link
 * through the gaming navigation context, fetched from the app's dependency locator. It also
 * carries list-row data: a fixed height, event ids set through SetEventInfo, and a searchable
 * string that starts empty.
 */
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.EventPage;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels
{
    public class InstantTennisCTAViewModel : BaseViewModel, IInstantTennisCTAViewModel
    {
        public Command _instantTennisPressed;
        private Api.SportingEvents.Contracts.Event _event;
        private bool _viewIsVisible;

        public bool ViewIsVisible
        {
            get => _viewIsVisible;
            set => SetProperty(ref _viewIsVisible, value);
        }
        
        public Command InstantTennisPressed
        {
            get => _instantTennisPressed;
            set
            {
                // Assigns only when the reference differs, and raises no change notification
                // either way.
                if (value != _instantTennisPressed)
                {
                    _instantTennisPressed = value;
                }
            }
        }
        public string SearchableString { get; set; } = "";

        public InstantTennisCTAViewModel()
        {
            InstantTennisPressed = new Command(() =>
            {
                // The deep link is opened only when an event object is present; otherwise the
                // press does nothing.
                if (!(_event is null))
                {
                    // Appends the event group id, a '/' and the event id to the fixed deep-link
                    // prefix, and passes an empty string as the second argument.
                    NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>().OpenDeeplink("dksb://sb/instanttennis/"+_event.EventGroupId + '/' + _event.EventId, "");
                }
            });
        }

        /// <summary>
        /// Reports a fixed height of 1000 to the list.
        /// </summary>
        public double ListMemberHeight => 1000;
        public string EventGroupId { get; set; }
        public string EventId { get; set; }
        public bool IsAddedViaUpdate { get; set; }

        public void Dispose()
        {
            
        }

        /// <summary>
        /// Only stores the two ids; it raises no notification and leaves the command unchanged.
        /// </summary>
        public void SetEventInfo(string eventGroupId, string eventId)
        {
            EventGroupId = eventGroupId;
            EventId = eventId;
        }
    }
}
