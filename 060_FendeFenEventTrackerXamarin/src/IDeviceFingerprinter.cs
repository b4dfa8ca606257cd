using System;

namespace FendeFen.EventTracker.Xamarin
{
    /// <summary>
    /// Device identifiers for attribution. Values read before they are known may be empty;
    /// FingerprintUpdated is raised once they change.
    /// </summary>
    public interface IDeviceFingerprinter
    {
        event EventHandler FingerprintUpdated;

        string AdvertisingId { get; }

        string VendorId { get; }

        string MacAddress { get; }
    }
}
