/*
 * Serializable player status made of two strings, a type and a label, bound to playerStatusType
 * and playerStatusLabel.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts
{
    [DataContract]
    public class PlayerStatus
    {
        [DataMember(Name = "playerStatusType")]
        public string PlayerStatusType { get; set; }

        [DataMember(Name = "playerStatusLabel")]
        public string PlayerStatusLabel { get; set; }
    }
}
