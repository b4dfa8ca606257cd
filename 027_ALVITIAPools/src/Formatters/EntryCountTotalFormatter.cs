/*
 * Builds the entry-count label from resource strings, with or without the total cost of the
 * entries.
 */
namespace ALVITIA.Pools.Formatters
{
    public class EntryCountTotalFormatter
    {
        public static string GetEntryCountDisplayLabel(int numberOfEntries, double entryTotalCost)
        {
            // The total goes through FormatEntryFee, so a total of 0 shows as Free instead of a
            // currency amount.
            return string.Format(PoolStrings.EntryCountDisplayWithTotalLabel, numberOfEntries, AbbreviatedCurrencyFormatter.FormatEntryFee(entryTotalCost));
        }

        public static string GetEntryCountDisplayLabel(int numberOfEntries)
        {
            return string.Format(PoolStrings.EntryCountDisplayLabel, numberOfEntries);
        }
    }
}
