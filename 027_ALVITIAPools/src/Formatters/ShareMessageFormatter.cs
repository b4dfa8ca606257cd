/*
 * Builds share texts for a pool: an invite with name, abbreviated entry fee and link, and a
 * private variant that also shows the pool key as invitation code.
 */
namespace ALVITIA.Pools.Formatters
{
	public static class ShareMessageFormatter
	{
		public static string Format(string baseUrl, string poolName, string poolKey, double poolEntryFee)
		{
			// baseUrl is joined with no separator, so it needs a trailing slash.
			var urlString = $"{baseUrl}pools/pick-pool/{poolKey}";
			const string inviteText = "Come join this pool: ";
			var entryFeeText = AbbreviatedCurrencyFormatter.FormatEntryFee(poolEntryFee);

			return $"{inviteText}{poolName} - {entryFeeText} Entry {urlString}";
		}

		public static string FormatPrivatePools(string baseUrl, string poolName, string poolKey, double poolEntryFee)
		{
			var urlString = $"{baseUrl}pools/pick-pool/{poolKey}";
			var entryFeeText = AbbreviatedCurrencyFormatter.FormatEntryFee(poolEntryFee);

			return $"Join my pool - {poolName} - {entryFeeText} Entry - with the following Invitation Code: {poolKey} {urlString}" ;
		}
	}
}
