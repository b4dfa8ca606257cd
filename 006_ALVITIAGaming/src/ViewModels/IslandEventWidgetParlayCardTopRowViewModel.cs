/*
 * Subclasses ParlayCardTopRowViewModel, declaring nothing beyond a constructor, so every behavior
 * comes from the base type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using static ALVITIA.Gaming.Builders.BetComponent10Builder;
using ALVITIA.SportingEvents.ViewModels;
using ALVITIA.SportingEvents.Models;
using MagicGradients;

namespace ALVITIA.Gaming.ViewModels
{
    public class IslandEventWidgetParlayCardTopRowViewModel : ParlayCardTopRowViewModel
    {
        #region Constructor

        /// <summary>
        /// Passes the three bet button columns, the event view model and the grouping function to
        /// the base in the order received. The function is handed over as a delegate and not called
        /// here, so no dictionary is built while this constructor runs.
        /// </summary>
        public IslandEventWidgetParlayCardTopRowViewModel(
            BetButtonViewModel firstColumn,
            BetButtonViewModel secondColumn,
            BetButtonViewModel thirdColumn,
            EventViewModel eventViewModel,
            Func<Dictionary<string, List<ParlayCardGrouping>>> getEventIdToParlayCardGroupings) :
            base(firstColumn, secondColumn, thirdColumn, eventViewModel, getEventIdToParlayCardGroupings)
        {
        }

        #endregion
    }
}
