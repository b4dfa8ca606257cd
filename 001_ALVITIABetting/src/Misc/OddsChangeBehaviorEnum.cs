using ALVITIA.Betting.Models;

namespace ALVITIA.Betting.Misc
{
    /// <summary>
    /// Odd change behaviors
    /// </summary>
    public enum OddsChangeBehaviorEnum
    {
        /// <summary>
        /// Accept all odds changes, even if it is a downgrade. Place bet immediately.
        /// </summary>
        AcceptAllOddsChanges,

        /// <summary>
        /// Accept only odds changes that are upgrades. If, for example, bet odds will be downgraded, then place bet as usual. Place bet immediately.
        /// </summary>
        /// <remarks>
        /// When <see cref="OddsChangeBehaviorEnum.AcceptHigherOdds"/> set, as any other <see cref="OddsChangeBehaviorEnum"/> do, it will add <see cref="ValidationConstants.ValidationIds.OddsChangeTag"/> in the given <see cref="IBetErrorStatusModel"/>s.
        /// </remarks>
        AcceptHigherOdds,

        /// <summary>
        /// Ask for approval. Any odds changes must be approved (reapply odds value) before placing bet, even if it is an upgrade.
        /// </summary>
        /// <remarks>
        /// When Any <see cref="OddsChangeBehaviorEnum"/> set, as any other <see cref="OddsChangeBehaviorEnum"/> do, it will add <see cref="ValidationConstants.ValidationIds.OddsChangeTag"/> in the given <see cref="IBetErrorStatusModel"/>s.
        /// </remarks>
        AskForApproval
    }
}
