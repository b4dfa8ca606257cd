/*
 * Backs a Dynasty Rewards widget card with bindable values derived from a
 * PpwDynastyRewardsCardModel. The constructor and UpdateCardInfo both store a model and run
 * SetCardInfoBindings. That method computes the progress label and percentage, copies the tier
 * names and then picks a tier background image. Each setter raises a property change so a bound
 * view refreshes. Image sources are built by appending relative static paths to the casino base
 * URI captured once in the constructor, and tapping the info icon raises
 * DynastyRewardsInfoButtonTapped through InfoIconTappedCommand.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ALVITIA.Casino.Models.Ppw;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.ViewModels.DkWidget;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.PPW
{
    public class PpwDynastyRewardsCardViewModel : DkWidgetCardViewModel
    {
        private int _nextTierProgressPercentValue;
        private string _nextTierProgressLabel;
        private string _dynastyLogoImageSource;
        private string _backgroundImageSource;
        private string _currentStatusTier;
        private string _nextStatusTier;
        /// <summary>
        /// Captured in the constructor and prefixed to every image path, so the logo and background
        /// point at the same host.
        /// </summary>
        private string _casinoBaseUri;
        private const string _dynastyLogoUriPath = "static/ppw/dynasty-logo.png";

        public event EventHandler DynastyRewardsInfoButtonTapped;

        public int NextTierProgressPercentValue
        {
            get { return _nextTierProgressPercentValue; }
            set
            {
                _nextTierProgressPercentValue = value;
                OnPropertyChanged("NextTierProgressPercentValue");
            }
        }

        public string NextTierProgressLabel
        {
            get { return _nextTierProgressLabel; }
            set
            {
                _nextTierProgressLabel = value;
                OnPropertyChanged("NextTierProgressLabel");
            }
        }

        public string DynastyLogoImageSource
        {
            get { return _dynastyLogoImageSource; }
            set
            {
                _dynastyLogoImageSource = value;
                OnPropertyChanged("DynastyLogoImageSource");
            }
        }

        public string BackgroundImageSource
        {
            get { return _backgroundImageSource; }
            set
            {
                _backgroundImageSource = value;
                OnPropertyChanged("BackgroundImageSource");
            }
        }

        public string CurrentStatusTier
        {
            get { return _currentStatusTier; }
            set
            {
                _currentStatusTier = value;
                OnPropertyChanged("CurrentStatusTier");
            }
        }

        public string NextStatusTier
        {
            get { return _nextStatusTier; }
            set
            {
                _nextStatusTier = value;
                OnPropertyChanged("NextStatusTier");
            }
        }

        public PpwDynastyRewardsCardModel PpwDynastyRewardsCardModel { get; private set; }

        /// <summary>
        /// A fresh dictionary is built on every read, so callers cannot change it between reads;
        /// keys are matched case-sensitively against the model's tier name.
        /// </summary>
        public IDictionary<string, string> DynastyRewardsBackgroundImageMap
        {
            get
            {
                return new Dictionary<string, string>
                {
                    { "Bronze", "static/ppw/dynasty-bronze.png" },
                    { "Silver", "static/ppw/dynasty-silver.png" },
                    { "Gold", "static/ppw/dynasty-gold.png" },
                    { "Diamond", "static/ppw/dynasty-diamond.png" },
                    { "Onyx", "static/ppw/dynasty-onyx.png" }
                };
            }
        }

        public ICommand InfoIconTappedCommand { get; }

        public PpwDynastyRewardsCardViewModel(IGamingNetworkEngine gamingNetworkEngine, PpwDynastyRewardsCardModel ppwDynastyRewardsCardModel)
        {
            if (gamingNetworkEngine == null) throw new ArgumentNullException(nameof(gamingNetworkEngine));
            if (ppwDynastyRewardsCardModel == null) throw new ArgumentNullException(nameof(ppwDynastyRewardsCardModel));

            CardTitle = "Dynasty Rewards";
            // Must be set before SetCardInfoBindings runs, because the background lookup prefixes
            // this value.
            _casinoBaseUri = gamingNetworkEngine.CasinoBase.BaseUri.ToString();
            DynastyLogoImageSource = _casinoBaseUri + _dynastyLogoUriPath;
            PpwDynastyRewardsCardModel = ppwDynastyRewardsCardModel;
            SetCardInfoBindings();

            InfoIconTappedCommand = new Command(OnInfoIconTappedCommand);
        }

        /// <summary>
        /// Replaces the stored model and recomputes all bound values; the argument is not
        /// null-checked here, and SetCardInfoBindings reads it at once.
        /// </summary>
        public void UpdateCardInfo(PpwDynastyRewardsCardModel newCardInfo)
        {
            PpwDynastyRewardsCardModel = newCardInfo;
            SetCardInfoBindings();
        }

        private void SetCardInfoBindings()
        {
            decimal amountNeededForNextTier, progress;
            // A missing or non-positive remaining amount is treated as having no next tier: the
            // label shows the earned amount over 0 and the bar sits at 0 percent.
            if (PpwDynastyRewardsCardModel.AmountNeededToEarnNextTier == null || PpwDynastyRewardsCardModel.AmountNeededToEarnNextTier <= 0)
            {
                amountNeededForNextTier = 0;
                progress = 0;
            }
            else
            {
                // The tier target is what has been earned plus what is still needed, so 300 earned
                // and 700 needed gives 1000.
                amountNeededForNextTier = PpwDynastyRewardsCardModel.EarnedAmountInCurrentPeriod + (decimal) PpwDynastyRewardsCardModel.AmountNeededToEarnNextTier;
                // With those numbers progress is 100 * 300 / 1000 = 30.
                progress = 100 * (PpwDynastyRewardsCardModel.EarnedAmountInCurrentPeriod / amountNeededForNextTier);
            }

            CurrentStatusTier = PpwDynastyRewardsCardModel.CurrentStatusTier;
            NextStatusTier = PpwDynastyRewardsCardModel.NextStatusTier;
            NextTierProgressLabel = $"{PpwDynastyRewardsCardModel.EarnedAmountInCurrentPeriod:n0} / {amountNeededForNextTier:n0}";
            // decimal.ToInt32 truncates toward zero, so 29.97 percent shows as 29.
            NextTierProgressPercentValue = decimal.ToInt32(progress);
            SetDynastyRewardLevelBackground();
        }

        private void OnInfoIconTappedCommand()
        {
            // Subscribers receive null event args.
            DynastyRewardsInfoButtonTapped?.Invoke(this, null);
        }

        private void SetDynastyRewardLevelBackground()
        {
            var currentTier = PpwDynastyRewardsCardModel.CurrentStatusTier;
            // An unknown tier leaves BackgroundImageSource at whatever it held before, which is
            // null on the first run.
            if (DynastyRewardsBackgroundImageMap.ContainsKey(currentTier))
            {
                BackgroundImageSource = _casinoBaseUri + DynastyRewardsBackgroundImageMap[currentTier];
            }
        }
    }
}
