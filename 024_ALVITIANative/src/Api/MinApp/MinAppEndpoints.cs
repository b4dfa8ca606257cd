/*
 * Names the MinApp API endpoints; MinApp is the only member.
 */
namespace ALVITIA.Native.Api.MinApp
{
    public enum MinAppEndpoints
    {
        MinApp,
    }
}
