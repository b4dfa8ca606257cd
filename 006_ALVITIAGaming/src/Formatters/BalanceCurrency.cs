/*
 * Currencies a balance can be shown in: US or Canadian dollars.
 */
namespace ALVITIA.Gaming.Formatters
{
    public enum BalanceCurrency
    {
        Usd,
        Cad
    }
}
