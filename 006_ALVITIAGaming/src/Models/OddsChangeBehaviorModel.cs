/*
 * Offers three fixed choices for handling odds changes, each pairing an enum value with its
 * display text. The private constructor keeps these static instances as the only ones, so they can
 * be listed in a picker and compared by reference.
 */
using ALVITIA.Betting.Misc;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Models
{
    public class OddsChangeBehaviorModel
    {
        public static OddsChangeBehaviorModel AcceptAllOddsChanges = new OddsChangeBehaviorModel(OddsChangeBehaviorEnum.AcceptAllOddsChanges, "Accept all odds changes");
        public static OddsChangeBehaviorModel AcceptHigherOdds = new OddsChangeBehaviorModel(OddsChangeBehaviorEnum.AcceptHigherOdds, "Accept higher odds");
        public static OddsChangeBehaviorModel AskForApproval = new OddsChangeBehaviorModel(OddsChangeBehaviorEnum.AskForApproval, "Ask for approval");

        public OddsChangeBehaviorEnum OddsChangeBehaviorEnum { get; private set; }
        public string Description { get; private set; }
        private OddsChangeBehaviorModel(OddsChangeBehaviorEnum oddsChangeBehaviorEnum, string description)
        {
            OddsChangeBehaviorEnum = oddsChangeBehaviorEnum;
            Description = description;
        }
    }
}
