using System;

namespace ALVITIA.Foundation
{
    /// <summary>
    /// The outcome of a call that does not throw: either its result, or the exception and the
    /// message that tell why it failed.
    /// </summary>
    public interface IOperationResult<out T>
    {
        T Result { get; }
        Exception Exception { get; }
        string ErrorMessage { get; }
        bool IsSuccess { get; }
    }

    public class OperationResult<T> : IOperationResult<T>
    {
        public OperationResult(T result)
        {
            Result = result;
        }

        public OperationResult(Exception exception, string errorMessage)
        {
            Exception = exception;
            ErrorMessage = errorMessage;
        }

        public T Result { get; }
        public Exception Exception { get; }
        public string ErrorMessage { get; }

        /// <summary>
        /// A result built with an exception or an error message is a failure.
        /// </summary>
        public bool IsSuccess => Exception == null && ErrorMessage == null;
    }
}
