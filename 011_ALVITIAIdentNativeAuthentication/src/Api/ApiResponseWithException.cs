using System;

namespace ALVITIA.Ident.Native.Authentication.Api
{
    /// <summary>
    /// A reply together with the exception that ended the call; one of the two is null.
    /// </summary>
    public class ApiResponseWithException<T>
    {
        public ApiResponseWithException(T response, Exception exception = null)
        {
            Response = response;
            Exception = exception;
        }

        public T Response { get; }

        public Exception Exception { get; }
    }
}
