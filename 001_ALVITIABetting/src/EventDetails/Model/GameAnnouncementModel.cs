/*
 * Turns an Event into observable State values for a match header: team names, logo URLs, the word
 * between teams, start time, betting availability and a live-streaming flag. Each Update call
 * overwrites all of them and then sets IsLoaded.
 */
using system = System;
using ALVITIA.Betting.EventDetails.Services;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using System.Linq;

namespace ALVITIA.Betting.EventDetails.Model
{
    public class GameAnnouncementModel
    {
        ITeamLogoService _teamLogoService;
        private const string DEFAULT_MIDDLE_TERM = "vs";
        private const string LIVE_STATE_SIGN = "STARTED";
        private const string LIVE_STREAMING_SIGN = "LiveStreaming";

        // Main loading state
        public State<bool> IsLoaded { get; set; } = new State<bool>(false);

        // Is match available for betting
        public State<bool> IsAvailable { get; set; } = new State<bool>(false);
        // Is streaming available for event
        public State<bool> IsLiveStreamingAvailable { get; set; } = new State<bool>(false);
        // First team name
        public State<string> FirstTeam { get; set; } = new State<string>("");
        // First team small icon
        public State<string> FirstTeamIcon { get; set; } = new State<string>(null);
        // Second team name
        public State<string> SecondTeam { get; set; } = new State<string>("");
        // Second team small icon
        public State<string> SecondTeamIcon { get; set; } = new State<string>(null);

        /// <summary>
        /// The word between the team names. It is "vs" unless the logo service returns a term for
        /// the event's group.
        /// </summary>
        public State<string> MiddleTerm { get; set; } = new State<string>(DEFAULT_MIDDLE_TERM);
        // Event date and time of start
        public State<system.DateTime> StartTime { get; set; } = new State<system.DateTime>(new system.DateTime());

        public GameAnnouncementModel(ITeamLogoService teamLogoService)
        {
            _teamLogoService = teamLogoService;
        }

        public void Update(Event data)
        {
            StartTime.Value = data.StartDate;
            // Only the exact state "STARTED" makes the match unavailable. Any other value, null
            // included, leaves it available.
            IsAvailable.Value = data.EventStatus.State != LIVE_STATE_SIGN;
            FirstTeam.Value = data.TeamName1;
            SecondTeam.Value = data.TeamName2;
            // Logo URLs come from the service by event group and team name, and are looked up
            // again on every update.
            FirstTeamIcon.Value = this._teamLogoService.GetLogoUrl(data.EventGroupId, data.TeamName1);
            SecondTeamIcon.Value = this._teamLogoService.GetLogoUrl(data.EventGroupId, data.TeamName2);
            MiddleTerm.Value = this._teamLogoService.GetMiddleTerm(data.EventGroupId) ?? DEFAULT_MIDDLE_TERM;
            // True when MediaList holds an item whose MediaType is "LiveStreaming". A null list
            // gives null from the null-conditional, so the result is false.
            IsLiveStreamingAvailable.Value = data.MediaList?.FirstOrDefault( item => item.MediaType == LIVE_STREAMING_SIGN) != null;

            // Set after every other field, so once it is true the rest already hold this event's
            // values.
            IsLoaded.Value = true;
        }
    }
}
