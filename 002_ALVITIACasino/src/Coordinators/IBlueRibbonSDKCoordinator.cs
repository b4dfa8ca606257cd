/*
 * The jackpot SDK bridge as the rest of the app sees it: attach the web view, register callbacks,
 * reset, pause and resume the feed around game launches, and query opted games and the
 * jackpot-to-game mapping.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Casino.Api.Clients.Trove.Contracts;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents;

namespace ALVITIA.Casino.Coordinators
{
    public interface IBlueRibbonSDKCoordinator
    {
        /// <summary>
        /// Raised with the launched game's id after the feed is stopped for a game launch.
        /// </summary>
        event EventHandler<Guid> GamesFeedStopped;
        void SetWebView(BaseWebView webView);
        void RegisterCallbacks();
        void ResetSDK();
        void StartGamesFeedOnDismissingGameWebView(Guid[] games);
        void StopGamesFeedOnLaunchingGameWebview(Guid[] games, Game launchedGame);
        Task<PlayerOptedGamesArgs> GetPlayerOptedGames();
        Task<Dictionary<string,List<Guid>>> GetJpIdToGameIdListMappingAsync(Guid[] games);
    }

}
