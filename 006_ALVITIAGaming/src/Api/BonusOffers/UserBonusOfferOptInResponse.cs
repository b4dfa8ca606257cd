/*
 * Result of FirstClassOptIn. On success it carries redirect targets; on an HTTP failure the error
 * body is parsed into this type and kept only when ErrorStatus is set.
 */
using ALVITIA.Native.Api;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.BonusOffers
{
    [DataContract]
    public class UserBonusOfferOptInResponse
    {
        [DataMember(Name = "redirectDeepLink")]
        public string RedirectDeepLink { get; set; }
        [DataMember(Name = "redirectUrl")]
        public string RedirectUrl { get; set; }
        [DataMember(Name = "errorStatus")]
        public ErrorStatus ErrorStatus { get; set; }
    }
}
