using ALVITIA.Betting.Misc;
using ALVITIA.Native.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// An event's betting splits row as the gaming part lists it (BettingSplitsCell): the page that
    /// hosts it, and a way to fold it away without telling the cell, for rows that scroll off.
    /// </summary>
    public class GamingBettingSplitsViewModel : BettingSplitsViewModel
    {
        private bool _suppressNotifications;

        public BetButtonHostPage HostPage { get; set; }

        public void SetIsExpandedWithoutNotify(bool isExpanded)
        {
            _suppressNotifications = true;
            try
            {
                IsExpanded = isExpanded;
            }
            finally
            {
                _suppressNotifications = false;
            }
        }

        public override void OnPropertyChanged(string propertyName = null)
        {
            if (!_suppressNotifications)
            {
                base.OnPropertyChanged(propertyName);
            }
        }
    }
}
