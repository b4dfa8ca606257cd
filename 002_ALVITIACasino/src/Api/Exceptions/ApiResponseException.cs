/*
 * Exception carrying the error code an API returned, kept in its own property apart from the
 * formatted message so callers can inspect it.
 */
using System;

namespace ALVITIA.Casino.Api.Exceptions
{
    public class ApiResponseException : Exception
    {
        public string ErrorCode { get; }
        
        public ApiResponseException(string errorCode) : base($"The API returned an error with the error code {errorCode}")
        {
            ErrorCode = errorCode;
        }
    }
}
