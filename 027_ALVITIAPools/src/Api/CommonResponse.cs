using System.Runtime.Serialization;

namespace ALVITIA.Pools.Api
{
    /// <summary>
    /// Base for API responses. Success stays null when the server omits it, and the clients treat
    /// null as success.
    /// </summary>
    [DataContract]
    public class CommonResponse
    {
        #region Properties
        /// <summary>
        /// Gets or sets a value indicating whether the operation was successful.
        /// </summary>
        [DataMember(Name = "success")]
        public bool? Success { get; set; }

        /// <summary>
        /// Gets or sets the error status.
        /// </summary>
        [DataMember(Name = "errorStatus")]
        public ErrorStatus ErrorStatus { get; set; }

        /// <summary>
        /// Sets the values used to indicate a failed operation.
        /// </summary>
        /// <param name="failure">If set to <c>true</c> failure.</param>
        /// <param name="failureMessage">Failure message.</param>
        public void SetErrorStatus(bool failure, string failureMessage)
        {
            // A false failure flag leaves the object unchanged. It does not reset Success.
            if (failure)
            {
                Success = false;
                // Local failures use an empty error code and keep only the message.
                ErrorStatus = new ErrorStatus("", failureMessage);
            }
        }
        #endregion
    }
}
