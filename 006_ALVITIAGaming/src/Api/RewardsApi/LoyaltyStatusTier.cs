/*
 * Tier names as strings, for comparing against the tier fields the loyalty API returns.
 */
namespace ALVITIA.Gaming.Api.RewardsApi
{
    public static class LoyaltyStatusTier
    {
        public static string Bronze { get; } = "Bronze";
        public static string Silver { get; } = "Silver";
        public static string Gold { get; } = "Gold";
        public static string Diamond { get; } = "Diamond";
        public static string Onyx { get; } = "Onyx";
        /// <summary>
        /// The empty string; RewardsApiClient returns it when the lookup fails.
        /// </summary>
        public static string NoTier { get; } = "";
    }
}
