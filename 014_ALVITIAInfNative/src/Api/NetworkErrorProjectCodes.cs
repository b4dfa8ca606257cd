/*
 * Seven named project values, Gaming through InstantBetting, numbered from zero.
 */
namespace ALVITIA.Inf.Native.Api
{
    public enum NetworkErrorProjectCodes
    {
        Gaming,
        Authentication,
        Verification,
        Pools,
        Experiment,
        Location,
        InstantBetting
    }
}
