using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The badge beside the In-Game row of the all-sports list: the number of live events as its
    /// text, shown while there is at least one.
    /// </summary>
    public class LiveEventsCountBadgeViewModel : BaseViewModel
    {
        private int _liveEventsCount;

        public int LiveEventsCount
        {
            get => _liveEventsCount;
            set
            {
                if (SetProperty(ref _liveEventsCount, value))
                {
                    OnPropertyChanged(nameof(BadgeText));
                    OnPropertyChanged(nameof(IsBadgeVisible));
                }
            }
        }

        public string BadgeText => _liveEventsCount > 0 ? _liveEventsCount.ToString() : "";

        public bool IsBadgeVisible => _liveEventsCount > 0;
    }
}
