/*
 * Supplies display values for a poor-connection popup: the dismiss command passed in, the message
 * text, and heights that depend on the platform and on whether the endpoint banner is shown.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class NetworkPopupPageViewModel : BaseViewModel
    {
        public Command DismissPopupPageCommand { get; set; }

        public string Text { get; }

        public bool IsEndpointBannerEnabled { get; }

        public int PageTranslationHeight { 
            get {
                if (Device.RuntimePlatform == "iOS")
                {
                    return 44;
                }
                return 56;
            } 
        }

        public double FrameHeightRequest { 
            get {
                // The frame is taller when the endpoint banner is shown.
                return IsEndpointBannerEnabled ? 60 : 48;
            } 
        }

        public NetworkPopupPageViewModel(Command dismissPopupPage, string endpointUrl, bool endpointBannerEnabled)
        {
            DismissPopupPageCommand = dismissPopupPage;
            IsEndpointBannerEnabled = endpointBannerEnabled;
            // Built once here, so the endpoint URL sits on its own second line and does not change
            // later.
            Text = $"Poor connection.Content may be slow to load.\n{ endpointUrl}";
        }
    }
}
