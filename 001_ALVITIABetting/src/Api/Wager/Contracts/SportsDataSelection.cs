/*
 * Describes one selection as the sports data sends it: its identity, its market and event, how it
 * is labelled and displayed, and its odds, points, status and flags.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
  [DataContract]
  public class SportsDataSelection
  {
    [DataMember(Name="id")]
    public string Id{
      get; set;
    }
    [DataMember(Name="outcomeType")]
    public string OutcomeType{
      get; set;
    }
    [DataMember(Name="marketId")]
    public string MarketId{
      get; set;
    }
    [DataMember(Name="eventId")]
    public string EventId{
      get; set;
    }
    [DataMember(Name="category")]
    public string Category{
      get; set;
    }
    [DataMember(Name="betslipLine")]
    public string BetslipLine{
      get; set;
    }
    [DataMember(Name="title")]
    public string Title{
      get; set;
    }
    [DataMember(Name="name")]
    public string Name{
      get; set;
    }
    [DataMember(Name="participantMapping")]
    public string ParticipantMapping{
      get; set;
    }
    /// <summary>
    /// Group is a 64-bit number, unlike the string ids above.
    /// </summary>
    [DataMember(Name="group")]
    public long Group{
      get; set;
    }
    [DataMember(Name="isDisabled")]
    public bool IsDisabled{
      get; set;
    }
    [DataMember(Name="tags")]
    public List<string> Tags{
      get; set;
    }
    /// <summary>
    /// Display odds come as a string-to-string map, one entry per key the service sends, next to
    /// the numeric TrueOdds.
    /// </summary>
    [DataMember(Name="displayOdds")]
    public Dictionary<string, string> DisplayOdds{
      get; set;
    }
    [DataMember(Name="trueOdds")]
    public double TrueOdds{
      get; set;
    }
    /// <summary>
    /// Nullable, so a missing points value stays null instead of becoming 0.
    /// </summary>
    [DataMember(Name="points")]
    public float? Points{
      get; set;
    }
    [DataMember(Name="status")]
    public string Status{
      get; set;
    }
    [DataMember(Name="metadata")]
    public Dictionary<string, string> Metadata{
      get; set;
    }
  }
}
