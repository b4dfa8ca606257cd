using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Encore.Contracts
{
    /// <summary>
    /// Error details a service puts beside its result (code and developer message).
    /// </summary>
    [DataContract]
    public class ErrorStatus
    {
        [DataMember(Name = "code")]
        public string Code { get; set; }

        [DataMember(Name = "developerMessage")]
        public string DeveloperMessage { get; set; }
    }
}
