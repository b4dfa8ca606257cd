/*
 * Serializable player news item holding a DateTime plus summary and description strings, bound to
 * newsDate, summary and description.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts.News
{
    [DataContract]
    public class PlayerNews
    {
        [DataMember(Name = "newsDate")]
        public DateTime NewsDate { get; set; }

        [DataMember(Name = "summary")]
        public string Summary { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }
    }
}
