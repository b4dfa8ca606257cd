/*
 * The two choices a user can report: asking for a location recheck, or acknowledging.
 */
namespace ALVITIA.Sportsbook.Location.ViewModels
{
    public enum UserOption
    {
        RecheckLocationRequested,
        Acknowledged
    }
}
