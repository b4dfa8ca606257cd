using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.MissionsApi
{
    /// <summary>
    /// One payout in a bonus package. Payout fields, trigger fields and the nested bonus details
    /// are filled according to the bonus type.
    /// </summary>
    [DataContract]
    public class Bonus
    {
        /// <summary>
        /// Gets or sets the bonus id.
        /// </summary>
        [DataMember(Name="bonusId")]
        public int BonusId { get; set; }

        /// <summary>
        /// Gets or sets the payout type.
        /// </summary>
        [DataMember(Name="payoutTypeId")]
        public PayoutType PayoutTypeId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the bonus payout is a fixed value or a percentage
        /// </summary>
        [DataMember(Name="isRelative")]
        public bool IsRelative { get; set; }

        /// <summary>
        /// Gets or sets the payout value.
        /// </summary>
        [DataMember(Name="payoutValue")]
        public decimal PayoutValue { get; set; }

        /// <summary>
        /// Gets or sets the payout value percent.
        /// </summary>
        [DataMember(Name="payoutValuePercent")]
        public int PayoutValuePercent { get; set; }

        /// <summary>
        /// Gets or sets the relative trigger.
        /// </summary>
        [DataMember(Name="relativeTrigger")]
        public string RelativeTrigger { get; set; }

        /// <summary>
        /// Gets or sets the type of the relative trigger.
        /// </summary>
        [DataMember(Name="relativeTriggerType")]
        public TypeCode RelativeTriggerType { get; set; }

        /// <summary>
        /// Gets or sets the prize.
        /// </summary>
        [DataMember(Name="prize")]
        public Prize Prize { get; set; }

        /// <summary>
        /// Gets or sets kambi bonus data.
        /// </summary>
        [DataMember(Name="kambiBonus")]
        public BonusProgramDetails KambiBonus { get; set; }

        /// <summary>
        /// Gets or sets bonus offer data.
        /// </summary>
        [DataMember(Name="bonusOfferBonus")]
        public BonusOfferDetails BonusOfferBonus { get; set; }

        /// <summary>
        /// Gets or sets the metadata.
        /// </summary>
        [DataMember(Name="metadata")]
        public Dictionary<string, string> Metadata { get; set; }
    }

    /// <summary>
    /// A bonus offer as shown to the user, with its copy text, expiry rules, triggers and the
    /// package it pays out.
    /// </summary>
    [DataContract]
    public class BonusOfferDetails
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        [DataMember(Name="bonusOfferId")]
        public int BonusOfferId { get; set; }

        /// <summary>
        /// Gets or sets the friendly offer description.
        /// </summary>
        [DataMember(Name="description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the availble offer copy.
        /// </summary>
        [DataMember(Name="offerCopy")]
        public string OfferCopy { get; set; }

        /// <summary>
        /// Gets or sets the available short offer copy.
        /// </summary>
        [DataMember(Name="shortOfferCopy")]
        public string ShortOfferCopy { get; set; }

        /// <summary>
        /// Gets or sets the redeemed offer copy.
        /// </summary>
        [DataMember(Name="offerRedeemedCopy")]
        public string OfferRedeemedCopy { get; set; }

        /// <summary>
        /// Gets or sets the bonus package.
        /// </summary>
        [DataMember(Name="bonusPackage")]
        public BonusPackage BonusPackage { get; set; }

        /// <summary>
        /// Gets or sets the expiration date.
        /// </summary>
        [DataMember(Name="expiresDate")]
        public DateTime ExpiresDate { get; set; }

        /// <summary>
        /// Gets or sets the user expiration day count.
        /// </summary>
        [DataMember(Name="userExpirationDayCount")]
        public int? UserExpirationDayCount { get; set; }

        /// <summary>
        /// Gets or sets the offer creation date.
        /// </summary>
        [DataMember(Name="createDate")]
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Gets or sets the max redemptions.
        /// </summary>
        [DataMember(Name="maxRedemptions")]
        public int MaxRedemptions { get; set; }

        /// <summary>
        /// Gets or sets the legal text.
        /// </summary>
        [DataMember(Name="legalText")]
        public string LegalText { get; set; }

        /// <summary>
        /// Gets or sets the priority for display.
        /// </summary>
        [DataMember(Name="priority")]
        public int Priority { get; set; }

        /// <summary>
        /// Gets or sets the total value.
        /// </summary>
        [DataMember(Name="totalBonusValue")]
        public decimal TotalBonusValue { get; set; }

        /// <summary>
        /// Gets or sets whether or not this is a drip, or recurring payout, bonus.
        /// </summary>
        [DataMember(Name="isDripBonus")]
        public bool IsDripBonus { get; set; }
        
        /// <summary>
        /// Gets or sets the user-facing tags for this bonus.
        /// </summary>
        [DataMember(Name="tags")]
        public HashSet<string> Tags { get; set; }
        
        /// <summary>
        /// The offer triggers.
        /// </summary>
        [DataMember(Name="triggerGroups")]
        public List<BonusOfferTriggerGroup> TriggerGroups { get; set; }

        /// <summary>
        /// Display metadata embedded in this offer.
        /// </summary>
        [DataMember(Name="displayMetadata")]
        public DisplayMetadata DisplayMetadata { get; set; }
    }

    /// <summary>
    /// One condition within a trigger group. Value and MaxValue are text to be read according to
    /// ValueType and compared using Operator.
    /// </summary>
    [DataContract]
    public class BonusOfferTrigger
    {
        [DataMember(Name="bonusOfferTriggerId")]
        public int BonusOfferTriggerId { get; set; }

        /// <summary>
        /// The BonusOfferTrigger key (ie TotalCoupons)
        /// </summary>
        [DataMember(Name="key")]
        public string Key { get; set; }

        /// <summary>
        /// Says how Value, MaxValue and CumulativeAmount should be parsed; all three arrive as
        /// strings.
        /// </summary>
        [DataMember(Name="valueType")]
        public TypeCode ValueType { get; set; }

        [DataMember(Name="operator")]
        public string Operator { get; set; }

        /// <summary>
        /// The TEXT content of the trigger
        /// </summary>
        [DataMember(Name="value")]
        public string Value { get; set; }

        /// <summary>
        /// The TEXT content of the maximum trigger value - Used for range comparisons.
        /// </summary>
        [DataMember(Name="maxValue")]
        public string MaxValue { get; set; }


        /// <summary>
        /// The TEXT content of the cumulative amount for this trigger
        /// </summary>
        [DataMember(Name="cumulativeAmount")]
        public string CumulativeAmount {get; set; }
        
        [DataMember(Name="distinctValues")]
        public List<string> DistinctValues { get; set; }

        /// <summary>
        /// Cumulative only for a non-empty amount other than the literal "0"; "0.0" or " 0" still
        /// count as cumulative because this is a string comparison.
        /// </summary>
        public bool IsCumulativeTrigger => !string.IsNullOrEmpty(CumulativeAmount) && CumulativeAmount != "0";
    }

    /// <summary>
    /// An action and how often it must occur, for example Deposit with ActionCount 2, plus the
    /// conditions each occurrence must meet.
    /// </summary>
    [DataContract]
    public class BonusOfferTriggerGroup
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        [DataMember(Name="bonusOfferTriggerGroupId")]
        public int BonusOfferTriggerGroupId { get; set; }

        /// <summary>
        /// Gets or sets the action name (ie Deposit).
        /// </summary>
        [DataMember(Name="actionName")]
        public string ActionName { get; set; }

        /// <summary>
        /// Gets or sets the number of times this action must be performed.
        /// </summary>
        [DataMember(Name="actionCount")]
        public int ActionCount { get; set; }

        /// <summary>
        /// Gets or sets the action recurrence type id.
        /// </summary>
        [DataMember(Name="actionRecurrenceTypeId")]
        public int ActionRecurrenceTypeId { get; set; }

        /// <summary>
        /// Gets or sets the bonus offer triggers.
        /// </summary>
        [DataMember(Name="bonusOfferTriggers")]
        public List<BonusOfferTrigger> BonusOfferTriggers { get; set; }
    }

    [DataContract]
    public class BonusPackage
    {
        /// <summary>
        /// Gets or sets the bonus package id.
        /// </summary>
        [DataMember(Name="bonusPackageId")]
        public int BonusPackageId { get; set; }

        /// <summary>
        /// Gets or sets the bonus package name.
        /// </summary>
        [DataMember(Name="name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the bonuses.
        /// </summary>
        [DataMember(Name="bonuses")]
        public IEnumerable<Bonus> Bonuses { get; set; }
    }

    [DataContract]
    public class BonusProgramDetails
    {
        /// <summary>
        /// The bonus ID.
        /// </summary>
        [DataMember(Name = "id")]
        public int Id { get; set; }

        /// <summary>
        /// The bonus name.
        /// </summary>
        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// The bonus description.
        /// </summary>
        [DataMember(Name = "description")]
        public string Description { get; set; }

        /// <summary>
        /// The days until the bonus expires.
        /// </summary>
        [DataMember(Name = "validForDays")]
        public int? ValidForDays { get; set; }

        /// <summary>
        /// The bonus expiration date.
        /// </summary>
        [DataMember(Name = "expirationDate")]
        public DateTime? ExpirationDate { get; set; }

        /// <summary>
        /// The status.
        /// </summary>
        [DataMember(Name = "status")]
        public string Status { get; set; }

        /// <summary>
        /// Whether this bonus should be fulfilled on bet placement, or on bet outcome.
        /// </summary>
        [DataMember(Name = "fulfillOnBetPlacement")]
        public bool FulfillOnBetPlacement { get; set; }

        /// <summary>
        /// The bonus rule sets.
        /// </summary>
        [DataMember(Name = "ruleSets")]
        public List<RuleSet> RuleSets { get; set; }
    }

    /// <summary>
    /// Public fields, not properties. The names are PascalCase on the wire, unlike the camelCase
    /// used in the other contracts here.
    /// </summary>
    [DataContract]
    public class DisplayMetadata
    {
        [DataMember(Name="ResponsibleGamingHelpText")]
        public string ResponsibleGamingHelpText;

        /// <summary>
        /// Text for display, separate from the numeric payout fields on Bonus.
        /// </summary>
        [DataMember(Name="PayoutValue")]
        public string PayoutValue;
        
        [DataMember(Name="PayoutValuePercent")]
        public string PayoutValuePercent;
    }
}
