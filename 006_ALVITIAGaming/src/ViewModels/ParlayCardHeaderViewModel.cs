/*
 * The header row of a parlay card. It keeps the date and three column texts in private properties,
 * exposes only the searchable string and a fixed height of 30.0, and its `Dispose` does nothing
 * because it owns nothing disposable.
 */
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Gaming.ViewModels
{
    public class ParlayCardHeaderViewModel : IListMember
    {
        public double ListMemberHeight { get => 30.0; }
        private string EventDate { get; set; }
        private string ColumnOne { get; set; }
        private string ColumnTwo { get; set; }
        private string ColumnThree { get; set; }
        public string SearchableString { get; set; }
        public bool IsAddedViaUpdate { get; set; }

        public ParlayCardHeaderViewModel(string eventDate, string columnOne, string columnTwo, string columnThree, string searchableString)
        {
            EventDate = eventDate;
            ColumnOne = columnOne;
            ColumnTwo = columnTwo;
            ColumnThree = columnThree;
            SearchableString = searchableString;
        }

        public void Dispose()
        {
        }
    }
}
