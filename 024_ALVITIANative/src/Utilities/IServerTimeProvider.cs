using System;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// Hands out the time the server last reported, so timing does not rest on the device clock.
    /// </summary>
    public interface IServerTimeProvider
    {
        /// <summary>
        /// Null until a server time has been received.
        /// </summary>
        DateTime? UTCServerTime { get; }
    }
}
