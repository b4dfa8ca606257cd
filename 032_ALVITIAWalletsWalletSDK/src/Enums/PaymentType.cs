/*
 * Maps payment methods to fixed integer codes; the numbering has gaps, such as 5 to 12 and 12 to
 * 22.
 */
namespace ALVITIA.Wallets.WalletSDK.Enums
{
    public enum PaymentType
    {
        UnknownPaymentType = 0,
        Visa = 1,
        Mastercard = 2,
        Discover = 3,
        AmericanExpress = 4,
        Paypal = 5,
        UnknownCardType = 12,
        Skrill = 22,
        Mazooma = 26,
        PrepaidCard = 27,
        PayWithMyBank = 28
    }
}
