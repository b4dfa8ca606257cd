/*
 * Data contract with text, title and url strings. The property is named URL, but its serialized
 * key is the lowercase url.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ALVITIA.Social.Models
{
    [DataContract]
    public class SocialOpenNativeShareArgs
    {
        [DataMember(Name = "text")]
        public string Text { get; set; }

        [DataMember(Name = "title")]
        public string Title { get; set; }

        [DataMember(Name = "url")]
        public string URL { get; set; }
    }
}
