/*
 * Reason a deposit is refused: an explanation text and a list of corrective action codes.
 */
using System.Collections.Generic;

namespace ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi
{
    public class DenyDepositReason
    {
        public string Explanation { get; set; }
        public List<string> CorrectiveActionCodes { get; set; }
    }
}
