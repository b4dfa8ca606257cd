/*
 * Push envelope carrying a CashoutValueResponse under "cashOutValueResponse", alongside two
 * numeric fields serialized as "mt" and "t".
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.CashoutPusherClient.Contracts
{
    [DataContract]
    public class Message
    {

        [DataMember(Name = "mt")]
        public long Mt { get; set; }

        [DataMember(Name = "t")]
        public long T { get; set; }

        [DataMember(Name = "cashOutValueResponse")]
        public CashoutValueResponse CashOutValueResponse { get; set; }
    }
}
