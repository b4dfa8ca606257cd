/*
 * Serializable pair of a resource key and its default text, read from the JSON keys key and
 * default.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api
{
    [DataContract]
    public class StringResource
    {
        [DataMember(Name = "key")]
        public string Key { get; set; }

        [DataMember(Name = "default")]
        public string Default { get; set; }
    }
}
