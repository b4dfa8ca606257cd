/*
 * Holds the data for a failed geolocation attempt: an error code, a message and whether to retry,
 * all set by the constructor and readable only through getters.
 */
namespace ALVITIA.Ident.DrareBex
{
    public class GeolocationFailedEventArgs : global::System.EventArgs
    {
        private int _errorCode;
        private string _errorMessage;
        private bool _needRetry;
        public int ErrorCode
        {
            get
            {
                return this._errorCode;
            }
        }
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
        }
        public bool NeedsRetry
        {
            get
            {
                return this._needRetry;
            }
        }
        /// <summary>
        /// Stores the arguments without validation, so a null message stays null.
        /// </summary>
        public GeolocationFailedEventArgs(int errorCode, string errorMessage, bool needRetry)
        {
            this._errorCode = errorCode;
            this._errorMessage = errorMessage;
            this._needRetry = needRetry;
        }
    }
}
