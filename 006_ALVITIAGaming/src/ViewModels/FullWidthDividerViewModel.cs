using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// A divider row across the whole list width, between one player's props and the next.
    /// </summary>
    public class FullWidthDividerViewModel : IListMember
    {
        public double ListMemberHeight => 1;

        public string SearchableString { get; set; } = "";

        public bool IsAddedViaUpdate { get; set; }

        public void Dispose() { }
    }
}
