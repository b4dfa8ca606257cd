/*
 * Data contract with a numeric draft group id and a user name, serialized as draftGroupId and
 * userName.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ALVITIA.Social.Models
{
    [DataContract]
    public class SocialCreateH2HWithDraftgroupArgs
    {
        [DataMember(Name = "draftGroupId")]
        public long DraftGroupId { get; set; }

        [DataMember(Name = "userName")]
        public string UserName { get; set; }
    }
}
