/*
 * Free-bet settings inside a player bonus: flags for risk-free and qualifying behaviour, the
 * related bet and bonus ids, the amount calculation, and use conditions.
 * EnterprisePlayerBonusMapper reads those use conditions to build a link for bonuses in the
 * freeBet group. Bool and id members read false and 0 when their keys are absent.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ALVITIA.Betting.Api.EnterpriseBonusApi
{
    [DataContract]
    public class EnterpriseFreeBet
    {
        [DataMember(Name = "isRiskFreeBet")]
        public bool IsRiskFreeBet { get; set; }
        [DataMember(Name = "clientType")]
        public string ClientType { get; set; }
        [DataMember(Name = "betId")]
        public long BetId { get; set; }
        [DataMember(Name = "relatedBonusId")]
        public long RelatedBonusId { get; set; }
        [DataMember(Name = "hasQualifyingReq")]
        public bool HasQualifyingReq { get; set; }
        [DataMember(Name = "countOnlyFirstBet")]
        public bool CountOnlyFirstBet { get; set; }
        [DataMember(Name = "placedBetsOnly")]
        public bool PlacedBetsOnly { get; set; }
        [DataMember(Name = "calculation")]
        public BonusCalculation Calculation { get; set; }
        [DataMember(Name = "qualifyingReq")]
        public BonusQualifyingRequirement QualifyingReq { get; set; }
        [DataMember(Name = "useConditions")]
        public BonusUseCondition[] UseConditions { get; set; }
    }
}
