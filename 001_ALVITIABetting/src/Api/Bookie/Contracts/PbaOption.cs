/*
 * Data contract for a per-provider option with a type, an option key and nullable pre-approved and
 * unapproved amounts.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie.Contracts
{
    [DataContract]
    public class PbaOption
    {
        [DataMember(Name = "providerId")]
        public int ProviderId {get; set;}

        [DataMember(Name = "type")]
        public string Type { get; set; }

        [DataMember(Name = "optionKey")]
        public string OptionKey { get; set; }

        [DataMember(Name = "preApprovedAmount")]
        public decimal? PreApprovedAmount { get; set; }

        [DataMember(Name = "unapprovedAmount")]
        public decimal? UnapprovedAmount { get; set; }

        /// <summary>
        /// These are static getters without DataMember, so they stay out of serialization; each
        /// returns a fixed type string.
        /// </summary>
        public static string TYPE_SEND_UNAPPROVED => "PBA_SEND_UNAPPROVED";

        public static string TYPE_SEND_DISREGARD_UNAPPROVED => "PBA_DISREGARD_UNAPPROVED";

        public static string TYPE_SEND_SEND_ALL => "PBA_SEND_ALL";

    }
}
