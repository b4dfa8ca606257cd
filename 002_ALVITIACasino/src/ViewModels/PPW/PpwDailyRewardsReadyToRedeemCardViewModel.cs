using System;
using System.Windows.Input;
using ALVITIA.Casino.Models.Ppw;
using ALVITIA.Casino.Utilities;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.ViewModels.DkWidget;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.PPW
{
    /// <summary>
    /// The PPW card that tells the player their daily rewards are ready: headline, description,
    /// expiry and a redeem button that takes the promotion; the info icon opens its terms. Both
    /// buttons are off while a tap is being handled.
    /// </summary>
    public class PpwDailyRewardsReadyToRedeemCardViewModel : DkWidgetCardViewModel
    {
        private const string _dailyRewardsBackgroundPath = "static/ppw/daily-rewards-bg.png";

        private string _headline;
        private string _description;
        private string _ctaText;
        private string _expirationDateLabel;
        private bool _allButtonsEnabled = true;

        public event EventHandler DailyRewardsInfoButtonTapped;
        public event EventHandler<string> DailyRewardsCtaButtonTapped;

        public PpwDailyRewardsReadyToRedeemCardViewModel(IGamingNetworkEngine gamingNetworkEngine, PpwDailyRewardsReadyToRedeemCardModel cardModel)
        {
            if (gamingNetworkEngine == null) throw new ArgumentNullException(nameof(gamingNetworkEngine));
            Model = cardModel ?? throw new ArgumentNullException(nameof(cardModel));

            CardTitle = "Daily Rewards";
            BackgroundImageSource = gamingNetworkEngine.CasinoBase.BaseUri + _dailyRewardsBackgroundPath;
            InfoIconTappedCommand = new Command(() => DailyRewardsInfoButtonTapped?.Invoke(this, System.EventArgs.Empty));
            CtaButtonTappedCommand = new Command(() => DailyRewardsCtaButtonTapped?.Invoke(this, Model.PromotionId.ToString()));
            UpdateCardInfo(cardModel);
        }

        public PpwDailyRewardsReadyToRedeemCardModel Model { get; private set; }

        public string BackgroundImageSource { get; }

        public string Headline
        {
            get => _headline;
            set => SetProperty(ref _headline, value);
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public string CtaText
        {
            get => _ctaText;
            set => SetProperty(ref _ctaText, value);
        }

        public string ExpirationDateLabel
        {
            get => _expirationDateLabel;
            set => SetProperty(ref _expirationDateLabel, value);
        }

        public bool AllButtonsEnabled
        {
            get => _allButtonsEnabled;
            set => SetProperty(ref _allButtonsEnabled, value);
        }

        public ICommand InfoIconTappedCommand { get; }

        public ICommand CtaButtonTappedCommand { get; }

        public void UpdateCardInfo(PpwDailyRewardsReadyToRedeemCardModel cardModel)
        {
            Model = cardModel;
            Headline = cardModel.Headline;
            Description = cardModel.Description;
            CtaText = cardModel.CtaText;
            ExpirationDateLabel = DateFormatter.GetPpwExpirationDateFormat(cardModel.ExpirationDate);
        }
    }
}
