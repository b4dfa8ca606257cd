/*
 * A free bet that a bet may use, given by its token, amount, type and name.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class FreeBet
    {
        [DataMember(Name = "freeBetToken")]
        public string FreeBetToken { get; set; }

        /// <summary>
        /// A non-nullable decimal, so an unset amount is 0.
        /// </summary>
        [DataMember(Name = "freeBetAmount")]
        public decimal FreeBetAmount { get; set; }

        [DataMember(Name = "freeBetType")]
        public string FreeBetType { get; set; }

        [DataMember(Name = "freeBetName")]
        public string FreeBetName { get; set; }
    }
}
