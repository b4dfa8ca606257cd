/*
 * Wire form of a free-credit launch response, adding the notification channel and balance to the
 * shared launch fields.
 */
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Commands
{
    [DataContract]
    public class FreeCreditGameLaunchCommandResponseSurrogated : GameLaunchCommandResponseSurrogated
    {
        [DataMember(Name = "NotificationSubscriptionChannel")]
        public string PusherChannel { get; set; }

        [DataMember(Name = "BalanceModel")]
        public BalanceModel FreeCreditAccount { get; set; }
    }
}
