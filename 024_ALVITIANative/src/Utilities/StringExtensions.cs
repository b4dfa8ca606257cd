using System;
using System.Linq;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// Text helpers for labels built from server names.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Capitalises the first letter of each word and lowercases the rest, for example "NEW games"
        /// becomes "NewGames", or "New Games" when the spaces are kept.
        /// </summary>
        public static string ToPascalCase(this string value, bool keepSpaces = false)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return value;
            }

            var words = value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                             .Select(word => char.ToUpperInvariant(word[0]) + word.Substring(1).ToLowerInvariant());

            return string.Join(keepSpaces ? " " : "", words);
        }

        /// <summary>
        /// The value, or an empty string where it is null.
        /// </summary>
        public static string GetValueOrEmpty(this string value) => value ?? string.Empty;
    }
}
