/*
 * Read-only result of a soft location check, holding the location and site experience strings.
 */
using ALVITIA.Ident.Location.Contracts;

namespace ALVITIA.Ident.Location.Models
{
    public class SoftGeolocationModel
    {
        public SoftGeolocationModel()
        {
            Location = "";
            SiteExperience = "";
        }

        /// <summary>
        /// Null fields become empty strings, so neither property is ever null; a null
        /// locationsResponse throws.
        /// </summary>
        public SoftGeolocationModel(LocationsResponse locationsResponse)
        {
            Location = locationsResponse.Location ?? "";
            SiteExperience = locationsResponse.SiteExperience ?? "";
        }

        public string Location { get; }

        public string SiteExperience { get; }
    }
}
