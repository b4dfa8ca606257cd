/*
 * Contract for loading experiment mappings, building a user's experiment-to-group assignments from
 * an encoded value, and sending touches.
 */
using ALVITIA.Inf.Native.Experiment.Api;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALVITIA.Inf.Native.Experiment
{
    public interface IExperimentModule
    {
         Task SetExperimentMappings(string siteExperience);
        Dictionary<string, string> UserExperimentToGroupMapping { get; }
        void BuildAssignments(string hggValueEncoded);
        void Touch(string experimentName, string SiteExperience);
    }
}
