/*
 * Deployment environments; callers send the member name, via ToString, not the number.
 */
namespace FendeFen.EventTracker.Models
{
    public enum Environment
    {
        Test = 2,
        Load = 6,
        Production = 3,
        PreProduction = 9
    }
}
