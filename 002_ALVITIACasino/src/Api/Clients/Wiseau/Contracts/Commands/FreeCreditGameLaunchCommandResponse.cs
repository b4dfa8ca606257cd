/*
 * Builds a free-credit launch result from its wire form: the base maps the shared fields,
 * including the launch URI, then this copies the notification channel and balance.
 */
using ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries;
namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Commands
{
    public class FreeCreditGameLaunchCommandResponse : GameLaunchCommandResponse
    {
        public string PusherChannel { get; set; }

        public BalanceModel FreeCreditAccount { get; set; }

        public FreeCreditGameLaunchCommandResponse(FreeCreditGameLaunchCommandResponseSurrogated freeCreditGameLaunchCommandResponseSurrogated, bool isODREnabled)
            : base(freeCreditGameLaunchCommandResponseSurrogated, isODREnabled)
        {
            PusherChannel = freeCreditGameLaunchCommandResponseSurrogated.PusherChannel;
            FreeCreditAccount = freeCreditGameLaunchCommandResponseSurrogated.FreeCreditAccount;
        }
    }
}
