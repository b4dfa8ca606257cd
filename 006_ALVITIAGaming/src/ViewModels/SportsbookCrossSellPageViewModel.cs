/*
 * Backs a cross-sell page whose button opens the sportsbook app when installed and otherwise shows
 * a store image picked by platform and product configuration. The constructor looks up the
 * cross-product configuration once and calls InitButton. The app-resumed message reruns
 * InitButton, so the choice can follow an install made while the app was away.
 */
using System;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class SportsbookCrossSellPageViewModel : BaseViewModel
    {
        IAppOpener _appOpener;
        ProductConfiguration _crossProductConfiguration;
        public string? OpenSBAppText { get; private set; }
        public string? DownloadSBViaStoreImage { get; private set; }
        public Command OpenSBCommand { get; private set; }

        public SportsbookCrossSellPageViewModel(IAppOpener appOpener)
        {
            _appOpener = appOpener;
            // TryGetValue's result is discarded; with no matching configuration the field stays
            // null, and Android falls back to "DownloadForAndroid".
            _ =ProductConfigurationModule.SiteExperienceToProductConfiguration.TryGetValue(ProductConfigurationModule.ActiveProductConfig.CrossProductSiteExperience, out _crossProductConfiguration); 
            InitButton();

            SafeMessagingCenter.Subscribe<Xamarin.Forms.Application>(this, MessagingCenterKeys.AppResumed.ToString(),AppResumed);

            OpenSBCommand = new Command(OpenSB);
        }

        void AppResumed(Xamarin.Forms.Application obj) => InitButton();

        void OpenSB() => _appOpener.OpenSportsbookApp();
       
        /// <summary>
        /// Installed app gives open text and no image. Otherwise the text is empty and the image is
        /// "AppStoreIcon" on iOS; other platforms get "GooglePlayStore" only when the configuration
        /// allows Play Store downloads.
        /// </summary>
        void InitButton() 
        {
            if (_appOpener.IsSportsbookAppDownloaded()) 
            {
                OpenSBAppText = Strings.MoreGamesOpenAppButtonText;
                DownloadSBViaStoreImage = null;
            }
            else 
            {
                OpenSBAppText = string.Empty;
                if (Device.RuntimePlatform == Device.iOS)
                {
                    DownloadSBViaStoreImage = "AppStoreIcon";
                }
                else 
                {
                    if (_crossProductConfiguration?.CanDownloadAppFromGooglePlayStore == true)
                    {
                        DownloadSBViaStoreImage = "GooglePlayStore";
                    }
                    else
                    {
                        DownloadSBViaStoreImage = "DownloadForAndroid";
                    }
                    
                }
            }
        }
    }
}
