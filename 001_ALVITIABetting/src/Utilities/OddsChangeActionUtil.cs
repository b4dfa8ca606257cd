/*
 * Maps the odds-change preference between three forms: the user setting strings, the
 * OddsChangeBehaviorEnum values and the strings sent to the enterprise API. Each mapping falls
 * back to accepting higher odds where no other case matches.
 */
using ALVITIA.Betting.Misc;

namespace ALVITIA.Betting.Utilities
{
    public static class OddsChangeActionUtil
    {
        /// <summary>
        /// Only "oddsChangeReject" and "oddsChangeApprove" are recognised; "oddsChangeHigher", null
        /// and any other text all give AcceptHigherOdds. This is the inverse of
        /// ConvertOddsChangeActionEnumToString for the three known values.
        /// </summary>
        public static OddsChangeBehaviorEnum ConvertOddsChangeActionStringToEnum(string oddsChangeAction)
        {
            var oddsActionEnum = OddsChangeBehaviorEnum.AcceptHigherOdds;
            if (oddsChangeAction == "oddsChangeReject")
            {
                oddsActionEnum = OddsChangeBehaviorEnum.AskForApproval;
            }
            else if (oddsChangeAction == "oddsChangeApprove")
            {
                oddsActionEnum = OddsChangeBehaviorEnum.AcceptAllOddsChanges;
            }

            return oddsActionEnum;
        }

        /// <summary>
        /// A null preference and AcceptHigherOdds both map to "AcceptHigher"; asking for approval
        /// maps to "None", meaning no odds change is accepted automatically.
        /// </summary>
        public static string ConvertOddsChangeActionEnumToEnterpriseString(OddsChangeBehaviorEnum? oddsActionEnum)
        {
            if (oddsActionEnum == null)
            {
                return "AcceptHigher";
            }
            switch (oddsActionEnum)
            {
                case OddsChangeBehaviorEnum.AskForApproval:
                    return "None";
                case OddsChangeBehaviorEnum.AcceptAllOddsChanges:
                    return "AcceptAny";
                default:
                    return "AcceptHigher";
            }
        }

        public static string ConvertOddsChangeActionEnumToString(OddsChangeBehaviorEnum oddsActionEnum)
        {
            // An enum value outside the three cases leaves the result as an empty string.
            var userOddsAction = "";
            switch (oddsActionEnum)
            {
                case OddsChangeBehaviorEnum.AskForApproval:
                    userOddsAction = "oddsChangeReject";
                    break;
                case OddsChangeBehaviorEnum.AcceptHigherOdds:
                    userOddsAction = "oddsChangeHigher";
                    break;
                case OddsChangeBehaviorEnum.AcceptAllOddsChanges:
                    userOddsAction = "oddsChangeApprove";
                    break;
            }

            return userOddsAction;
        }
    }
}
