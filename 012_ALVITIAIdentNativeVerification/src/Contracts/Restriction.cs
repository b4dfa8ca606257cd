/*
 * Data contracts for a restriction, holding a short reason code, a nested header-and-details
 * explanation and a list of corrective actions.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Ident.Native.Verification.Contracts
{
    [DataContract]
    public class Restriction
    {
        [DataMember(Name = "shortReasonCode")]
        public string? ShortReasonCode { get; set; }

        [DataMember(Name = "explanation")]
        public RestrictionExplanation? Explanation { get; set; }

        /// <summary>
        /// The wire name correctiveActions differs from the property name, so renaming the property
        /// keeps the format but changing Name does not.
        /// </summary>
        [DataMember(Name = "correctiveActions")]
        public List<CorrectiveAction>? ActionCodes { get; set; } 
    }

    [DataContract]
    public class RestrictionExplanation
    {
        [DataMember(Name = "header")]
        public string? Header { get; set; }

        [DataMember(Name = "details")]
        public string? Details { get; set; } 
    }
}
