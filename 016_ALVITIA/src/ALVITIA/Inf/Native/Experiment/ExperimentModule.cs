/*
 * Holds a site's experiment mappings and turns an encoded assignment string into a map from
 * experiment name to group name. SetExperimentMappings must finish first, or BuildAssignments
 * returns without change. BuildAssignments base64-decodes the second dot-separated segment into
 * JSON, keeps numeric experiment and group IDs, and translates both through the fetched maps. The
 * last decoded segment is remembered so a repeat is skipped. Touch goes through the same API
 * client, gated by a static flag.
 */
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.Experiment.Api;
using ALVITIA.Inf.Native.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;


namespace ALVITIA.Inf.Native.Experiment
{
    public class ExperimentModule : IExperimentModule
    {
        private INavigationContext _navigationContext;
        private INetworkEngine _networkEngine;
        private IExperimentApiClient _experimentApiClient;
        /// <summary>
        /// Static, so clearing it stops touches from every ExperimentModule instance.
        /// </summary>
        public static bool ShouldTouch = true;
        public ExperimentMappingResponse _experimentMappingResponse;
        #region Public Properties
        public Dictionary<string, string> UserExperimentToGroupMapping
        {
            get
            {
                // Returns the live field; BuildAssignments replaces it with a new dictionary, so a
                // reference read earlier keeps the old entries.
                return _userExperimentToGroupMapping;
            }
        }
        #endregion
        #region Private Properties
        private Dictionary<string, string> _userExperimentToGroupMapping = new Dictionary<string, string>();
        private string _savedCookieString = "";
        #endregion
        #region Constructor
        public ExperimentModule(INavigationContext navigationContext, INetworkEngine networkEngine)
        {
            _navigationContext = navigationContext;
            _networkEngine = networkEngine;
            _experimentApiClient = new ExperimentApiClient(_navigationContext, _networkEngine);
        }
        #endregion

        #region Public Methods
        public async Task SetExperimentMappings(string SiteExperience)
        {
            _experimentMappingResponse = await _experimentApiClient.GetMapping(SiteExperience);
        }

        public void Touch(string experimentName, string SiteExperience)
        {
            if (ShouldTouch == true)
            {
                // The task is not awaited; the post continues after Touch returns.
                _experimentApiClient.Touch(experimentName, SiteExperience);
            }
        }

        public void BuildAssignments(string hggValueEncoded)
        {
            if (_experimentMappingResponse == null || String.IsNullOrEmpty(hggValueEncoded))
                return;
            var hggValue = hggValueEncoded.Split('.');
            // E.g. "x.abc.y" uses "abc"; a value with no dot, or the same segment as last time,
            // leaves the current mapping untouched.
            if (hggValue.Length > 1 && hggValue[1] != null && hggValue[1] != _savedCookieString)
            {
                var userExperimentGroupMapping = BuildExperimentIdToUserGroupMappings(hggValue[1]);
                _userExperimentToGroupMapping = new Dictionary<string, string>();
                foreach (var expGroup in userExperimentGroupMapping)
                {
                    string expstrValue;
                    string expgroupstrValue;
                    // An ID pair is kept only if both IDs exist in the fetched maps with non-empty
                    // names.
                    if (_experimentMappingResponse.ExperimentMap.TryGetValue(expGroup.Key, out expstrValue) && _experimentMappingResponse.ExperimentGroupMap.TryGetValue(expGroup.Value, out expgroupstrValue) && !String.IsNullOrEmpty(expstrValue) && !String.IsNullOrEmpty(expgroupstrValue))
                    {
                        _userExperimentToGroupMapping.Add(expstrValue, expgroupstrValue);
                    }
                }
            }
        }
        #endregion

        #region Private Methods
        private Dictionary<int, int> BuildExperimentIdToUserGroupMappings(string assignmentsString)
        {
            _savedCookieString = assignmentsString;

            string base64Decoded = assignmentsString;
            // Base64 needs a length divisible by four; a 10-character segment gets "==" appended
            // to reach 12.
            int mod4 = base64Decoded.Length % 4;
            if (mod4 > 0)
            {
                base64Decoded += new string('=', 4 - mod4);
            }
            var data = Convert.FromBase64String(base64Decoded);
            var jsonObject = JsonConvert.DeserializeObject<Dictionary<string, string>>(Encoding.ASCII.GetString(data));
            var ExpToUserGroup = new Dictionary<int, int>();
            foreach (KeyValuePair<string, string> experimentKeyValuePair in jsonObject)
            {
                string keyString = experimentKeyValuePair.Key;
                int experimentId;
                int userGroup;
                // Only keys containing "dke" count; e.g. key "dke-12" with value "3" maps
                // experiment 12 to group 3, and unparsable IDs are skipped.
                if (keyString.Contains("dke") && int.TryParse(keyString.Split('-')[1], out experimentId)
                    && int.TryParse(experimentKeyValuePair.Value.ToString(), out userGroup))
                {
                    ExpToUserGroup.Add(experimentId, userGroup);
                }
            }
            return ExpToUserGroup;
        }
        #endregion
    }
}
