/*
 * A team logo service in which both GetLogoUrl overloads and GetMiddleTerm return null for any
 * input.
 */
using ALVITIA.Betting.EventDetails.Services;

namespace ALVITIA.Storybook.Dependencies
{
    public class StorybookTeamLogoService : ITeamLogoService
    {
        public string GetLogoUrl(string eventGroupId, string teamName)
        {
            return null;
        }

        public string GetLogoUrl(string teamName)
        {
            return null;
        }

        public string GetMiddleTerm(string eventGroupId)
        {
            return null;
        }
    }
}
