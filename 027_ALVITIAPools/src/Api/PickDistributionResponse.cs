/*
 * Response of GetPickDistribution: the common status fields plus the pool's details and its pick
 * item details.
 */
using System.Runtime.Serialization;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Api
{
    [DataContract]
    public class PickDistributionResponse : CommonResponse
    {
	    #region Properties
	    [DataMember(Name = "poolDetails")]
	    public Models.Pool PoolDetails { get; set; }

	    [DataMember(Name = "pickItemDetails")]
	    public PickSetDisplay PickItemDetails { get; set; }
	    #endregion
    }
}
