/*
 * A generic rule that tests a value and carries a message string.
 */
using ALVITIA.Inf.Native.Api;

namespace ALVITIA.Inf.Native.Validation
{
    public interface IValidationRule<T>
    {
        bool IsValid(T value);
        string Message { get; }
    }
}
