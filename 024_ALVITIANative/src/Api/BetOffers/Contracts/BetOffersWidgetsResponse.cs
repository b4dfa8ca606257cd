/*
 * Pairs the results that came back under "widgetData" with a list of strings under
 * "failedWidgets", so partial success fits in one response.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.BetOffers.Contracts
{
    [DataContract]
    public class BetOffersWidgetsResponse
    {
        [DataMember(Name = "widgetData")]
        public List<BetOffersWidgetResponse> WidgetData { get; set; }

        [DataMember(Name = "failedWidgets")]
        public List<string> FailedWidgets { get; set; }
    }
}
