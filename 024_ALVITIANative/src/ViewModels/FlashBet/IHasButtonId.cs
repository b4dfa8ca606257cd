namespace ALVITIA.Native.ViewModels.FlashBet
{
    /// <summary>
    /// One outcome button of a flash bet card: its id, whether it is the selected one, and its decimal
    /// odds, which the stake input uses for the payout.
    /// </summary>
    public interface IHasButtonId
    {
        string ButtonId { get; }

        bool IsButtonSelected { get; set; }

        decimal TrueOdds { get; }
    }
}
