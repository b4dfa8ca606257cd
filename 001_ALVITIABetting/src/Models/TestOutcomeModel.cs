/*
 * Minimal IOutcomeModel holding an outcome id and its decimal odds, both fixed at construction.
 */
namespace ALVITIA.Betting.Models
{
	public class TestOutcomeModel: IOutcomeModel
	{
		public TestOutcomeModel(string outcomeId, decimal decimalOdds)
		{
			OutcomeId = outcomeId;
			DecimalOdds = decimalOdds;
		}

		public string OutcomeId { get; }
		public decimal DecimalOdds { get; }
	}
}
