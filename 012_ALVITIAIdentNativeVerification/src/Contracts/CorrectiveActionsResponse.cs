using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Ident.Native.Verification.Contracts
{
    /// <summary>
    /// The permission reply in its restriction shape: each restriction carries a short reason
    /// code, an explanation and its corrective actions.
    /// </summary>
    [DataContract]
    public class CorrectiveActionsResponse
    {
        [DataMember(Name = "restrictions")]
        public List<Restriction>? Restrictions { get; set; }
    }

    [DataContract]
    public class CorrectiveAction
    {
        [DataMember(Name = "correctiveActionCode")]
        public string? CorrectiveActionCode { get; set; }
    }

    /// <summary>
    /// The permission reply in its older shape: a list of denial reasons with plain action codes.
    /// </summary>
    [DataContract]
    public class OldCorrectiveActionsResponse
    {
        [DataMember(Name = "reasons")]
        public List<PermissionDenialReason>? Reasons { get; set; }
    }

    [DataContract]
    public class PermissionDenialReason
    {
        [DataMember(Name = "actionCodes")]
        public List<string?>? ActionCodes { get; set; }

        [DataMember(Name = "shortReasonCode")]
        public string? ShortReasonCode { get; set; }

        [DataMember(Name = "explanationHeader")]
        public string? ExplanationHeader { get; set; }

        [DataMember(Name = "explanationDetails")]
        public string? ExplanationDetails { get; set; }
    }
}
