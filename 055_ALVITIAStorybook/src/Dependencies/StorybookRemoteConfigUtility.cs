/*
 * Supplies remote config values without fetching anything. FetchAndActivate completes at once, and
 * GetConfigValue answers from a fixed switch.
 */
using System.Threading.Tasks;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Storybook.Dependencies
{
    public class StorybookRemoteConfigUtility : IRemoteConfigUtility
    {
        public Task FetchAndActivate(bool forceRefresh)
        {
            return Task.CompletedTask;
        }

        public string GetConfigValue(string key)
        {
            // Only the merchandising min bet count key gets "50". Every other key, whether unknown
            // or null, falls to default and gets "1".
            switch (key)
            {
                // Merchandising Widget Configs
                case "SB_MerchandisingWidgetMinBetCount":
                    return "50";
                default:
                    return "1";
            }
        }
    }
}
