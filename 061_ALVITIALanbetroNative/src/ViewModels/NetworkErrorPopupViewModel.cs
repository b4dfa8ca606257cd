using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Lanbetro.Native.ViewModels
{
    /// <summary>
    /// Binding context of NetworkErrorPopupPage: the error code it shows and what its button (and a
    /// tap on the background) does.
    /// </summary>
    public class NetworkErrorPopupViewModel
    {
        public NetworkErrorPopupViewModel(string networkErrorCode, Action acknowledge)
        {
            NetworkErrorCode = networkErrorCode;
            AcknowledgeNetworkErrorAlert = new Command(() => acknowledge?.Invoke());
        }

        public string NetworkErrorCode { get; }

        public ICommand AcknowledgeNetworkErrorAlert { get; }
    }
}
