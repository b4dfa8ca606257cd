/*
 * Card model holding rollover bonus progress keyed by integer; Json.NET parses the JSON object's
 * string keys into ints.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Models.Ppw
{
    [DataContract]
    public class PpwRolloverBonusGamesCardModel : PpwCardModel
    {
        [DataMember(Name = "progressMadeTowardsBonusOffers")]
        public Dictionary<int, PpwRolloverBonusOfferProgress> ProgressMadeTowardsBonusOffers { get; set; }
    }
}
