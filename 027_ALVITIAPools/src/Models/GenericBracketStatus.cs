/*
 * Serialized intact flag plus the outcome the user selected; it nests
 * GenericBracketPickItemOutcome, which in turn nests this type.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class GenericBracketStatus
    {
        [DataMember(Name = "intact")]
        public bool Intact { get; set; }

        [DataMember (Name = "userSelectedPickItemOutcome")]
        public GenericBracketPickItemOutcome UserSelectedPickItemOutcome { get; set; }
    }
}
