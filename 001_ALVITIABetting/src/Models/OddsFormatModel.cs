/*
 * Provides the three odds display formats, American, Decimal and Fractional, each pairing an
 * OddsType with its label. The constructor is private, so these static fields are the only
 * instances.
 */
using ALVITIA.Betting.Misc;

namespace ALVITIA.Betting.Models
{
    public class OddsFormatModel
    {
        public static OddsFormatModel American = new OddsFormatModel(OddsType.AmericanOdds, "American");
        
        public static OddsFormatModel Decimal = new OddsFormatModel(OddsType.DecimalOdds, "Decimal");

        public static OddsFormatModel Fractional = new OddsFormatModel(OddsType.FractionalOdds, "Fractional");
        public OddsType OddsType { get; private set; }
        public string Description { get; private set; }

        private OddsFormatModel(OddsType oddsType, string description)
        {
            OddsType = oddsType;
            Description = description;
        }
    }
}
