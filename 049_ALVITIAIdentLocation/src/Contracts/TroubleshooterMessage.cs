/*
 * Serializable wrapper for one message text, as listed in
 * VerifyLocationResponse.TroubleshooterMessages.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Ident.Location.Contracts
{
    [DataContract]
    public class TroubleshooterMessage
    {
        [DataMember(Name = "message")]
        public string Message { get; set; }
    }
}
