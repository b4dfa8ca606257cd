/*
 * Minimal outcome view: an id and its decimal odds.
 */
namespace ALVITIA.Betting.Models
{
    public interface IOutcomeModel
    {
        string OutcomeId { get; }
        decimal DecimalOdds { get; }
    }
}
