using System.Runtime.Serialization;

namespace ALVITIA.Ident.Native.Authentication.Contracts.Login
{
    [DataContract]
    public class LoginRequest
    {
        [DataMember(Name = "username")]
        public string Username { get; set; }

        [DataMember(Name = "password")]
        public string Password { get; set; }

        [DataMember(Name = "host")]
        public string Host { get; set; }
    }

    /// <summary>
    /// A successful login sets the session cookies (the JWS among them); the body carries an error
    /// status on failure and a strong-auth request when a second factor is needed.
    /// </summary>
    [DataContract]
    public class LoginResponse
    {
        [DataMember(Name = "errorStatus", IsRequired = false)]
        public ErrorStatus ErrorStatus { get; set; }

        [DataMember(Name = "strongAuthRequest", IsRequired = false)]
        public StrongAuthRequest StrongAuthRequest { get; set; }

    }
}
