/*
 * Loads the MinApp configuration model from a path read from brand configuration. A "c" query
 * value is appended, built from local time rounded down to a twelve-hour boundary, so the URL
 * stays the same within each window and changes when the next one begins. One brand name checked
 * in the code selects the BrandBase endpoint, and every other brand uses SportsbookBase. Any
 * failure returns null.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.MinApp;
using ALVITIA.Native.Utilities;
using Newtonsoft.Json;

namespace ALVITIA.Native.Api.MinApp
{
    public class MinAppApiClient : BaseApiClient, IMinAppApiClient
    {
        private const long TWELVE_HOURS_IN_TICKS = TimeSpan.TicksPerHour * 12;

        private readonly IGamingNetworkEngine _gamingNetworkEngine;

        /// <summary>
        /// The property is evaluated on each access, so every request reads the current configured
        /// path and time window.
        /// </summary>
        private string _minAppEndpoint => BrandConfigUtility.GetMinAppValue("Path") + "?c=" + GetCacheQueryParam();

        public MinAppApiClient(IGamingNetworkEngine gamingNetworkEngine, INavigationContext navigationContext) : base(navigationContext)
        {
            _gamingNetworkEngine = gamingNetworkEngine;
            NetworkErrorProjectCode = ErrorReportingProjectCode.ND;
            NetworkErrorApiClientCode = (int)MyErrorId.MinApp;
        }

        public async Task<MinAppConfigModel> GetMinAppConfigAsync()
        {
            try
            {
                var networkModel = BrandConfigUtility.GetBrandName() == "GALVEREL" ? _gamingNetworkEngine.BrandBase : _gamingNetworkEngine.SportsbookBase;
                return await Get<MinAppConfigModel>(networkModel, _minAppEndpoint);
            }
            catch (Exception)
            {
                return null;
            }
        }

	    private string GetCacheQueryParam(long interval = TWELVE_HOURS_IN_TICKS)
	    {
		    var localDateTime = DateTime.Now;
		    // With the default interval, 15:30 local time lies 3.5 hours past 12:00, so the offset
		    // removes those ticks and the result is 12:00 of that day; at 09:10 it is 00:00.
		    var offset = localDateTime.Ticks % interval;
		    var truncatedLocalDateTime = localDateTime.AddTicks(-offset);
		    // The round-trip "o" format includes the local UTC offset, and URL encoding escapes
		    // characters such as colons and plus signs.
		    return System.Web.HttpUtility.UrlEncode(truncatedLocalDateTime.ToString("o", CultureInfo.CurrentCulture));
	    }
    }
}
