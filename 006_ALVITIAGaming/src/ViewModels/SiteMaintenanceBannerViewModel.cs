using System;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Gaming.Utilities.SiteMaintenanceBanner;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Misc;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The site maintenance notice at the top of the home page. Closing it marks it seen under the
    /// key the banner module compares (mode and native message), so it stays away until the notice
    /// changes or the seen marker is cleared. The colours are the platform's defaults.
    /// </summary>
    public class SiteMaintenanceBannerViewModel : BaseViewModel
    {
        public SiteMaintenanceBannerViewModel(SiteMaintenanceBanner banner, IAppStorage appStorage, Action closed)
        {
            BodyText = banner.NativeMessage ?? banner.Message;
            CloseBannerCommand = new Command(() =>
            {
                appStorage.SetSetting(AppStorageSettingKey.SiteMaintenanceBannerSeen, $"{banner.Mode}:{banner.NativeMessage}").DKHandleExceptionDefault();
                closed();
            });
        }

        public string BodyText { get; }

        public ICommand CloseBannerCommand { get; }

        public Color BackgroundColor => Color.Default;

        public Color TextColor => Color.Default;

        public Color CloseButtonBackgroundColor => Color.Default;

        public Color CloseButtonIconColor => Color.Default;
    }
}
