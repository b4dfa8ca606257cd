/*
 * Mutable record of one geolocation check: id, status and source codes, location, hash, site
 * experience and restricted flag, plus optional expiry, buffer seconds and geolocate-in seconds.
 */
using System;

namespace ALVITIA.Ident.Location.Models
{
    public class GeoLocationModel
    {
        public string Id { get; set; }
        
        public int Status { get; set; }
        
        public int Source { get; set; }
        
        public string Location { get; set; }
        
        public string Hash { get; set; }
        
        public string SiteExperience { get; set; }
        
        public DateTimeOffset? Expires { get; set; }
        
        public bool Restricted { get; set; }

        public int? BufferTimeSeconds { get; set; }

        public int? GeolocateInSeconds { get; set; }
    }
}
