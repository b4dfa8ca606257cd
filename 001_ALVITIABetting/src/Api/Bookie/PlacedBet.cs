/*
 * A bet after placement. It adds an id, a receipt, the placement date, status, stake, payout,
 * total odds, boost data, events and currency to the base Bet members. Its property types differ
 * from Combination in places, so values copied between them need conversion or null handling.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.Betting.Api.Bookie
{
  [DataContract]
  public class PlacedBet : Bet
  {
    [DataMember(Name = "betId")]
    public long BetId { get; set; }
    [DataMember(Name = "receiptId")]
    public long ReceiptId { get; set; }
    [DataMember(Name = "placedDate")]
    public DateTime PlacedDate { get; set; }
    [DataMember(Name = "status")]
    public string Status { get; set; }
    /// <summary>
    /// Non-nullable, so 0 is written when unset.
    /// </summary>
    [DataMember(Name = "stake")]
    public decimal Stake { get; set; }
    /// <summary>
    /// Nullable and dropped when null, unlike Combination.RequestedStake, which is always written.
    /// </summary>
    [DataMember(Name = "requestedStake", EmitDefaultValue = false)]
    public decimal? RequestedStake { get; set; }
    [DataMember(Name = "payout", EmitDefaultValue = false)]
    public decimal? Payout { get; set; }
    /// <summary>
    /// Non-nullable here, while Combination.PotentialPayout is nullable.
    /// </summary>
    [DataMember(Name = "potentialPayout")]
    public decimal PotentialPayout { get; set; }
    [DataMember(Name = "totalOddsDecimal")]
    public decimal TotalOddsDecimal { get; set; }
    [DataMember(Name = "totalOddsAmerican")]
    public string TotalOddsAmerican { get; set; }
    [DataMember(Name = "totalOddsFractional")]
    public string TotalOddsFractional { get; set; }
    /// <summary>
    /// Nullable bools with EmitDefaultValue off drop only null; an explicit false is still sent.
    /// </summary>
    [DataMember(Name = "hasPba", EmitDefaultValue = false)]
    public bool? HasPba { get; set; }
    [DataMember(Name = "profitBoostPercentage", EmitDefaultValue = false)]
    public int? ProfitBoostPercentage { get; set; }
    [DataMember(Name = "type")]
    public string Type { get; set; }
    [DataMember(Name = "isFavorite", EmitDefaultValue = false)]
    public bool? IsFavorite { get; set; }
    /// <summary>
    /// Uses the Event type from the sporting-events contracts and is omitted when null.
    /// </summary>
    [DataMember(Name = "events", EmitDefaultValue = false)]
    public List<Event> Events { get; set; }
    [DataMember(Name = "numberOfBets")]
    public int NumberOfBets { get; set; }
    /// <summary>
    /// Held as double, while the other money amounts in this class are decimal.
    /// </summary>
    [DataMember(Name = "stakePerBet")]
    public double StakePerBet { get; set; }
    [DataMember(Name = "currencyCode")]
    public string CurrencyCode { get; set; }
  }
}
