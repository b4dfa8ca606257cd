/*
 * View model for the native header: it extends CustomToolbarViewModel with a
 * ResponsibleGamingLogoUri property and an override that builds both header logo URIs from the
 * active product configuration.
 */
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;


namespace ALVITIA.Gaming.Xit.ObnoLia
{
    public class NativeObnoLiaHeaderViewModel : CustomToolbarViewModel
    {
        private string _responsibleGamingLogoUri = "";

        public NativeObnoLiaHeaderViewModel(AccountBalanceViewModel accountBalanceViewModel, NotificationBellViewModel notificationBellViewModel, Page page) : base(accountBalanceViewModel, notificationBellViewModel, page)
        {
        }

        #region Properties

        /// <summary>
        /// The header view binds to this property by name and passes it to
        /// UpdateResponsibleGamingUri; it is empty when no URI applies.
        /// </summary>
        public string ResponsibleGamingLogoUri
        {
            get => _responsibleGamingLogoUri;
            set => SetProperty(ref _responsibleGamingLogoUri, value);
        }

        #endregion

        #region CustomToolbarInterface

        protected override void SetCenterLogoImage()
        {
            string centerLogoUri;
            string responsibleGamingLogoUri;

            // With no active product configuration, both URIs become empty strings rather than
            // null.
            if (ProductConfigurationModule.ActiveProductConfig == null)
            {
                centerLogoUri = "";
                responsibleGamingLogoUri = "";
            }
            else
            {
                // The casino logo needs both the casino-tab flag and
                // DisplayCasinoNativeToolbarLogo; in every other case the sportsbook icon is used.
                // S3AssetHost is joined to the file name with no separator added.
                if (_isOnCasinoTab && ProductConfigurationModule.ActiveProductConfig.DisplayCasinoNativeToolbarLogo)
                {
                    centerLogoUri = ProductConfigurationModule.ActiveProductConfig.S3AssetHost + "CasinoPartnerIcon.png";
                }
                else
                {
                    centerLogoUri = ProductConfigurationModule.ActiveProductConfig.S3AssetHost + "SportsbookPartnerIcon.png";
                }
                // Empty unless ShowRGWebViewOnHeaderClick is set.
                responsibleGamingLogoUri = ProductConfigurationModule.ActiveProductConfig.ShowRGWebViewOnHeaderClick ? ProductConfigurationModule.ActiveProductConfig.S3AssetHost + "ResponsibleGamingIcon.png" : "";
            }

            // Both properties are assigned on every call, even when only one value has changed.
            CenterLogoImage = centerLogoUri;
            ResponsibleGamingLogoUri = responsibleGamingLogoUri;
        }

        protected override void OnLogoButtonTapped()
        {

        }

        #endregion
    }
}
