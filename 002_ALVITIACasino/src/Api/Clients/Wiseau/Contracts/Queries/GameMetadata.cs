/*
 * Data contract for one game metadata entry, a key and value string pair, used in Game.Metadata.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    [DataContract]
    public class GameMetadata
    {
        [DataMember(Name = "MetadataKey")]
        public string Key { get; set; }

        [DataMember(Name = "MetadataValue")]
        public string Value { get; set; }
    }
}
