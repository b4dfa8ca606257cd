/*
 * Holds the error code, error message and retry flag passed to handlers when a client stops
 * updating; the constructor sets all three and the getters only read them.
 */
namespace ALVITIA.Ident.DrareBex
{
    public class DrareBexClientStopUpdatingEventArgs : global::System.EventArgs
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
        /// No checks are made, so a null message or any error code value is kept as given.
        /// </summary>
        public DrareBexClientStopUpdatingEventArgs(int errorCode, string errorMessage, bool needRetry)
        {
            this._errorCode = errorCode;
            this._errorMessage = errorMessage;
            this._needRetry = needRetry;
        }
    }
}
