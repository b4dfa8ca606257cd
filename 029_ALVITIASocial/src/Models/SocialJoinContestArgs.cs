/*
 * Data contract holding a single numeric contest id, serialized as contestId.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ALVITIA.Social.Models
{
    [DataContract]
    public class SocialJoinContestArgs
    {
        [DataMember(Name = "contestId")]
        public long ContestId { get; set; }
    }
}
