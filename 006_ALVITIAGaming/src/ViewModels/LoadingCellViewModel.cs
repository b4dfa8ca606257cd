using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The placeholder row shown (as a LoadingCell of loading skeletons) while a list section
    /// loads; it holds nothing.
    /// </summary>
    public class LoadingCellViewModel : IListMember
    {
        /// <summary>
        /// The height of the LoadingCell.
        /// </summary>
        public double ListMemberHeight => 360;

        public string SearchableString { get; set; } = "";

        public bool IsAddedViaUpdate { get; set; }

        public void Dispose() { }
    }
}
