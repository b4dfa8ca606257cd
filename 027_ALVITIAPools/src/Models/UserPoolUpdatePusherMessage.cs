/*
 * Data contract for an update message holding a list of per-pool user updates under the key
 * "pools".
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class UserPoolUpdatePusherMessage
    {
        [DataMember(Name = "pools")]
        public List<UserPoolUpdate> Pools { get; set; }
    }
}
