namespace ALVITIA.Wallets.WalletSDK.Enums
{
    /// <summary>
    /// Why a quick deposit ended without success. The numeric values are part of the contract, so
    /// don't renumber them.
    /// </summary>
    public enum ErrorReason
    {
        /// <summary>
        /// Something has occurred that is unexpected and falls into the 'catch all'
        /// </summary>
        UnknownFailure = -1,
        /// <summary>
        /// The user selected 'Deny Deposit'
        /// </summary>
        DenyDeposit = 1,
        /// <summary>
        /// Requested Deposit amount is above the maximum for the payment type
        /// </summary>
        RequestedDepositAmountAboveMaximum = 2
    }
}
