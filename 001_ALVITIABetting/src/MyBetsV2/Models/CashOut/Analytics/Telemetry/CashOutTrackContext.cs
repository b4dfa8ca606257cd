/*
 * Mutable state shared by every event of one cash-out flow. Callers set the public fields as the
 * flow progresses, and each read of Properties copies their current values into a new dictionary.
 */
using ALVITIA.Betting.Analytics;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut.Analytics.Telemetry
{
    public class CashOutTrackContext : IAnalyticContext
    {
        /// <summary>
        /// There is no parent context, so this context stands at the root.
        /// </summary>
        public IAnalyticContext Parent => null;
        
        private readonly string _sportId;
        
        public bool IsNewOffer;
        public bool IsLiveDelay;
        public bool IsError;
        public bool IsLive;
        
        public string ResponseBetId;
        public string PurchaseId;
        public string Status;
        public string StatusCode;
        public string Description;
        
        public CashOutTrackContext(int sportId)
        {
            // A sportId of -1 is reported as an empty string. Any other value is reported as its
            // decimal text, so 7 becomes "7".
            _sportId = sportId == -1 
                ? "" 
                : sportId.ToString();
        }

        /// <summary>
        /// Null strings are sent as empty strings, and MyBetsVersion is always "2".
        /// </summary>
        public Dictionary<string, object> Properties 
            => new Dictionary<string, object>
            {
                {"IsNewOffer", IsNewOffer},
                {"IsLiveDelay", IsLiveDelay},
                {"IsError", IsError},
                {"MyBetsVersion", "2"},
                {"ResponseBetId", ResponseBetId ?? ""},
                {"PurchaseId", PurchaseId ?? ""},
                {"Status", Status ?? ""},
                {"IsLive", IsLive},
                {"SportId", _sportId},
                {"StatusCode", StatusCode ?? ""},
                {"Description", Description ?? ""}
            };
    }
}
