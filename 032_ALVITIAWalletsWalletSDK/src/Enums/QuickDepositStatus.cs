namespace ALVITIA.Wallets.WalletSDK.Enums
{
    /// <summary>
    /// Zero is the unknown error, so an uninitialized value reads as an error.
    /// </summary>
    public enum QuickDepositStatus
    {
        /// <summary>
        /// Something has occurred that is unexpected and falls into the 'catch all'
        /// </summary>
        UnknownError = 0,
        SuccessfulDeposit = 1,
        UserCancelled = 2,
        DenyDeposit = 3
    }
}
