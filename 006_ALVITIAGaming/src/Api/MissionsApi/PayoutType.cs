/*
 * Payout kinds with explicit codes that are not contiguous: no member has the value 6, 7, or 12 to
 * 15.
 */
namespace ALVITIA.Gaming.Api.MissionsApi
{
    public enum PayoutType
    {
        Cash = 1,
        DkDollars = 2,
        DepositBonus = 3,
        FrequentPlayerPoints = 4,
        Prize = 5,
        KambiBonus = 8,
        CardPack = 9,
        CasinoBonus = 10,
        BonusOfferBonus = 11,
        SBTechBonus = 16
    }
}
