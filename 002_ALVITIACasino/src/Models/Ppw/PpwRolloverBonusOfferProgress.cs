/*
 * Progress for one rollover bonus offer: a list of progress records, the user's expiry date and
 * display copy, all read from camelCase JSON keys.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Models.Ppw
{
    [DataContract]
    public class PpwRolloverBonusOfferProgress
    {
        [DataMember(Name = "progressMadeTowardsBonusOffer")]
        public List<PpwRolloverBonusProgressRecord> ProgressMadeTowardsBonusOffer { get; set; }

        [DataMember(Name = "userExpiresDate")]
        public DateTime UserExpiresDate { get; set; }

        [DataMember(Name = "offerCopy")]
        public string OfferCopy { get; set; }
    }
}
