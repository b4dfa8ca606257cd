/*
 * Checks a password in a fixed order and returns the first failing state. The rules are a length
 * of 8 to 20, at least one letter, at least one digit, and then only ASCII letters, digits and the
 * listed symbols.
 */
using System.Linq;
using System.Text.RegularExpressions;

namespace ALVITIA.Ident.Native.Authentication.Validation
{
    static class PasswordValidator
    {
        const int _passwordMinLength = 8;
        const int _passwordMaxLength = 20;

        internal static PasswordValidationState Validate(string password)
        {
            // Null is reported as a length error rather than throwing.
            if (password == null || password.Length < _passwordMinLength || password.Length > _passwordMaxLength)
            {
                return PasswordValidationState.LengthError;
            }

            // char.IsLetter also accepts non-ASCII letters. "pässwort1" gets past this check and
            // the digit check, then fails the pattern below as BadCharacters.
            if (!password.Any(arg => char.IsLetter(arg)))
            {
                return PasswordValidationState.NoLetters;
            }

            if (!password.Any(arg => char.IsDigit(arg)))
            {
                return PasswordValidationState.NoNumbers;
            }

            //searching the char groups for non-allowed characters
            if (!Regex.IsMatch(password, @"^(?=.*[a-zA-Z])(?=.*[0-9])[a-zA-Z0-9!#\$%&\(\)\*\+,\-\./:;<=>\?@\[\]\\\^_\{\}\|~]*$"))
            {
                return PasswordValidationState.BadCharacters;
            }

            return PasswordValidationState.Valid;
        }
    }
}
