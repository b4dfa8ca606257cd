namespace ALVITIA.Inf.Native
{
    /// <summary>
    /// The state a feature flag is set to. Custom marks a flag that carries its own value.
    /// </summary>
    public enum FeatureState
    {
        Disabled,
        Enabled,
        Experiment,
        Custom
    }
}
