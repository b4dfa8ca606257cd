using System.Runtime.Serialization;

namespace ALVITIA.Native.Api
{
    /// <summary>
    /// Error details carried in a gaming API reply (PlaySpanResponse and the gaming replies).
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
