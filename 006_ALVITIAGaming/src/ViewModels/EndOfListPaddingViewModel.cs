using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The padding row after a component's (or an event's) rows. Without a search string it
    /// carries EndPaddingSearchString, which a list search keeps; with one (an event name) it is
    /// filtered with that event's rows.
    /// </summary>
    public class EndOfListPaddingViewModel : IListMember
    {
        public const string EndPaddingSearchString = "endoflistpadding";

        public EndOfListPaddingViewModel(string searchString = null, bool isEventDivider = false)
        {
            SearchableString = searchString ?? EndPaddingSearchString;
            IsEventDivider = isEventDivider;
        }

        /// <summary>
        /// The height the EndOfListPadding cell reports.
        /// </summary>
        public virtual double ListMemberHeight => 8;

        /// <summary>
        /// Set where the padding separates one event's rows from the next.
        /// </summary>
        public bool IsEventDivider { get; }

        public string SearchableString { get; set; }

        public bool IsAddedViaUpdate { get; set; }

        public void Dispose() { }
    }
}
