/*
 * List row of fixed height 38 that wraps an EventViewModel. It copies the event's search string
 * once at construction and owns the wrapped model, disposing it in Dispose.
 */
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.SportingEvents.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    public class TimeStatusViewModel : IListMember
    {
        public EventViewModel EventViewModel { get; }

        public bool IsSeparatorVisible { get; set; } = true;

        public TimeStatusViewModel(EventViewModel eventViewModel)
        {
            this.EventViewModel = eventViewModel;
            // A null eventViewModel throws here. Later changes to the event's search string are
            // not picked up.
            this.SearchableString = eventViewModel.SearchableString;
        }

        public void Dispose()
        {
            EventViewModel.Dispose();
        }

        public double ListMemberHeight => 38;
        public string SearchableString { get; set; }
        public bool IsAddedViaUpdate { get; set; }
    }
}
