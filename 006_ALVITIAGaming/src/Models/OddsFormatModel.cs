/*
 * Lists the three odds display formats (American, decimal and fractional) as fixed instances that
 * pair an OddsType with its label. The private constructor allows no others.
 */
using ALVITIA.Betting.Misc;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Models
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
