/*
 * Builds one display row of a parlay boost ladder from a combination type and percentage, turning
 * the type string into a picks label and a numeric Index. Boost rows get upper-case picks text and
 * a BOOST suffix on the percentage, while other rows are marked standard. SetIneligibleRow can
 * later turn a standard row into an ineligible one.
 */
using ALVITIA.Betting.Api.Wager.Contracts;

namespace ALVITIA.Betting.ViewModels
{
    public class ParlayBoostLadderRowViewModel
    {
        public CombinationPercentage CombinationPercentage { get; }
        public string BoostPercentageText { get; }
        public string PicksText { get; set; }
        public bool IsBoostRow { get; set; }
        public bool IsIneligibleRow { get; set; }
        public bool IsStandardRow { get; set; }
        
        public bool IsNotFinalRow { get; set; }
        
        public int Index { get; set; } 

        public ParlayBoostLadderRowViewModel(CombinationPercentage combinationPercentage, bool isBoostRow, bool isIneligibleRow)
        {
            CombinationPercentage = combinationPercentage;
            IsBoostRow = isBoostRow;
            IsIneligibleRow = isIneligibleRow;
            // Starts true; only the public setter can clear it.
            IsNotFinalRow = true;
            // Also sets Index as a side effect, so Index is valid once this line has run.
            PicksText = SetNumberOfPicksTextAndIndex(CombinationPercentage.Type);

            if (IsBoostRow)
            {
                PicksText = PicksText.ToUpper();
                // For a percentage of 10 this gives "10% BOOST", and the picks text becomes, for
                // example, "2 PICKS".
                BoostPercentageText = $"{CombinationPercentage.Percentage}% BOOST";
            }
            else
            {
                IsStandardRow = true;
                BoostPercentageText = $"{CombinationPercentage.Percentage}%";
            }
        }

        /// <summary>
        /// Maps each known combination name to its pick count, stores the count in Index and
        /// returns "1 Pick" or "N Picks". "twentyPlusFold" maps to 20, and any other input,
        /// including null, yields Index 0 and an empty string.
        /// </summary>
        public string SetNumberOfPicksTextAndIndex(string inputText)
        {
            switch (inputText)
            {
                case "single":
                    Index = 1;
                    return "1 Pick";
                case "double":
                    Index = 2;
                    return "2 Picks";
                case "treble":
                    Index = 3;
                    return "3 Picks";
                case "fourFold":
                    Index = 4;
                    return "4 Picks";
                case "fiveFold":
                    Index = 5;
                    return "5 Picks";
                case "sixFold":
                    Index = 6;
                    return "6 Picks";
                case "sevenFold":
                    Index = 7;
                    return "7 Picks";
                case "eightFold":
                    Index = 8;
                    return "8 Picks";
                case "nineFold":
                    Index = 9;
                    return "9 Picks";
                case "tenFold":
                    Index = 10;
                    return "10 Picks";
                case "elevenFold":
                    Index = 11;
                    return "11 Picks";
                case "twelveFold":
                    Index = 12;
                    return "12 Picks";
                case "thirteenFold":
                    Index = 13;
                    return "13 Picks";
                case "fourteenFold":
                    Index = 14;
                    return "14 Picks";
                case "fifteenFold":
                    Index = 15;
                    return "15 Picks";
                case "sixteenFold":
                    Index = 16;
                    return "16 Picks";
                case "seventeenFold":
                    Index = 17;
                    return "17 Picks";
                case "eighteenFold":
                    Index = 18;
                    return "18 Picks";
                case "nineteenFold":
                    Index = 19;
                    return "19 Picks";
                case "twentyPlusFold":
                    Index = 20;
                    return "20 Picks";
                default:
                    Index = 0;
                    return "";
            }
        }
        public void SetIneligibleRow()
        {
            // Boost rows are left unchanged; for other rows the ineligible flag replaces the
            // standard flag.
            if (!IsBoostRow)
            {
                IsIneligibleRow = true;
                IsStandardRow = false;
            }
        }
    }
}
