namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// What the header's account area shows: the log-in button or the signed-in user's balance.
    /// </summary>
    public enum AccountBalanceMode
    {
        Login,
        Balance
    }
}
