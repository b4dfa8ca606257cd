/*
 * Condition operators in and notIn; @in escapes the C# keyword.
 */
namespace ALVITIA.Betting.Api.EnterpriseBonusApi
{
    public enum BonusConditionType
    {
        @in,
        notIn
    }
}
