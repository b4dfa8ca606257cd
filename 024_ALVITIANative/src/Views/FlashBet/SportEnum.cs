namespace ALVITIA.Native.Views.FlashBet
{
    /// <summary>
    /// The sport a flash bet event belongs to; Sports maps each value to its look.
    /// </summary>
    public enum SportEnum
    {
        Default,
        Football,
        NFL
    }
}
