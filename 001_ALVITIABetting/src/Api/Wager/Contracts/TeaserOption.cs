/*
 * One teaser choice: a points adjustment with its true odds and display odds.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
  [DataContract]
  public class TeaserOption
  {
    [DataMember(Name="trueOdds")]
    public decimal TrueOdds { get; set; }
    [DataMember(Name="points")]
    public float Points { get; set; }
    [DataMember(Name="displayOdds")]
    public string DisplayOdds { get; set; }
  }
}
