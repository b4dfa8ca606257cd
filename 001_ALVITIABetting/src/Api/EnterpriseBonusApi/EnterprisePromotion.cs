/*
 * Contracts for the promotion attached to a bonus, the link target derived from it, odds entries,
 * and the PlayerBonus record. PlayerBonus ties a bonus header to its free-bet, bet-boost,
 * early-win and qualifying-bet details. It is both what the bonus-management API returns and what
 * EnterprisePlayerBonusMapper builds for callers.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ALVITIA.Betting.Api.EnterpriseBonusApi
{
    [DataContract]
    public class EnterprisePromotion
    {
        [DataMember(Name = "promotionId")]
        public long PromotionId { get; set; }
        [DataMember(Name = "promotionCode")]
        public string PromotionCode { get; set; }
    }

    /// <summary>
    /// A link target. Type says whether id holds an event id, a sport id, or a sport/league pair
    /// such as 4/88, as the mapper builds them.
    /// </summary>
    [DataContract]
    public class LinkData
    {
        [DataMember(Name = "id")]
        public string id { get; set; }
        [DataMember(Name = "type")]
        public LinkDataType Type { get; set; }
    }

    /// <summary>
    /// One odds entry, with both its value and its type kept as strings. BonusCalculation binds an
    /// array of these to the odds key.
    /// </summary>
    [DataContract]
    public class Odds
    {
        [DataMember(Name = "fixedOdds")]
        public string FixedOdds { get; set; }
        [DataMember(Name = "type")]
        public string Type { get; set; }
    }

    [DataContract]
    public class PlayerBonus
    {
        /// <summary>
        /// A public field, not a property. The mapper builds its value from the use conditions and
        /// never copies the incoming one, so any link sent by the API is replaced during mapping.
        /// </summary>
        [DataMember(Name = "linkData")]
        public LinkData LinkData;
        [DataMember(Name = "playerBonusId")]
        public long PlayerBonusId { get; set; }
        [DataMember(Name = "merchantCode")]
        public string MerchantCode { get; set; }
        [DataMember(Name = "playerId")]
        public string PlayerId { get; set; }
        [DataMember(Name = "siteId")]
        public long SiteId { get; set; }
        [DataMember(Name = "status")]
        public PlayerBonusStatus Status { get; set; }
        [DataMember(Name = "dateGiven")]
        public System.DateTime DateGiven { get; set; }
        [DataMember(Name = "dateExpiration")]
        public System.DateTime DateExpiration { get; set; }
        [DataMember(Name = "dateStatusChanged")]
        public System.DateTime DateStatusChanged { get; set; }
        /// <summary>
        /// Nullable. The mapper treats null and 0 alike and leaves the bonus name without an
        /// amount.
        /// </summary>
        [DataMember(Name = "amountGiven")]
        public decimal? AmountGiven { get; set; }
        [DataMember(Name = "referenceId")]
        public string ReferenceId { get; set; }
        [DataMember(Name = "configuredSiteIds")]
        public int[] ConfiguredSiteIds { get; set; }
        [DataMember(Name = "bonus")]
        public EnterpriseBonus Bonus { get; set; }
        [DataMember(Name = "promotion")]
        public EnterprisePromotion Promotion { get; set; }
        [DataMember(Name = "freeBet")]
        public EnterpriseFreeBet FreeBet { get; set; }
        [DataMember(Name = "betBoost")]
        public EnterpriseBetBoost BetBoost { get; set; }
        [DataMember(Name = "earlyWin")]
        public EarlyWin EarlyWin { get; set; }
        [DataMember(Name = "qualifyingBet")]
        public QualifyingBet QualifyingBet { get; set; }
        /// <summary>
        /// Read only by the mapper, where a CAD code, in any letter case, adds a currency suffix to
        /// the bonus name.
        /// </summary>
        [DataMember(Name = "currencyCode")]
        public string CurrencyCode { get; set; }
    }
}
