// Stands in for the device's remote config (Firebase Remote Config and the platform's utility that
// reads it, AndroidRemoteConfigUtility on Android): its values are the keys and values of
// gaming/remoteconfig.json. A fetch activates them and, as the platform's fetch listener does,
// gives each loaded feature flag the state its value names (0 off, 1 on, 2 experiment).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using Newtonsoft.Json;

namespace ALVITIA.Host
{
    public class HostRemoteConfigUtility : IRemoteConfigUtility
    {
        Dictionary<string, string> _values = new Dictionary<string, string>();

        public Task FetchAndActivate(bool forceRefresh)
        {
            _values = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "gaming", "remoteconfig.json")));
            foreach (var flag in FeatureSwitchManager.FeatureFlagLookupDict ?? new HashSet<FeatureFlag>())
            {
                if (int.TryParse(GetConfigValue(flag.Feature), out var state))
                    flag.State = state;
            }
            return Task.CompletedTask;
        }

        // A key the console does not hold reads as an empty value, as on a device.
        public string GetConfigValue(string key) => _values.TryGetValue(key, out var value) ? value : "";
    }
}
