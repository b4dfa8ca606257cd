using System;

namespace ALVITIA.Casino.Api.Exceptions
{
    /// <summary>
    /// Thrown from game launch request if the game launches with Free Credits and an error response is returned
    /// </summary>
    public abstract class FreeCreditGameLaunchApiResponseException : Exception
    {
        /// <summary>
        /// Error codes the game launch maps to the concrete subclasses.
        /// </summary>
        public const string EXPIRED_CREDIT_ERROR_CODE = "WSU-402";
        public const string INSUFFICIENT_FREE_CREDITS_ERROR_CODE = "WSU-403";

        public abstract string GetErrorMessage();

        protected FreeCreditGameLaunchApiResponseException(string exceptionMessage) : base(exceptionMessage)
        {
           
        }
        
        /// <summary>
        /// The same title is shared by every free-credit failure, including expiry.
        /// </summary>
        public string GetErrorTitle() => "Insufficient Funds";
    }
}
