/*
 * Data contract for one game attribute, a display-name and value string pair, used in
 * Game.Attributes.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    [DataContract]
    public class GameAttribute
    {
        [DataMember(Name = "AttributeDisplayName")]
        public string Name { get; set; }

        [DataMember(Name = "AttributeValue")]
        public string Value { get; set; }
    }
}
