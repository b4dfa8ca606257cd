/*
 * Picks a live update model for an event from its main scorecard. It returns a football model when
 * the metadata has any of four football fields, and a baseball model when there is no metadata but
 * live score data has both a base and an outs value. In every other case it returns null.
 */
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.SportingEvents.Models;

namespace ALVITIA.SportingEvents.Factories
{
    public static class EventLiveUpdateModelFactory
    {
        public static ILiveUpdateModel Create(Event eventModel, string timeDisplay, string team1AbbreviatedName, string team2AbbreviatedName)
        {
            // Metadata that has none of the football fields returns null. The baseball branch is
            // an else, so it is never tried in that case.
            if (eventModel?.EventScorecard?.MainScorecard?.Metadata != null)
            {
                var metadata = eventModel?.EventScorecard?.MainScorecard?.Metadata;

                if (metadata.FootballCurrentDown != null || metadata.FootballYardLine != null || metadata.FootballYardsToGo != null || metadata.FootballPossession != null)
                {
                    return new FootballLiveUpdateModel(metadata, timeDisplay, team1AbbreviatedName, team2AbbreviatedName);
                }
            }
            else if (eventModel?.EventScorecard?.MainScorecard?.LiveScoreData?.BaseballBase != null )
            {
                if (eventModel.EventScorecard?.MainScorecard?.LiveScoreData?.BaseballOuts != null)
                {
                    return new BaseballLiveUpdateModel(eventModel);
                }
            }

            return null;
        }
    }
}
