/*
 * Supplies the content of a game loading screen: the game's square logo, a downloading label built
 * from the game name, and regulation texts. When the downloading-percentage feature is on, it also
 * shows a live progress percentage. In that case the constructor subscribes to download progress
 * messages and unsubscribes itself once progress reaches 1. The logo bounds differ between the two
 * modes.
 */
using System;
using ALVITIA.Casino.Interfaces;
using ALVITIA.Casino.Misc;
using ALVITIA.Casino.Models;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.Lobby
{
    public class LoadingViewModel : BaseViewModel
    {
        private string _progressBar;

        protected Game Game { get; }

        public ImageSource GameLogoImageSource { get; }

        public string LoadingGameLabelText { get; }

        public string RegulatedByText { get; }

        public string RegulationText { get; }

        public string RegulationAbbrText { get; }

        public string ProgressPercentage
        {
            get => _progressBar;

            set
            {
                _progressBar = value;
                OnPropertyChanged(nameof(ProgressPercentage));
            }
        }

        public Rectangle GameLogoLayoutBounds { get; }


        /// <summary>
        /// Fallback texts used when no usable regulation array is passed in.
        /// </summary>
        private (string BaseRegs, string Regs, string AbbrRegs) NoneJurisdiction = ("MiriLor Casino is regulated in", "All Jurisdictions We Operate", "");


        public LoadingViewModel(Game game, string[] OdrLoadingScreenRegulation)
        {
            Game = game ?? throw new ArgumentNullException(nameof(game));
            GameLogoImageSource = game.Image.GetUri(ImageType.Square);

            Title = game.Name;
            LoadingGameLabelText = "Downloading " + Title;

            if (FeatureManager.IsODRDownloadingPercentageEnabled())
            {
                GameLogoLayoutBounds = new Rectangle(.5, .48, .2, .5);

                // Removing any existing subscription of this instance first keeps a single
                // progress handler for it.
                SafeMessagingCenter.Unsubscribe<IResourceRequestManager, string>(this, DKCasinoMessagingCenterKeys.ODRResourceDownloadProgress.ToString());
                SafeMessagingCenter.Subscribe<IResourceRequestManager, string>(this, DKCasinoMessagingCenterKeys.ODRResourceDownloadProgress.ToString(), (obj, arg) =>
                {
                    // The message carries a fraction as text, so "0.25" becomes 25 and is shown as
                    // "25%".
                    var progressAmount = Convert.ToDouble(arg);
                    var displayerProgress = Convert.ToString(progressAmount * 100) + "%";
                    this.ProgressPercentage = displayerProgress;

                    // Exact equality with 1 means a value such as 0.999 keeps the subscription
                    // active.
                    if (progressAmount == 1)
                    {
                        // stop updating the progress bar when it reaches 100%
                        SafeMessagingCenter.Unsubscribe<IResourceRequestManager, string>(this, DKCasinoMessagingCenterKeys.ODRResourceDownloadProgress.ToString());
                    }
                });
            }
            else
            {
                GameLogoLayoutBounds = new Rectangle(.5, .5, .25, 1);
            }

            // The array needs at least three entries, read in order as regulated-by, regulation
            // and abbreviation. Any extra entries are ignored, and a null or shorter array uses
            // the fallback tuple.
            if (OdrLoadingScreenRegulation != null && OdrLoadingScreenRegulation.Length >= 3)
            {
                string regulatedBy = OdrLoadingScreenRegulation[0];
                string regulation = OdrLoadingScreenRegulation[1];
                string abbrRegs = OdrLoadingScreenRegulation[2];

                RegulatedByText = regulatedBy;
                RegulationText = regulation;
                RegulationAbbrText = abbrRegs;
            }
            else
            {
                (string, string, string) noneJurisdiction = this.NoneJurisdiction;
                RegulatedByText = noneJurisdiction.Item1;
                RegulationText = noneJurisdiction.Item2;
                RegulationAbbrText = noneJurisdiction.Item3;
            }
        }
    }
}
