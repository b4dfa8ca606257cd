namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The state of an alternate-line carousel, or of one of its lines: None is open for bets.
    /// </summary>
    public enum CarouselState
    {
        None,
        Loading,
        Suspended,
        Closed,
        Invalid
    }
}
