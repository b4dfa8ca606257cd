/*
 * Wraps a list of BonusOffer entries under "bonusOffers".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie
{
  [DataContract]
  public class RAFOfferResponse
  {
    [DataMember(Name = "bonusOffers")]
    public List<BonusOffer> BonusOffers { get; set; }
  }
}
