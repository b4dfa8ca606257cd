/*
 * Distinguishes live from pre-match play; live is 0 and preMatch is 1.
 */
namespace ALVITIA.Betting.Api.EnterpriseBonusApi
{
    public enum LiveType
    {
        live,
        preMatch
    }
}
