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

        public EndOfListPaddingViewModel(string eventName = null, bool isDividerVisible = false, bool topPadding = false, bool isLastListItem = false)
        {
            SearchableString = eventName ?? EndPaddingSearchString;
            IsDividerVisible = isDividerVisible;
            TopPadding = topPadding;
            IsLastListItem = isLastListItem;
        }

        /// <summary>
        /// The height the EndOfListPadding cell reports.
        /// </summary>
        public virtual double ListMemberHeight => 8;

        /// <summary>
        /// Set where the padding separates one event's rows from the next (the cell shows its divider).
        /// </summary>
        public bool IsDividerVisible { get; set; }

        /// <summary>
        /// Set where the padding stands above a component's rows rather than after them.
        /// </summary>
        public bool TopPadding { get; }

        /// <summary>
        /// Set on the padding that closes the whole list.
        /// </summary>
        public bool IsLastListItem { get; }

        public string SearchableString { get; set; }

        public bool IsAddedViaUpdate { get; set; }

        public void Dispose() { }
    }
}
