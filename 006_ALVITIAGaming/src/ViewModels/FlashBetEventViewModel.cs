using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.SportingEvents.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The event a flash bet page is for, shown in the page's header.
    /// </summary>
    public class FlashBetEventViewModel : EventViewModel
    {
        public FlashBetEventViewModel(Event eventModel, INavigationContext navigationContext = null)
            : base(eventModel, EventViewMode.Header, navigationContext)
        {
        }
    }
}
