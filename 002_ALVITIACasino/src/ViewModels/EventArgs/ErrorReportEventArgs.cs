/*
 * Settable title and message, the base that LobbyLoadErrorEventArgs extends.
 */
using System;

namespace ALVITIA.Casino.ViewModels.EventArgs
{
    public class ErrorReportEventArgs : System.EventArgs
    {
        public string Title { get; set; }
        public string ErrorMessage { get; set; }
    }
}
