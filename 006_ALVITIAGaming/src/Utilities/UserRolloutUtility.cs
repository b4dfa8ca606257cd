/*
 * Puts a visitor in a bucket equal to (numeric visitor id + randomizing number) mod 100 and shows
 * the feature when that bucket is at most the percentage; a percentage of zero never shows it, and
 * an unparsable id counts as 0.
 */
namespace ALVITIA.Gaming.Utilities
{
    public static class UserRolloutUtility
    {
        public static bool ShouldShowToUser(string visitorIdString, int randomizingNumber, int rolloutPercentage)
        {
            if (rolloutPercentage == 0)
            {
                return false;
            }

            decimal deviceId = 0;
            decimal.TryParse(visitorIdString, out deviceId);

            decimal mod1 = (deviceId + randomizingNumber) % 100;

            return mod1 <= rolloutPercentage;
        }
    }
}
