/*
 * Percent-decodes each outcome id.
 */
namespace ALVITIA.Gaming.Utilities
{
    public class SocialUtil
    {
        public static string[] GetCorrectedOutcomeIds(string[] outcomeIds) 
        {
            System.Collections.Generic.List<string> slip = new System.Collections.Generic.List<string>();
            
            foreach (var social in outcomeIds)
            {
                try
                {
                    slip.Add(System.Uri.UnescapeDataString(social));
                }
                catch { }
            }

            return slip.ToArray();
        }
    }
}
