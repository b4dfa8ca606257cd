using System.Net;

namespace ALVITIA.Casino.Api
{
    /// <summary>
    /// Wraps an API call result. Fields that do not apply to a case are left at default: 0 status
    /// code, null error code, default T.
    /// </summary>
    public class ApiResponse<T>
    {
        public ApiRequestStatus RequestStatus { get; }
        public HttpStatusCode ResponseStatusCode { get; }
        public T ResponseObject { get; }
        public string ErrorCode { get; }

        /// <summary>
        /// Used when hitting an endpoint that returns a success/failure status code, but does not
        /// return a valid response object.
        /// </summary>
        public ApiResponse(ApiRequestStatus requestStatus)
            : this(requestStatus, default, default, default)
        {
        }

        /// <summary>
        /// Used if the response body for the endpoint returned an error
        /// </summary>
        public ApiResponse(ApiRequestStatus requestStatus, HttpStatusCode statusCode, string errorCode)
            : this(requestStatus, statusCode, default, errorCode)
        {
        }

        /// <summary>
        /// Used for valid API response
        /// </summary>
        public ApiResponse(ApiRequestStatus requestStatus, HttpStatusCode statusCode, T responseObject)
            : this(requestStatus, statusCode, responseObject, default)
        {
        }

        private ApiResponse(ApiRequestStatus requestStatus, HttpStatusCode statusCode, T responseObject, string errorCode)
        {
            this.RequestStatus = requestStatus;
            this.ResponseStatusCode = statusCode;
            this.ResponseObject = responseObject;
            this.ErrorCode = errorCode;
        }
    }
}
