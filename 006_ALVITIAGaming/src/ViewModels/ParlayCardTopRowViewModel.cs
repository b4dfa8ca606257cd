/*
 * A parlay card's top row with a height of 61.0. It keeps a delegate that yields parlay groupings
 * keyed by event id, so the dictionary is fetched each time it is needed rather than stored.
 * `Dispose` drops the delegate before the base class disposes the columns and event.
 */
using static ALVITIA.Gaming.Builders.BetComponent10Builder;
using ALVITIA.SportingEvents.ViewModels;
using System;
using System.Collections.Generic;

namespace ALVITIA.Gaming.ViewModels
{
    public class ParlayCardTopRowViewModel : ParlayRowViewModel
    {
        public Func<Dictionary<string, List<ParlayCardGrouping>>> GetEventIdToParlayCardGroupings { get; private set; }
        public override double ListMemberHeight { get => 61.0; }

        public ParlayCardTopRowViewModel(
            BetButtonViewModel firstColumn,
            BetButtonViewModel secondColumn,
            BetButtonViewModel thirdColumn,
            EventViewModel eventViewModel,
            Func<Dictionary<string, List<ParlayCardGrouping>>> getEventIdToParlayCardGroupings) : base(firstColumn, secondColumn, thirdColumn, eventViewModel)
        {
            GetEventIdToParlayCardGroupings = getEventIdToParlayCardGroupings;
        }

        public override void Dispose()
        {
            // Clearing the delegate releases anything it captures before the base `Dispose` runs.
            GetEventIdToParlayCardGroupings = null;
            base.Dispose();
        }
    }
}
