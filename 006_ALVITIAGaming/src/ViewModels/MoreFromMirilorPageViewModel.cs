/*
 * Drives two buttons that promote other apps. For each app, through IAppOpener, it shows an
 * open-app text when the app is installed, or a store icon name when it is not. The button state
 * is set at construction and again on the Android resume message, so an app installed while this
 * app was in the background is shown correctly. Each button has a command that asks IAppOpener to
 * open its app.
 */
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using System;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class MoreFromMirilorPageViewModel : BaseViewModel
    {
        private string _openAppTextDFS;
        private string _downloadViaStoreImageDKlive;
        private string _downloadViaStoreImageDFS;
        private string _openAppTextDKLive;
        private Command _openDFSCommand;
        private Command _openDKLiveCommand;

        public string OpenAppTextDFS
        {
            get => _openAppTextDFS;
            set
            {
                // Equal values raise no change; the two image setters below always notify.
                if (value == _openAppTextDFS)
                {
                    return;
                }
                _openAppTextDFS = value;
                OnPropertyChanged(nameof(OpenAppTextDFS));
            }
        }
        public string DownloadViaStoreImageDKLive
        {
            get => _downloadViaStoreImageDKlive;
            set
            {
                _downloadViaStoreImageDKlive = value;
                OnPropertyChanged(nameof(DownloadViaStoreImageDKLive));
            }
        }
        public string DownloadViaStoreImageDFS
        {
            get => _downloadViaStoreImageDFS;
            set
            {
                _downloadViaStoreImageDFS = value;
                OnPropertyChanged(nameof(DownloadViaStoreImageDFS));
            }
        }

        public string OpenAppTextDKLive
        {
            get => _openAppTextDKLive;
            set
            {
                if (value == _openAppTextDKLive)
                {
                    return;
                }
                _openAppTextDKLive = value;
                OnPropertyChanged(nameof(OpenAppTextDKLive));
            }
        }

        public Command OpenDFSCommand
        {
            get
            {
                return _openDFSCommand;
            }
            set
            {
                _openDFSCommand = value;
                OnPropertyChanged(nameof(OpenDFSCommand));
            }
        }

        public Command OpenDKLiveCommand
        {
            get
            {
                return _openDKLiveCommand;
            }
            set
            {
                _openDKLiveCommand = value;
                OnPropertyChanged(nameof(OpenDKLiveCommand));
            }
        }

        private IAppOpener _appOpener;

        public MoreFromMirilorPageViewModel(IAppOpener appOpener)
        {
            // Must be assigned before SetButtons, which queries it.
            _appOpener = appOpener;
            SetButtons();
            // On each resume the buttons are recomputed, because the install state may have
            // changed while the app was away.
            SafeMessagingCenter.Subscribe<Xamarin.Forms.Application>(
                this, 
                MessagingCenterKeys.AndroidAppResumedKey.ToString(),
                AppResumed);

            // The commands are created after SetButtons and are announced through their setters.
            OpenDKLiveCommand = new Command(OpenDKLive);
            OpenDFSCommand = new Command(OpenDFS);
        }

        private void AppResumed(Xamarin.Forms.Application obj)
        {
            SetButtons();
        }

        private void OpenDKLive()
        {
            _appOpener.OpenLiveApp();
        }

        private void OpenDFS()
        {
            _appOpener.OpenDFSApp();
        }

        private void SetButtons()
        {
            // For each app, exactly one of the text and the image is filled: installed gives the
            // open text and a null image, missing gives empty text and a store icon.
            if (_appOpener.IsDFSAppDownloaded())
            {              
                OpenAppTextDFS = Strings.MoreGamesOpenAppButtonText;
                DownloadViaStoreImageDFS = null;
            }
            else
            {
                OpenAppTextDFS = "";
                // The store icon name is "AppStoreIcon" on iOS and "GooglePlayStore" on any other
                // platform.
                DownloadViaStoreImageDFS = Device.RuntimePlatform == Device.iOS ?  "AppStoreIcon" : "GooglePlayStore";
            }

            if (_appOpener.IsLiveAppDownloaded())
            {
                OpenAppTextDKLive = Strings.MoreGamesOpenAppButtonText;
                DownloadViaStoreImageDKLive = null;
            }
            else
            {
                OpenAppTextDKLive = "";
                DownloadViaStoreImageDKLive = Device.RuntimePlatform == Device.iOS ? "AppStoreIcon" : "GooglePlayStore";
            }
        }
    }
}
