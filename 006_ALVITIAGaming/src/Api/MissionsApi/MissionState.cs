/*
 * Three mission states: Available, Assigned and Completed.
 */
namespace ALVITIA.Gaming.Api.MissionsApi
{
    public enum MissionState
    {
        Available,
        Assigned,
        Completed
    }
}
