/*
 * Plain holder for a betslip outcome id, bet type and entered stake, all strings.
 */
using Newtonsoft.Json;

namespace ALVITIA.Betting.Misc {
    public class BetslipInputTrackingObject {
        public string OutcomeId { get; set; }
        public string BetType { get; set; }
        public string InputStake { get; set; }
    }
}
