/*
 * Response envelope with status, code and description strings. ToString joins them, e.g. "error",
 * "401", "Unauthorized" gives "error - 401. Unauthorized".
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class BaseResponse
    {
        [DataMember(Name = "status")]
        public string Status { get; set; }

        [DataMember(Name = "code")]
        public string Code { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        public override string ToString()
        {
            return $"{Status} - {Code}. {Description}";
        }
    }
}
