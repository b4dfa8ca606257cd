/*
 * A parlay card's bottom row that only changes the row height to 55.0, passing all three buttons
 * and the event straight to `ParlayRowViewModel`.
 */
using static ALVITIA.Gaming.Builders.BetComponent10Builder;
using ALVITIA.SportingEvents.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    public class ParlayCardBottomRowViewModel : ParlayRowViewModel
    {
        public override double ListMemberHeight { get => 55.0; }

        public ParlayCardBottomRowViewModel(BetButtonViewModel firstColumn, BetButtonViewModel secondColumn, BetButtonViewModel thirdColumn, EventViewModel eventViewModel) : base(firstColumn, secondColumn, thirdColumn, eventViewModel) { }

    }
}
