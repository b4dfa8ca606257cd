/*
 * Extends the team component view model with an integer rank, reported to event tracking under the
 * name "Rank".
 */
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.ViewModels.FlashBet;

namespace ALVITIA.Gaming.ViewModels
{
    public class RankedTeamComponentViewModel : TeamComponentViewModel
    {
        [TrackProperty("Rank")]
        public int Rank { get; set; }

        public RankedTeamComponentViewModel() : base()
        {
           
        }
    }
}
