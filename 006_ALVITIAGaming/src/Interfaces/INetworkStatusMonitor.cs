using System.Collections.Generic;

namespace ALVITIA.Gaming.Interfaces
{
    public interface INetworkStatusMonitor
    {
        /// <summary>
        /// Gets network details.
        /// </summary>
        Dictionary<string, object> GetNetworkDetails();
    }
}
