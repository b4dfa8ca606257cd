/*
 * Data contract for one link, mapping each property to a lower-camel-case serialized name.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Ident.Native.Verification.Contracts.Agreements
{
    [DataContract]
    public class LinkIdentifier
    {
        [DataMember(Name = "type")]
        public string? Type { get; set; }

        /// <summary>
        /// This is a plain int, so a missing value reads as zero rather than null.
        /// </summary>
        [DataMember(Name = "displayOrder")]
        public int DisplayOrder { get; set; }

        [DataMember(Name = "displayText")]
        public string? DisplayText { get; set; }

        [DataMember(Name = "location")]
        public string? Location { get; set; }

    }
}
