using System.Runtime.Serialization;

namespace ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents
{
    /// <summary>
    /// Payload of the jackpot SDK's GAMES_FEED_STARTED callback: the games whose jackpot feed is
    /// now running.
    /// </summary>
    [DataContract]
    public class GamesFeedStartedArgs : MiriLorJackpotEventArgs
    {
        [DataMember(Name = "startedGames")]
        public StartedGamesObject StartedGames { get; set; }

        [DataContract]
        public class StartedGamesObject
        {
            [DataMember(Name = "games")]
            public BlueRibbonGameObject[] Games { get; set; }
        }
    }
}
