/*
 * Text and ranking for one bonus offer: an int id, full and short copy, legal text and a long
 * priority.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie
{
  [DataContract]
  public class BonusOffer
  {
    [DataMember(Name = "bonusOfferId")]
    public int BonusOfferId { get; set; }
    [DataMember(Name = "offerCopy")]
    public string OfferCopy { get; set; }
    [DataMember(Name = "shortOfferCopy")]
    public string ShortOfferCopy { get; set; }
    [DataMember(Name = "legalText")]
    public string LegalText { get; set; }
    /// <summary>
    /// Stored as long, while BonusOfferId is an int.
    /// </summary>
    [DataMember(Name = "priority")]
    public long Priority { get; set; }
  }
}
