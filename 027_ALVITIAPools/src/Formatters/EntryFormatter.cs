/*
 * Builds short text labels for entry groups, pick results and entry counts. Counts use N0
 * formatting, and a missing total selects the unlimited label.
 */
using System;

namespace ALVITIA.Pools.Formatters
{
    public class EntryFormatter
    {        
        public static string FormatEntryGroupAsEntries(long numEntries)
        {
            // Only exactly 1 takes the singular, so 0 gives "0 Entries".
            var entryString = numEntries == 1 ? "Entry" : "Entries";
            return $"{numEntries} {entryString}";
        }

        public static string FormatEntryGroupAsResults(int numCorrect, int numPicks)
        {
            return $"{numCorrect}/{numPicks} Correct";
        }

        public static string FormatEntryData(double entryCount, Double? entryTotal)
        {
            // A null total selects the unlimited label, which takes only the count. Both numbers
            // use N0, so fractional doubles are rounded and large values get group separators.
            if(!entryTotal.HasValue)
            {
                return String.Format(PoolStrings.FormatEntryDataUnlimitedLabel, entryCount.ToString("N0"));
            }
            else
            {
                return String.Format(PoolStrings.FormatEntryDataLabel, entryCount.ToString("N0"), entryTotal.Value.ToString("N0"));
            }
        }
    }
}
