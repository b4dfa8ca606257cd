namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The first-run choice: none yet, new to betting, or has bet before.
    /// </summary>
    public enum OnboardingSelectorStatus
    {
        NotSelected,
        NewToBetting,
        BetBefore
    }
}
