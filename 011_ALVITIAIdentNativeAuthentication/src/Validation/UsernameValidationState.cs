/*
 * Username check outcomes; LengthError is 0, so the default value is an error, not Valid.
 */
namespace ALVITIA.Ident.Native.Authentication.Validation
{
    public enum UsernameValidationState
    {
        LengthError,
        BadCharacters,
        FirstLastNotAlphanumeric,
        Valid
    }
}
