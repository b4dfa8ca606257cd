/*
 * Read access to a GeoLocationModel and to the last location, id, site experience, expiry and
 * geolocate-in values as strings; the status and restricted values are writable.
 */
using ALVITIA.Ident.Location.Models;

namespace ALVITIA.Ident.Location.Interfaces
{
    public interface IGchModelBuilder
    {
        GeoLocationModel GeoLocation { get; }

        string LastLocation { get; }

        string LastId { get; }

        string LastSiteExperience { get; }

        string LastExpiresDate { get; }

        string LastTimeUntilGeoLocateInSeconds { get; }

        int LastStatus { get; set; }

        bool LastRestricted { get; set; }
    }
}
