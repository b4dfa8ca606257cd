/*
 * Decodes the location state carried in the network engine's "gch_sb" cookie: Base64 text holding
 * UTF-8 JSON becomes a GeoLocationModel. Each read of GeoLocation also copies the decoded fields
 * into the Last* properties, so callers can read them later without decoding again.
 */
using System;
using System.Text;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Inf.Native.Networking;
using Newtonsoft.Json;

namespace ALVITIA.Ident.Location.Utilities
{
    internal class GchModelBuilder : IGchModelBuilder
    {
        private readonly INetworkEngine _networkEngine;

        public int LastStatus { get; set; }
        public bool LastRestricted { get; set; }
        public GeoLocationModel GeoLocation
        {
            get
            {
                var geoLocation = new GeoLocationModel();
                // The cookie is read again on every access and nothing is cached, so the result
                // always matches the cookie at that moment.
                var gchSb = _networkEngine.Api.Cookies["gch_sb"];
                if (!string.IsNullOrEmpty(gchSb))
                {
                    try
                    {
                        // Invalid Base64, invalid JSON, or a JSON null (which makes geoLocation
                        // null and the next line throw) all end in the catch.
                        byte[] data = Convert.FromBase64String(gchSb);
                        geoLocation = JsonConvert.DeserializeObject<GeoLocationModel>(Encoding.UTF8.GetString(data));
                        LastLocation = geoLocation.Location;
                        LastId = geoLocation.Id;
                        LastSiteExperience = geoLocation.SiteExperience;
                        // A null Expires or GeolocateInSeconds sets the matching Last* string to
                        // null, not to an empty string.
                        LastExpiresDate = geoLocation.Expires?.ToString();
                        LastStatus = geoLocation.Status;
                        LastRestricted = geoLocation.Restricted;
                        LastTimeUntilGeoLocateInSeconds = geoLocation.GeolocateInSeconds?.ToString();
                    }
                    catch
                    {
                        // Gives an empty model, and Last* values from an earlier successful read
                        // stay as they were.
                        return new GeoLocationModel();
                    }
                }
                return geoLocation;
            }
        }



        /// <summary>
        /// These start empty so they are non-null before any cookie has been decoded.
        /// </summary>
        public string LastLocation { get; set; } = "";
        public string LastId { get; set; } = "";
        public string LastSiteExperience { get; set; } = "";
        public string LastExpiresDate { get; set; } = "";
        public string LastTimeUntilGeoLocateInSeconds { get; set; } = "";

        public GchModelBuilder(INetworkEngine networkEngine)
        {
            _networkEngine = networkEngine;
        }
    }
}
