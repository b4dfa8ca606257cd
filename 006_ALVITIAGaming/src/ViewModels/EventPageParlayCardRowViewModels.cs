using System;
using System.Collections.Generic;
using ALVITIA.Gaming.Builders;
using ALVITIA.SportingEvents.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// A ParlayCardTopRowViewModel with its columns vertically centered, for usage on a parlay card of an event page
    /// </summary>
    public class EventPageParlayCardTopRowViewModel : ParlayCardTopRowViewModel
    {
        /// <summary>
        /// Adds no behaviour of its own; all arguments, including the grouping lookup delegate,
        /// pass through to the base unchanged.
        /// </summary>
        public EventPageParlayCardTopRowViewModel(BetButtonViewModel firstColumn, BetButtonViewModel secondColumn, BetButtonViewModel thirdColumn, EventViewModel eventViewModel, Func<Dictionary<string, List<BetComponent10Builder.ParlayCardGrouping>>> getEventIdToParlayCardGroupings) : base(firstColumn, secondColumn, thirdColumn, eventViewModel, getEventIdToParlayCardGroupings)
        {
        }
    }

    /// <summary>
    /// A ParlayCardBottomRowViewModel with its columns vertically centered, for usage on a parlay card of an event page
    /// </summary>
    public class EventPageParlayCardBottomRowViewModel : ParlayCardBottomRowViewModel
    {
        /// <summary>
        /// Unlike the top row, this row takes no parlay card grouping delegate. Everything else
        /// passes through to the base.
        /// </summary>
        public EventPageParlayCardBottomRowViewModel(BetButtonViewModel firstColumn, BetButtonViewModel secondColumn, BetButtonViewModel thirdColumn, EventViewModel eventViewModel) : base(firstColumn, secondColumn, thirdColumn, eventViewModel)
        {
        }
    }
}
