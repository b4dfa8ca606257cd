namespace ALVITIA.Native.Views
{
    /// <summary>
    /// What a list's scrolling is doing, as the platform list reports it.
    /// </summary>
    public enum ScrollStatus
    {
        Idle,
        Scrolling,
        Fling
    }
}
