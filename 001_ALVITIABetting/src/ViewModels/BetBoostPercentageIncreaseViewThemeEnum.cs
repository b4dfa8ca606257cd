namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// The colour scheme of the boost pill, after the screen it stands on.
    /// </summary>
    public enum BetBoostPercentageIncreaseViewThemeEnum
    {
        LIGHT,
        DARK,
        GREY,
        DOWNGRADE,
        Bet
    }
}
