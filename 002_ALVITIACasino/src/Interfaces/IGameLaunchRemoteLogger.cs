/*
 * Logger contract for ODR game launches. One call passes in the tracking service and the launch
 * context, including the game, launch type, resource tag, version, instance Guid and the HWS and
 * resource-reuse flags. Other calls record launch or resource-reuse events with a message, stack
 * trace and tracking key, and SendODRKibanaLogs sends the logs. The static class below holds the
 * three launch event name strings.
 */
namespace ALVITIA.Casino.Interfaces
{
    using ALVITIA.Casino.Extensions;
    using ALVITIA.Casino.LocalGameLaunch.GameWebServer;
    using ALVITIA.Casino.Models.Games;
    using ALVITIA.Casino.Services;
    using System;

    public interface IGameLaunchRemoteLogger
    {
        void SetGameData(IEventTrackingService eventTrackingService, Game currentGame, GameLaunchType currentGameType, string currentResourceTag, string currentODRGameVersion, string currentSiteExperience, Guid currentCasinoGameLaunchInstanceGuid, bool hwsLaunch, bool odrResourceReuse);
        void SetLogParseConfigFileModel(LogParseConfigFileModel logParseConfigFileModel);
        void TrackODRLaunchEvent(string message, string stackTrace, Services.EventTrackingService.CasinoEventTrackingKeys GameLaunchEventType);
        /// <summary>
        /// Adds resourceSize and cacheSize, both ulong, to the fields passed for launch events.
        /// </summary>
        void TrackODRResourceReuseEvent(string message, string stackTrace, ulong resourceSize, ulong cacheSize, Services.EventTrackingService.CasinoEventTrackingKeys GameLaunchEventType);
        void SendODRKibanaLogs();
    }

    public static class ODRGameLaunchRemoteLoggerEvents
    {
        public const string ODRLaunchEventSuccess = "ODR_LAUNCH_SUCCESS";
        public const string ODRLaunchEventFailure = "ODR_LAUNCH_FAILURE";
        public const string ODRLaunchEventInfo = "ODR_LAUNCH_INFO";
    }
}
