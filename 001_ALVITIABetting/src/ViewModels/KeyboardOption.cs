namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// Positions in the standard keyboard's AddButtons that scripted flows press by name: the
    /// max stake button is the third (the mocks' twin schedule presses AddButtons[2]).
    /// </summary>
    public enum KeyboardOption
    {
        MaxBet = 2,
    }
}
