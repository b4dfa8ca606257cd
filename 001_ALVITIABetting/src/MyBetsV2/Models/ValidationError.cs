/*
 * Pairs a validation error type with an optional message; the one-argument constructor leaves
 * Message null.
 */
namespace ALVITIA.Betting.MyBetsV2.Models
{
    public class ValidationError
    {
        public readonly ValidationErrorType Type;
        public readonly string Message;
        
        public ValidationError(ValidationErrorType type)
        {
            Type = type;
        }
        
        public ValidationError(ValidationErrorType type, string message) : this(type)
        {
            Message = message;
        }
    }
}
