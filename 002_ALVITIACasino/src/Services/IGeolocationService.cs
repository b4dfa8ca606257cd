/*
 * Geolocation check contract: a start returning a bool task, a stop that takes a reason, a
 * progress flag, the current location string and an access-request event.
 */
namespace ALVITIA.Casino.Services
{
    using ALVITIA.Casino.EventArgs;
    using ALVITIA.Ident.Location.Enums;
    using System;
    using System.Threading.Tasks;

    public interface IGeolocationService
    {
        string Location { get; }

        event EventHandler<LocationServiceAccessRequestedEventArgs> LocationServiceAccessRequested;

        bool IsGeoLocationCheckInProgress { get; }

        Task<bool> StartAsync();

        void Stop(GeoLocationCancellationReason reason);
    }
}
