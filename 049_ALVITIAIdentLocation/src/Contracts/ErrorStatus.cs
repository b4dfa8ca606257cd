/*
 * Serializable error payload: a code and a developer message, mapped to the names "code" and
 * "developerMessage".
 */
using System.Runtime.Serialization;

namespace ALVITIA.Ident.Location.Contracts
{
    [DataContract]
    public class ErrorStatus
    {
        [DataMember(Name = "code")]
        public string Code { get; set; }

        [DataMember(Name = "developerMessage")]
        public string DeveloperMessage { get; set; }
    }
}
