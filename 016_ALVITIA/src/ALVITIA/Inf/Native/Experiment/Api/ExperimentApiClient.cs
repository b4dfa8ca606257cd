/*
 * Wraps two experiment service calls over the engine's Api channel: fetching a site's experiment
 * and group name maps, and posting a touch for one experiment. Each call builds a relative URL
 * from the site experience and passes its endpoint code from the private enum. Any exception
 * becomes a null result, so callers treat null as failure.
 */
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Cache;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace ALVITIA.Inf.Native.Experiment.Api
{
    public enum ExperimentApiClients
    {
        ExperimentApiClient
    }

    public class ExperimentApiClient : BaseApiClient, IExperimentApiClient
    {
        private INetworkEngine _engine;

        private enum ExperimentEndpoints
        {
            GetMapping,
            Touch
        }

        public ExperimentApiClient(INavigationContext navigationContext, INetworkEngine engine) : base(navigationContext, null)
        {
            _engine = engine;
            // Sets the base client's project and client codes from the experiment enums; each
            // request adds its own endpoint code.
            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Experiment;
            NetworkErrorApiClientCode = (int)ExperimentApiClients.ExperimentApiClient;
        }

        public async Task<ExperimentMappingResponse> GetMapping(string SiteExperience)
        {
            try
            {
                // E.g. site experience "abc" gives
                // "sites/abc/experiments/v1/mappings?format=json", relative to the engine's Api
                // base.
                string relativeUrl = "sites/" + SiteExperience + "/experiments/v1/mappings?format=json";
                return await Get<ExperimentMappingResponse>(_engine.Api,
                    relativeUrl,
                    (int)ExperimentEndpoints.GetMapping,
                    new HttpRequestOptions { ThrowOnError = false },
                    null,
                    false,
                    false,
                    false,
                    true,
                    null,
                    null
                    );
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<Touch> Touch(string experimentName, string SiteExperience)
        {
            try
            {
                string relativeUrl = "sites/" + SiteExperience + "/experiments/v1/experiments/" + experimentName + "/touches?format=json";
                return await Post<Touch, Touch>(_engine.Api,
                    relativeUrl,
                    new Touch(),
                    (int)ExperimentEndpoints.Touch,
                    new HttpRequestOptions { ThrowOnError = false },
                    null,
                    false,
                    true,
                    false,
                    null
                    );
            }
            catch(Exception)
            {
                return null;
            }
        }
    }

    [DataContract]
    public class ExperimentMappingResponse
    {
        /// <summary>
        /// Both maps are keyed by numeric IDs; ExperimentModule turns decoded cookie IDs into names
        /// through them.
        /// </summary>
        [DataMember(Name = "experimentMap")]
        public Dictionary<int, string> ExperimentMap
        {
            get;
            set;
        }

        [DataMember(Name = "experimentGroupMap")]
        public Dictionary<int, string> ExperimentGroupMap
        {
            get;
            set;
        }
    }

 
    [DataContract]
    public class Touch
    {

    }
}
