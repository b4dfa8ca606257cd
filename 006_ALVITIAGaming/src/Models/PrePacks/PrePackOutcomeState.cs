namespace ALVITIA.Gaming.Models.PrePacks
{
    /// <summary>
    /// How a pre-pack leg is written: with its offer name, or (Short) the outcome label alone.
    /// </summary>
    public enum PrePackOutcomeState
    {
        Default,
        Short
    }
}
