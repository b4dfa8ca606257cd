using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// The heading over the matches of one grouping (a week or round) in a survivor pick list
    /// (SurvivorGroupingNameView).
    /// </summary>
    public class SurvivorGroupingNameViewModel : BaseViewModel
    {
        private string _groupingName;

        public string GroupingName
        {
            get => _groupingName;
            set => SetProperty(ref _groupingName, value);
        }

        public SurvivorGroupingNameViewModel(string groupingName)
        {
            _groupingName = groupingName;
        }
    }
}
