/*
 * Carries the data for one league: its name, sport, event group id and optional conference, region
 * and ranking details, along with a navigation command.
 */
using System.Windows.Input;
using ALVITIA.Gaming.Models;

namespace ALVITIA.Gaming.ViewModels
{
    public class LeagueViewModel
    {
        private string _leagueName;
        private string _eventGroupId;

        /// <summary>
        /// Conference, region and ranking are optional and default to null when not supplied.
        /// </summary>
        public LeagueViewModel(string eventGroupId, string leagueName, SportModel sport, string conferenceName = null, string conferenceId = null, int? ranking = null, string regionId = null)
        {
            _eventGroupId = eventGroupId;
            _leagueName = leagueName;
            Sport = sport;
            ConferenceName = conferenceName;
            ConferenceId = conferenceId;
            RegionId = regionId;
            Ranking = ranking;
        }

        public string Name { get => _leagueName; set => _leagueName = value; }
        public SportModel Sport { get; set; }
        /// <summary>
        /// Read-only, so the event group id can only be given through the constructor.
        /// </summary>
        public string EventGroupId { get => _eventGroupId; }
        /// <summary>
        /// The constructor does not set this command, so it stays null until it is assigned.
        /// </summary>
        public ICommand NavigateToLeaguePage { get; set; }
        public string ConferenceName { get; set; }
        public string ConferenceId { get; set; }
        public string RegionId { get; set; }
        public int? Ranking { get; set; }
    }
}
