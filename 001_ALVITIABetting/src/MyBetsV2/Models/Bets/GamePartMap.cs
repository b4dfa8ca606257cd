/*
 * Turns a match-phase name into a short display label through a fixed lookup table. Lookups ignore
 * case and surrounding whitespace. A name missing from the table, and null or blank input, comes
 * back unchanged, so callers can pass any phase string without a guard.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets
{
    public static class GamePartMap
    {
        /// <summary>
        /// Keys cover halves and overtime, quarters, sets, innings, periods and games, and several
        /// sports share labels such as "1ST". Most break phases map to the label of the part that
        /// follows: BreakAfterFirstQuarter gives "2ND" and BreakAfterTwentiethInning gives "21ST".
        /// Some breaks use their own labels instead, such as "HT" after the first half and "INT"
        /// after a period. Keys must stay unique, because a repeated key in this initializer throws
        /// when the type is first used. The dictionary uses the default case-sensitive comparer,
        /// which is why the lookup below scans the keys instead of indexing.
        /// </summary>
        private static readonly Dictionary<string, string> _gamePartDictionary = new Dictionary<string, string>()
        {
            {"FirstHalf", "1ST"},
            {"BreakAfterFirstHalf", "HT"},
            {"SecondHalf", "2ND"},
            {"RegularTimeEnd", "OT"},
            {"AwaitingOverTime", "OT"},
            {"FirstOvertime", "OT"},
            {"BreakAfterFirstOvertime", "OT2"},
            {"SecondOvertime", "OT2"},
            {"BreakAfterSecondOvertime", "OT3"},
            {"OverTimeEnd", "FT"},
            {"AwaitingPenalties", "PEN"},
            {"PenaltyShootout", "PEN"},
            {"PenaltyShootoutEnd", "FT"},
            {"Finished", "FT"},

            {"FirstQuarter", "1ST"},
            {"BreakAfterFirstQuarter", "2ND"},
            {"SecondQuarter", "2ND"},
            {"BreakAfterSecondQuarter", "HT"},
            {"ThirdQuarter", "3RD"},
            {"BreakAfterThirdQuarter", "4TH"},
            {"FourthQuarter", "4TH"},
            {"BreakAfterFourthQuarter", "OT"},
            {"ThirdOvertime", "OT3"},
            {"BreakAfterThirdOvertime", "OT4"},
            {"FourthOvertime", "OT4"},

            {"FirstSet", "1ST"},
            {"SecondSet", "2ND"},
            {"ThirdSet", "3RD"},
            {"FourthSet", "4TH"},
            {"FifthSet", "5TH"},

            {"FirstInning", "1ST"},
            {"SecondInning", "2ND"},
            {"ThirdInning", "3RD"},
            {"FourthInning", "4TH"},
            {"FifthInning", "5TH"},
            {"SixthInning", "6TH"},
            {"SeventhInning", "7TH"},
            {"EighthInning", "8TH"},
            {"NinthInning", "9TH"},
            {"TenthInning", "10TH"},
            {"EleventhInning", "11TH"},
            {"TwelfthInning", "12TH"},
            {"ThirteenthInning", "13TH"},
            {"FourteenthInning", "14TH"},
            {"FifteenthInning", "15TH"},
            {"SixteenthInning", "16TH"},
            {"SeventeenthInning", "17TH"},
            {"EighteenthInning", "18TH"},
            {"NineteenthInning", "19TH"},
            {"TwentiethInning", "20TH"},
            {"TwentyFirstInning", "21ST"},
            {"TwentySecondInning", "22ND"},
            {"TwentyThirdInning", "23RD"},
            {"TwentyFourthInning", "24TH"},
            {"TwentyFifthInning", "25TH"},
            {"TwentySixthInning", "26TH"},
            {"TwentySeventhInning", "27TH"},
            {"TwentyEighthInning", "28TH"},
            {"TwentyNinthInning", "29TH"},
            {"ThirtiethInning", "30TH"},
            {"BreakAfterFirstInning", "2ND"},
            {"BreakAfterSecondInning", "3RD"},
            {"BreakAfterThirdInning", "4TH"},
            {"BreakAfterFourthInning", "5TH"},
            {"BreakAfterFifthInning", "6TH"},
            {"BreakAfterSixthInning", "7TH"},
            {"BreakAfterSeventhInning", "8TH"},
            {"BreakAfterEighthInning", "9TH"},
            {"BreakAfterNinthInning", "10TH"},
            {"BreakAfterTenthInning", "11TH"},
            {"BreakAfterEleventhInning", "12TH"},
            {"BreakAfterTwelfthInning", "13TH"},
            {"BreakAfterThirteenthInning", "14TH"},
            {"BreakAfterFourteenthInning", "15TH"},
            {"BreakAfterFifteenthInning", "16TH"},
            {"BreakAfterSixteenthInning", "17TH"},
            {"BreakAfterSeventeenthInning", "18TH"},
            {"BreakAfterEighteenthInning", "19TH"},
            {"BreakAfterNineteenthInning", "20TH"},
            {"BreakAfterTwentiethInning", "21ST"},
            {"BreakAfterTwentyFirstInning", "22ND"},
            {"BreakAfterTwentySecondInning", "23RD"},
            {"BreakAfterTwentyThirdInning", "24TH"},
            {"BreakAfterTwentyFourthInning", "25TH"},
            {"BreakAfterTwentyFifthInning", "26TH"},
            {"BreakAfterTwentySixthInning", "27TH"},
            {"BreakAfterTwentySeventhInning", "28TH"},
            {"BreakAfterTwentyEighthInning", "29TH"},
            {"BreakAfterTwentyNinthInning", "30TH"},

            {"FirstPeriod", "1ST"},
            {"BreakAfterFirstPeriod", "INT"},
            {"SecondPeriod", "2ND"},
            {"BreakAfterSecondPeriod", "INT"},
            {"ThirdPeriod", "3RD"},

            {"FirstGame", "1ST"},
            {"BreakAfterFirstGame", "2ND"},
            {"SecondGame", "2ND"},
            {"BreakAfterSecondGame", "3RD" },
            {"ThirdGame", "3RD"},
            {"BreakAfterThirdGame", "4TH"},
            {"FourthGame", "4TH"},
            {"BreakAfterFourthGame", "5TH"},
            {"FifthGame", "5TH"},
            {"BreakAfterFifthGame", "6TH"},
            {"SixthGame", "6TH"},
            {"BreakAfterSixthGame", "7TH"},
            {"SeventhGame", "7TH"},
        };

        /// <summary>
        /// Returns the short label for gamePart, or gamePart itself when nothing matches.
        /// </summary>
        public static string GetGamePartShortName(string gamePart)
        {
            // Null, empty and whitespace-only input is handed straight back, so this input never
            // causes a throw and never gets a label.
            if (string.IsNullOrWhiteSpace(gamePart))
            {
                return gamePart;
            }

            // Each key is compared with the trimmed input using ordinal case-insensitive
            // comparison, once to test for a match and again to fetch it, so one lookup can take
            // two linear passes over the table. For example, " firsthalf " trims to "firsthalf",
            // matches FirstHalf and yields "1ST". "Extra " matches nothing and is returned with
            // its trailing space intact.
            return _gamePartDictionary.Keys.Any(gp => gp.Equals(gamePart.Trim(), StringComparison.OrdinalIgnoreCase))
                ? _gamePartDictionary.First(gp => gp.Key.Equals(gamePart.Trim(), StringComparison.OrdinalIgnoreCase)).Value
                : gamePart;
        }
    }
}
