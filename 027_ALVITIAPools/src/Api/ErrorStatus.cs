using System.Runtime.Serialization;

namespace ALVITIA.Pools.Api
{
    /// <summary>
    /// Error code and message attached to a failed response.
    /// </summary>
    [DataContract]
    public class ErrorStatus
    {
        #region Properties
        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        [DataMember(Name = "code")]
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        [DataMember(Name = "errorMessage")]
        public string ErrorMessage { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// The code may be empty for failures created locally.
        /// </summary>
        public ErrorStatus(string code, string message)
        {
            Code = code;
            ErrorMessage = message;
        }
        #endregion
    }
}
