/*
 * Holds a soft play brick page's on/off flag and its display copy; the Copy type groups nine text
 * strings, including a recheck title, body and button text.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models
{
    [DataContract]
    public class SoftPlayBrickPage
    {
        /// <summary>
        /// Enabled is false when the member is absent, the default for a bool.
        /// </summary>
        [DataMember(Name = "enabled")]
        public bool Enabled { get; set; }

        [DataMember(Name = "copy")]
        public Copy Copy { get; set; }
    }

    [DataContract]
    public class Copy
    {
        [DataMember(Name = "title")]
        public string Title { get; set; }

        [DataMember(Name = "subtitle")]
        public string Subtitle { get; set; }

        [DataMember(Name = "datesCopy")]
        public string DatesCopy { get; set; }

        /// <summary>
        /// DatesList is a single string, not a collection, so any list structure has to be encoded
        /// in the text.
        /// </summary>
        [DataMember(Name = "datesList")]
        public string DatesList { get; set; }

        [DataMember(Name = "body")]
        public string Body { get; set; }

        [DataMember(Name = "emailContactText")]
        public string EmailContactText { get; set; }

        [DataMember(Name = "recheckTitle")]
        public string RecheckTitle { get; set; }

        [DataMember(Name = "recheckBody")]
        public string RecheckBody { get; set; }

        [DataMember(Name = "recheckButtonText")]
        public string RecheckButtonText { get; set; }
    }
}
