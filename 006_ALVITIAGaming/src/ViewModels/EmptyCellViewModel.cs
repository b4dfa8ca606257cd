using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The placeholder row of a list that has nothing to show yet (a collapsed bet component, a
    /// widget still loading): an EmptyCell, kept just above zero height so the row stays present
    /// but invisible.
    /// </summary>
    public class EmptyCellViewModel : IListMember
    {
        public double ListMemberHeight => 0.01;

        public string SearchableString { get; set; } = "";

        public bool IsAddedViaUpdate { get; set; }

        public void Dispose() { }
    }
}
