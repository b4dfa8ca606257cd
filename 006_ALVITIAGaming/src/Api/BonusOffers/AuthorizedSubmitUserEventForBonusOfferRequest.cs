/*
 * Body that CheckAuthorizedSubmitUserEventForBonusOfferCommand posts: an action name plus the
 * numeric id of the bonus offer it applies to.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.BonusOffers
{
    public class AuthorizedSubmitUserEventForBonusOfferRequest
    {
        [DataMember(Name = "actionName")]
        public string ActionName { get; set; }
        [DataMember(Name = "bonusOfferId")]
        public Int32 BonusOfferId { get; set; }
    }
}
