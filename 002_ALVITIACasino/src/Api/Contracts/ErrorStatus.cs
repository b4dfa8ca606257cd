/*
 * Data contract for an API error body, mapping the JSON fields "code" and "developerMessage" onto
 * two properties.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Contracts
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
