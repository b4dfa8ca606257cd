/*
 * Outcome of a birthday check: wrong format, too young, or valid.
 */
namespace ALVITIA.Inf.Native.Validation
{
    public enum BirthdayValidationState
    {
        WrongFormat,
        TooYoung,
        Valid
    }
}
