/*
 * Payments API answer listing payment options and stored instruments, with an error status, a flag
 * for bypassing quick deposit, and any reasons deposits are denied.
 */
using System.Collections.Generic;

namespace ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi
{
    public class QuickPaymentOptionsResponseV2
    {
        public List<PaymentOptionV2> PaymentOptions { get; set; }
        public List<QuickPaymentStoredPaymentInstrumentV2> StoredPaymentInstruments { get; set; }
        public ErrorStatus ErrorStatus { get; set; }
        public bool BypassQuickDeposit { get; set; }
        public List<DenyDepositReason> DenyDepositReasons { get; set; }
    }
}
