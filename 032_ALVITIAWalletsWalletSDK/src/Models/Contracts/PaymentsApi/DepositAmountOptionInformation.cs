/*
 * Groups the preset deposit amount options with placeholder bonus text for a custom amount.
 */
using System.Collections.Generic;

namespace ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi
{
    public class DepositAmountOptionInformation
    {
        public List<DepositAmountOptionV3> DepositOptions { get; set; }
        public string CustomAmountBonusTextPlaceholder { get; set; }
    }
}
