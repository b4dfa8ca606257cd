/*
 * Texts a host can set to replace the default header, subheader and button wording, with separate
 * inline variants and disabled-button texts; any property left unset stays null.
 */
namespace ALVITIA.Wallets.WalletSDK.Models
{
    public class QuickDepositCustomMessaging
    {
        public string CustomHeader { get; set; }
        public string CustomInlineHeader { get; set; }
        public string CustomSubHeader { get; set; }
        public string CustomInlineSubHeader { get; set; }
        public string CustomButtonText { get; set; }
        public string CustomInlineButtonText { get; set; }
        public string CustomDisabledButtonText { get; set; }
        public string CustomInlineDisabledButtonText { get; set; }
    }
}
