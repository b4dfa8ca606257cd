/*
 * Ways a bonus amount is computed; @fixed escapes the C# keyword so the member is named fixed.
 */
namespace ALVITIA.Betting.Api.EnterpriseBonusApi
{
    public enum BonusCalculationType
    {
        percentOfDeposit,
        percentOfTurnover,
        percentOfNetLosses,
        @fixed,
        percentOfBetAmount,
        percentOfQualifiedBets,
        percentOfCurrentOdds,
        percentOfNetProfit,
        fixedOddsExtension
    }
}
