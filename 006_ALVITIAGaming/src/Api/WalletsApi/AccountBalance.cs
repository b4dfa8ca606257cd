/*
 * Pairs a wallet account type with its withdrawable balance.
 */
namespace ALVITIA.Gaming.Api.WalletsApi
{
    public class AccountBalance
    {
        public string WalletAccountType { get; set; }
        public decimal WithdrawableBalance { get; set; }
    }
}
