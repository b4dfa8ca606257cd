using System.Collections.Generic;

namespace ALVITIA.Ident.Native.Verification.Models
{
    /// <summary>
    /// Country model.
    /// </summary>
    public class Country
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the abbreviation.
        /// </summary>
        /// <value>The abbreviation.</value>
        public string Abbreviation { get; set; }

        /// <summary>
        /// Gets the countries.
        /// </summary>
        /// <value>The countries.</value>
        public static List<Country> Countries
        {
            // Each read builds a new list, so changes made by a caller never reach the next read.
            get
            {
                var countries = new List<Country>();

                countries.Add(new Country()
                {
                    Id = 1,
                    Description = "United States",
                    Abbreviation = "US"
                });

                countries.Add(new Country()
                {
                    Id = 2,
                    Description = "Canada",
                    Abbreviation = "CA"
                });

                // The abbreviation is "UK", not the ISO code "GB".
                countries.Add(new Country()
                {
                    Id = 3,
                    Description = "United Kingdom",
                    Abbreviation = "UK"
                });

                return countries;
            }
        }
    }
}
