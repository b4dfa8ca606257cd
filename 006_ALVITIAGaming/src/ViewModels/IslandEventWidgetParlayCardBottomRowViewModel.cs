/*
 * Subclasses ParlayCardBottomRowViewModel without adding fields, properties or methods, so all
 * behavior is inherited and the constructor only forwards its arguments.
 */
using System.Runtime.CompilerServices;
using static ALVITIA.Gaming.Builders.BetComponent10Builder;
using ALVITIA.SportingEvents.ViewModels;
using ALVITIA.SportingEvents.Models;
using MagicGradients;

namespace ALVITIA.Gaming.ViewModels
{
    public class IslandEventWidgetParlayCardBottomRowViewModel : ParlayCardBottomRowViewModel
    {
        #region Constructor

        /// <summary>
        /// The three bet button columns and the event view model go to the base constructor
        /// unchanged and in order.
        /// </summary>
        public IslandEventWidgetParlayCardBottomRowViewModel(
            BetButtonViewModel firstColumn,
            BetButtonViewModel secondColumn,
            BetButtonViewModel thirdColumn,
            EventViewModel eventViewModel) :
            base(firstColumn, secondColumn, thirdColumn, eventViewModel)
        {
        }

        #endregion
    }
}
