/*
 * Response of GetPoolConfiguration, holding private-pool configuration options alongside the
 * common status fields.
 */
using System.Runtime.Serialization;
using ALVITIA.Pools.Models;

namespace ALVITIA.Pools.Api
{
    [DataContract]
    public class PoolConfigurationResponse : CommonResponse
    {
        #region Properties

        [DataMember(Name = "configurationOptions")]
        public PoolConfiguration ConfigurationOptions { get; set; }

        #endregion
    }
}
