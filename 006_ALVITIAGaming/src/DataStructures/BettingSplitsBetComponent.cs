using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.ViewModels;

namespace ALVITIA.Gaming.DataStructures
{
    /// <summary>
    /// A Component specific for Betting Splits.
    /// </summary>
    public class BettingSplitsBetComponent : BetComponent
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="bettingSplitsViewModel">Betting Splits View Model</param>
        public BettingSplitsBetComponent(BettingSplitsViewModel bettingSplitsViewModel) : base(null)
        {
            // BetComponent is built with null, so this component holds exactly one row: the splits
            // view model when given, otherwise an empty placeholder cell so the list never shows a
            // blank group.
            if (bettingSplitsViewModel != null)
            {
                Items.Add(bettingSplitsViewModel);
            }
            else if (Items.Count == 0)
            {
                Items.Add(new EmptyCellViewModel());
            }
        }
    }
}
