/*
 * Builds a serializable settings object for the social web app, holding the caller's platform, a
 * fixed hosting platform, and the current user's experiment-to-group mappings narrowed to the
 * social experiments.
 */
using System.Runtime.Serialization;
using ALVITIA.Native.Utilities.Features;
using System.Linq;
using System.Collections.Generic;

namespace ALVITIA.Betting.Utilities
{
    [DataContract]
    public class SocialWebappConfig
    {
        [DataMember(Name = "platform")]
        public string Platform { get; set; }
        
        [DataMember(Name = "hostingPlatform")]
        public string HostingPlatform { get; set; }
        
        [DataMember(Name = "allExperiments")]
        public Dictionary<string, string> AllExperiments { get; set; }

        public SocialWebappConfig(string platform)
        {
            this.Platform = platform;
            Dictionary<string, string> allExperiments = ExperimentEvaluator.ObtainUserExperimentToGroupMappings();
            // Keeps only experiments whose key begins with "social", using a case-sensitive prefix
            // match; the keys are already unique in the source dictionary, so ToDictionary cannot
            // meet a duplicate.
            this.AllExperiments = allExperiments.Where(exp => exp.Key.StartsWith("social"))
                .ToDictionary(exp => exp.Key, exp => exp.Value);
            this.HostingPlatform = "sportsbook";
        }
    }
}
