/*
 * Data contracts for a credential availability check: an empty request body and a response whose
 * integer status is serialized under the JSON name statusId.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Ident.Native.Authentication.Contracts
{
    [DataContract]
    public class CheckCredAvailabilityRequest
    {
        public CheckCredAvailabilityRequest()
        {
        }
    }

    [DataContract]
    public class CredentialAvailabilityResponse
    {
        [DataMember(Name = "statusId")]
        public int StatusId { get; set; }
    }
}
