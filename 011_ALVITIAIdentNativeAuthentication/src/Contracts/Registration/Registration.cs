/*
 * Holds serialisable contracts for finishing a strong-authentication enrollment, with the
 * enrollment key and challenge sent up and an ErrorStatus from the Login contracts sent back.
 */
using System.Runtime.Serialization;
using ALVITIA.Ident.Native.Authentication.Contracts.Login;

namespace ALVITIA.Ident.Native.Authentication.Contracts.Registration
{
    [DataContract]
    public class FinishStrongAuthEnrollmentRequest
    {
        /// <summary>
        /// Unlike the other properties, this one starts with a lowercase letter, so C# code must
        /// use this exact spelling.
        /// </summary>
        [DataMember(Name = "strongAuthEnrollmentKey")]
        public string strongAuthEnrollmentKey { get; set; }

        [DataMember(Name = "strongAuthChallenge")]
        public string StrongAuthChallenge { get; set; }
    }

    [DataContract]
    public class FinishStrongAuthEnrollmentResponse
    {
        [DataMember(Name = "errorStatus")]
        public ErrorStatus ErrorStatus { get; set; }
    }

    [DataContract]
    public class StrongAuthEnrollmentResponse
    {
        [DataMember(Name = "strongAuthEnrollmentKey")]
        public string StrongAuthEnrollmentKey { get; set; }

        [DataMember(Name = "errorStatus")]
        public ErrorStatus ErrorStatus { get; set; }
    }
}
