namespace ALVITIA.Native.Views.FlashBet
{
    /// <summary>
    /// Which team of a flash bet event has the ball; the header shows the indicator on that side.
    /// </summary>
    public enum PossessionEnum
    {
        None,
        NoPossession,
        Team1,
        Team2
    }
}
