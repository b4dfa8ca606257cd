namespace ALVITIA.Gaming.Misc
{
    /// <summary>
    /// A developer's override of a feature flag: none, or forced off, on, or into its experiment.
    /// </summary>
    public enum FeatureOverrideStatus
    {
        OverrideOff,
        OverrideOnFeatureOff,
        OverrideOnFeatureOn,
        OverrideOnFeatureExperiment
    }
}
