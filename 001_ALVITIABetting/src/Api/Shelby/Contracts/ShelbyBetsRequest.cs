/*
 * Shapes the request body for fetching Shelby bets: a pagination block with a count and an
 * optional date range, and a filter block with a status string. Both blocks are nested
 * DataContract classes written under their own keys.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
	public class ShelbyBetsRequest
	{
		[DataMember(Name = "pagination")]
		public ShelbyBetsPagination Pagination { get; set; }

		[DataMember(Name = "filter")]
		public ShelbyBetsFilter Filter { get; set; }

        [DataContract]
        public class ShelbyBetsPagination
        {
            [DataMember(Name = "count")]
            public int Count { get; set; }

            /// <summary>
            /// FromDate and ToDate are nullable, so a request can leave either end of the range
            /// unset.
            /// </summary>
            [DataMember(Name = "fromDate")]
            public DateTime? FromDate { get; set; }

            [DataMember(Name = "toDate")]
            public DateTime? ToDate { get; set; }
        }

        [DataContract]
        public class ShelbyBetsFilter
        {
            [DataMember(Name = "status")]
            public string Status { get; set; }
        }
    }
}
