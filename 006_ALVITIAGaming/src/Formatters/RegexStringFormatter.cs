/*
 * Static regex helpers that strip digits or non-alphanumerics from a string, and return null or
 * empty input unchanged.
 */
using System.Text.RegularExpressions;

namespace ALVITIA.Gaming.Formatters
{
    public class RegexStringFormatter
    {
        /// <summary>
        /// Matches each run of digits plus one dot right after it: "v1.2.3a" becomes "va".
        /// </summary>
        const string RemoveDigitsAndDecimalPattern = "\\d+\\.?";
        /// <summary>
        /// Matches anything outside ASCII letters and digits, spaces included.
        /// </summary>
        const string RemoveSpecialCharactersPattern = "[^0-9a-zA-Z]+";
        
        public static string RemoveNumbersAndDecimals(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return input;
            }

            return Regex.Replace(input, RemoveDigitsAndDecimalPattern, string.Empty);
        }

        public static string RemoveSpecialCharacters(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return input;
            }

            return Regex.Replace(input, RemoveSpecialCharactersPattern,string.Empty);
        }
    }
}
