/*
 * Offers three fixed odds-change behaviours, each pairing an OddsChangeBehaviorEnum value with a
 * short display label. Instances can only be created inside the class, so callers pick one of the
 * static fields instead of building their own.
 */
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.Interfaces;

namespace ALVITIA.Betting.Models
{
    public class CondensedOddsChangeBehaviorModel
    {
        public static CondensedOddsChangeBehaviorModel AcceptAllOddsChanges = new CondensedOddsChangeBehaviorModel(
            OddsChangeBehaviorEnum.AcceptAllOddsChanges, "Accept All");

        public static CondensedOddsChangeBehaviorModel AcceptHigherOdds =
            new CondensedOddsChangeBehaviorModel(OddsChangeBehaviorEnum.AcceptHigherOdds, "Accept Higher");

        public static CondensedOddsChangeBehaviorModel AskForApproval =
            new CondensedOddsChangeBehaviorModel(OddsChangeBehaviorEnum.AskForApproval, "Always Ask");

        public OddsChangeBehaviorEnum OddsChangeBehaviorEnum { get; private set; }
        public string Description { get; private set; }

        /// <summary>
        /// Private, so the three static fields are the only instances, and each sets both
        /// properties once.
        /// </summary>
        private CondensedOddsChangeBehaviorModel(OddsChangeBehaviorEnum behaviorEnum, string description)
        {
            OddsChangeBehaviorEnum = behaviorEnum;
            Description = description;
        }
    }
}
