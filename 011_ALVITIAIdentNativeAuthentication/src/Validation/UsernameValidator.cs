/*
 * Checks a username in order and returns the first failure. The rules are a length of 4 to 20,
 * only ASCII letters, digits, hyphen, underscore and dot, and a letter or digit at both ends.
 */
using System.Text.RegularExpressions;

namespace ALVITIA.Ident.Native.Authentication.Validation
{
    static class UsernameValidator
    {
        const int _usernameMinLength = 4;
        const int _usernameMaxLength = 20;

        internal static UsernameValidationState Validate(string username)
        {
            if (username == null || username.Length < _usernameMinLength || username.Length > _usernameMaxLength)
            {
                return UsernameValidationState.LengthError;
            }

            //searching the char groups for non-allowed characters
            if (!Regex.IsMatch(username, "^[-_.a-zA-Z0-9]*$"))
            {
                return UsernameValidationState.BadCharacters;
            }

            // The length is at least 4 here, so both indexes exist. The pattern has already
            // limited characters to ASCII, so this only rejects a leading or trailing "-", "_" or
            // ".", as in "_abc1".
            var firstChar = username[0];
            var lastChar = username[username.Length - 1];
            if (!char.IsLetterOrDigit(firstChar) || !char.IsLetterOrDigit(lastChar))
            {
                return UsernameValidationState.FirstLastNotAlphanumeric;
            }

            return UsernameValidationState.Valid;
        }
    }
}
