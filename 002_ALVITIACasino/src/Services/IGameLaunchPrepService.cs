/*
 * Prepares demo, cash and player-contributed jackpot games asynchronously, checks location and
 * permission, and raises GameLaunchFailed.
 */
namespace ALVITIA.Casino.Services
{
    using ALVITIA.Casino.EventArgs;
    using ALVITIA.Casino.Models.Games;
    using System;
    using System.Threading.Tasks;

    public interface IGameLaunchPrepService
    {
        event EventHandler<GameLaunchFailedEventArgs> GameLaunchFailed;
        Task<Game> PrepareDemoGameAsync(Game game);
        /// <summary>
        /// The free credit arguments are optional: the channel defaults to an empty string and both
        /// flags to false.
        /// </summary>
        Task<Game> PrepareCashGameAsync(Game game, string freeCreditPusherChannel = "", bool isFreeCreditGame = false, bool isFreeCreditV2Enabled = false);
        Task<Game> PreparePlayerContributedJackpotCashGameAsync(Game game, bool isOptIn = false);
        Task<bool> CheckLocationAndPermissionAsync();
    }
}
