namespace ALVITIA.Casino.Api.Exceptions
{
    /// <summary>
    /// Thrown if the Free Credit balance is less than the minimum required to play the game
    /// </summary>
    public class InsufficientFreeCreditBalanceException : FreeCreditGameLaunchApiResponseException
    {
        /// <summary>
        /// Raised for error code INSUFFICIENT_FREE_CREDITS_ERROR_CODE.
        /// </summary>
        public InsufficientFreeCreditBalanceException(string exceptionMessage) : base(exceptionMessage)
        {
        }
        
        /// <summary>
        /// User-facing text. It tells the user the remaining balance was converted.
        /// </summary>
        public override string GetErrorMessage() => "The minimum bet for this game exceeds your current Casino Credit balance. Your remaining balance has been converted to ALVITIA Dollars.";
    }
}
