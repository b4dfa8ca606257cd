/*
 * Holds serialisable contracts for the strong-authentication login flow. An initiate request
 * returns a request key and a challenge type. A finish request sends that key with the challenge,
 * the solution and the initialization key and gets back a token or an ErrorStatus. A resend
 * request reuses the key. Two error shapes, ErrorStatus and ErrorStatusV4, map different wire
 * names onto the same C# property names.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Ident.Native.Authentication.Contracts.Login
{
    /// <summary>
    /// A challenge and its answer both use ChallengeResponseType, so one type value links them;
    /// Difficulty is a string, not a number.
    /// </summary>
    [DataContract]
    public class Challenge
    {
        [DataMember(Name = "challengeType")]
        public ChallengeResponseType ChallengeType { get; set; }

        [DataMember(Name = "difficulty")]
        public string Difficulty { get; set; }
    }

    [DataContract]
    public class ChallengeResponse
    {
        [DataMember(Name = "solution")]
        public string Solution { get; set; }

        [DataMember(Name = "type")]
        public ChallengeResponseType Type { get; set; }
    }

    [DataContract]
    public class DomainRedirect
    {
        [DataMember(Name = "redirectLoginToken")]
        public string RedirectLoginToken { get; set; }

        [DataMember(Name = "loginDomain")]
        public string LoginDomain { get; set; }
    }

    [DataContract]
    public class ErrorStatus
    {
        [DataMember(Name = "code")]
        public string Code { get; set; }

        [DataMember(Name = "developerMessage")]
        public string DeveloperMessage { get; set; }
    }

    /// <summary>
    /// Reads "errorCode" and "message" into Code and DeveloperMessage, so code that handles this
    /// shape uses the same property names as ErrorStatus.
    /// </summary>
    [DataContract]
    public class ErrorStatusV4
    {
        [DataMember(Name = "errorCode")]
        public string Code { get; set; }

        [DataMember(Name = "message")]
        public string DeveloperMessage { get; set; }
    }

    [DataContract]
    public class FinishStrongAuthLoginRequest
    {
        [DataMember(Name = "strongAuthRequestKey")]
        public string StrongAuthRequestKey { get; set; }

        /// <summary>
        /// The challenge, solution and initialization key are marked optional, while the key and
        /// host are left at the default setting.
        /// </summary>
        [DataMember(Name = "strongAuthRequestChallenge", IsRequired = false)]
        public string StrongAuthRequestChallenge { get; set; }

        /// <summary>
        /// The C# name is Solution, but on the wire it is "providedSolution".
        /// </summary>
        [DataMember(Name = "providedSolution", IsRequired = false)]
        public string Solution { get; set; }

        [DataMember(Name = "initializationKey", IsRequired = false)]
        public string InitializationKey { get; set; }

        [DataMember(Name = "host")]
        public string Host { get; set; }
    }

    [DataContract]
    public class FinishStrongAuthLoginResponse
    {
        /// <summary>
        /// The token comes from the "token" key; ErrorStatus below is optional, so callers check
        /// both.
        /// </summary>
        [DataMember(Name = "token")]
        public string StrongAuthToken { get; set; }

        [DataMember(Name = "errorStatus", IsRequired = false)]
        public ErrorStatus ErrorStatus { get; set; }
    }

    [DataContract]
    public class InitiateStrongAuthLoginRequest
    {
        [DataMember(Name = "strongAuthReason")]
        public string StrongAuthReason { get; set; }

        [DataMember(Name = "initializationKey")]
        public string InitializationKey { get; set; }
    }

    [DataContract]
    public class InitiateStrongAuthLoginResponse
    {
        /// <summary>
        /// The same request key field is sent back in the finish and resend requests.
        /// </summary>
        [DataMember(Name = "strongAuthRequestKey")]
        public string StrongAuthRequestKey { get; set; }

        /// <summary>
        /// The challenge type is a plain string here, unlike the enum used by Challenge.
        /// </summary>
        [DataMember(Name = "strongAuthChallengeType")]
        public string StrongAuthChallengeType { get; set; }
    }

    [DataContract]
    public class ResendStrongAuthCodeRequest
    {
        [DataMember(Name="strongAuthRequestKey")]
        public string StrongAuthRequestKey { get; set; }
    }

    [DataContract]
    public class ResendStrongAuthCodeResponse
    {
        /// <summary>
        /// Both members are optional, so either one can be null after deserialisation.
        /// </summary>
        [DataMember(Name = "strongAuthRequest", IsRequired = false)]
        public StrongAuthRequest StrongAuthRequest { get; set; }

        [DataMember(Name = "errorStatus", IsRequired = false)]
        public ErrorStatus ErrorStatus { get; set; }
    }

    [DataContract]
    public class StrongAuthRequest
    {
        /// <summary>
        /// StrongAuthContactInfo is free text; this type does not define its format.
        /// </summary>
        [DataMember(Name = "strongAuthType")]
        public string StrongAuthType { get; set; }

        [DataMember(Name = "strongAuthRequestKey")]
        public string StrongAuthRequestKey { get; set; }

        [DataMember(Name = "strongAuthContactInfo")]
        public string StrongAuthContactInfo { get; set; }
    }
}
