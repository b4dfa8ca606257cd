/*
 * Pairs a market identifier with a text string, both kept as plain strings.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class MarketBlurb
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "text")]
        public string Text { get; set; }
    }
}
