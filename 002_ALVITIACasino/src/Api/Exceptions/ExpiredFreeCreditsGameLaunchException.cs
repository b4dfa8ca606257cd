namespace ALVITIA.Casino.Api.Exceptions
{
    /// <summary>
    /// Thrown if Free Credits request returned expired Free Credits error
    /// </summary>
    public class ExpiredFreeCreditsGameLaunchException : FreeCreditGameLaunchApiResponseException
    {
        /// <summary>
        /// Raised for error code EXPIRED_CREDIT_ERROR_CODE.
        /// </summary>
        public ExpiredFreeCreditsGameLaunchException(string exceptionMessage) : base(exceptionMessage)
        {
        }

        /// <summary>
        /// User-facing text; the title comes from the base class.
        /// </summary>
        public override string GetErrorMessage() => "Your Casino Credits have expired.";
    }
}
