/*
 * Builds team logo URLs, optionally scoped by event group id, and returns the middle term for a
 * group.
 */
namespace ALVITIA.Betting.EventDetails.Services
{
    public interface ITeamLogoService
    {
        string GetLogoUrl(string eventGroupId, string teamName);
        string GetLogoUrl(string teamName);
        string GetMiddleTerm(string eventGroupId);
    }
}
