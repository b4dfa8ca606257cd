namespace ALVITIA.Wallets.WalletSDK.Enums
{
    /// <summary>
    /// Values are sent to the payments service, so they must stay fixed.
    /// </summary>
    public enum PaymentReason
    {
        /// <summary>
        /// Something has occurred that is unexpected and falls into the 'catch all'
        /// </summary>
        Unknown = -1,
        FantasyDeposit = 1,
        GamingDeposit = 2,
        FantasyQuickDeposit = 3,
        GamingQuickDeposit = 4,
        CasinoDeposit = 5,
        CasinoQuickDeposit = 6
    }
}
