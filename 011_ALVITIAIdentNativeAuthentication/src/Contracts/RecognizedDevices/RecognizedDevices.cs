/*
 * Holds serialisable contracts for recognised-device challenges. An available-challenges request
 * takes a minimum challenge type, a reason and an initialization key, and returns a request key
 * and the challenge types to choose from. An initiate request names the chosen type and may
 * override the contact information. A complete request sends the request key, the provided
 * solution and the initialization key, and returns a token. Each response includes the ErrorStatus
 * from the Login contracts.
 */
using System.Runtime.Serialization;
using ALVITIA.Ident.Native.Authentication.Contracts.Login;

namespace ALVITIA.Ident.Native.Authentication.Contracts.RecognizedDevices
{
    [DataContract]
    public class AvailableChallengesRequest
    {
        /// <summary>
        /// The minimum challenge type is sent as a string, not as an enum.
        /// </summary>
        [DataMember(Name = "minimumStrongAuthChallengeType")]
        public string MinimumStrongAuthChallengeType { get; set; }

        [DataMember(Name = "strongAuthReason")]
        public string StrongAuthReason { get; set; }

        [DataMember(Name = "initializationKey")]
        public string InitializationKey { get; set; }
    }

    [DataContract]
    public class AvailableChallengesResponse
    {
        [DataMember(Name = "strongAuthRequestKey")]
        public string StrongAuthRequestKey { get; set; }

        /// <summary>
        /// Each entry pairs a challenge type with the contact info it would use and an Editable
        /// flag.
        /// </summary>
        [DataMember(Name = "availableChallengeTypes")]
        public System.Collections.Generic.List<AvailableChallengeType> AvailableChallengeTypes { get; set; }

        [DataMember(Name = "errorStatus")]
        public ErrorStatus ErrorStatus { get; set; }
    }

    [DataContract]
    public class AvailableChallengeType
    {
        [DataMember(Name = "challengeType")]
        public string ChallengeType { get; set; }

        [DataMember(Name = "contactInfo")]
        public string ContactInfo { get; set; }

        /// <summary>
        /// Editable is the flag that goes with OverrideContactInfo in InitiateChallengeRequest.
        /// </summary>
        [DataMember(Name = "editable")]
        public bool Editable { get; set; }
    }

    [DataContract]
    public class CompleteChallengeRequest
    {
        [DataMember(Name = "strongAuthRequestKey")]
        public string StrongAuthRequestKey { get; set; }

        [DataMember(Name = "providedSolution")]
        public string ProvidedSolution { get; set; }

        [DataMember(Name = "initializationKey")]
        public string InitializationKey { get; set; }
    }

    [DataContract]
    public class CompleteChallengeResponse
    {
        /// <summary>
        /// Maps the "token" key, like the finish response in the Login contracts.
        /// </summary>
        [DataMember(Name = "token")]
        public string Token { get; set; }

        [DataMember(Name = "errorStatus")]
        public ErrorStatus ErrorStatus { get; set; }
    }

    [DataContract]
    public class InitiateChallengeRequest
    {
        [DataMember(Name = "strongAuthChallengeType")]
        public string StrongAuthChallengeType { get; set; }

        /// <summary>
        /// A replacement for the contact info listed for the chosen challenge type.
        /// </summary>
        [DataMember(Name = "overrideContactInfo")]
        public string OverrideContactInfo { get; set; }
    }

    [DataContract]
    public class InitiateChallengeResponse
    {
        [DataMember(Name = "errorStatus")]
        public ErrorStatus ErrorStatus { get; set; }
    }
}
