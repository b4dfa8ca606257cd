/*
 * Request body that FirstClassOptIn posts. AppName and AppVersion are flagged as required contract
 * members, Metadata is optional, and the caller fills all three.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.BonusOffers
{
    [DataContract]
    public class AuthorizedNativeUserBonusOfferOptInCommand
    {
        [DataMember(Name = "appName", IsRequired = true)]
        public string AppName { get; set; }
        [DataMember(Name = "appVersion", IsRequired = true)]
        public string AppVersion { get; set; }
        [DataMember(Name = "metadata")]
        public string Metadata { get; set; }
    }
}
