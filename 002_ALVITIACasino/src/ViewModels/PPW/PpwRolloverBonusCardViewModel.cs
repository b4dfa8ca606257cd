/*
 * Backs a casino bonus widget card, showing the first rollover bonus offer from a
 * PpwRolloverBonusGamesCardModel as offer text, an expiry label and a progress bar. The
 * constructor sets the fixed title and background, creates the info command and then delegates to
 * UpdateCardInfo. Callers also use UpdateCardInfo later to refresh the card with a new model. Info
 * icon taps and card taps are surfaced as events for subscribers to handle.
 */
using System;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Casino.Models.Ppw;
using ALVITIA.Casino.Utilities;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.ViewModels.DkWidget;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.PPW
{
    public class PpwRolloverBonusCardViewModel : DkWidgetCardViewModel
    {
        private int _bonusProgressPercentValue;
        private string _expirationDateLabel;
        private string _progressLabel;
        private string _offerCopy;

        private const string _rolloverBonusBackgroundPath = "static/ppw/rollover-bonus.png";

        public event EventHandler RolloverBonusInfoButtonTapped;
        public event EventHandler<bool> RolloverBonusCardTapped;

        /// <summary>
        /// Set once in the constructor without a change notification, so it stays fixed for the
        /// life of the card.
        /// </summary>
        public string BackgroundImageSource { get; private set; }

        public int BonusProgressPercentValue
        {
            get { return _bonusProgressPercentValue; }
            set
            {
                _bonusProgressPercentValue = value;
                OnPropertyChanged("BonusProgressPercentValue");
            }
        }

        public string ExpirationDateLabel
        {
            get { return _expirationDateLabel; }
            set
            {
                _expirationDateLabel = value;
                OnPropertyChanged("ExpirationDateLabel");
            }
        }

        public string ProgressLabel
        {
            get { return _progressLabel; }
            set
            {
                _progressLabel = value;
                OnPropertyChanged("ProgressLabel");
            }
        }

        public string OfferCopy
        {
            get { return _offerCopy; }
            set
            {
                _offerCopy = value;
                OnPropertyChanged("OfferCopy");
            }
        }

        public ICommand InfoIconTappedCommand { get; }

        public PpwRolloverBonusCardViewModel(IGamingNetworkEngine gamingNetworkEngine, PpwRolloverBonusGamesCardModel rolloverBonusGamesCardModel)
        {
            if (gamingNetworkEngine == null) throw new ArgumentNullException(nameof(gamingNetworkEngine));
            if (rolloverBonusGamesCardModel == null) throw new ArgumentNullException(nameof(rolloverBonusGamesCardModel));

            CardTitle = "Casino Bonus";
            BackgroundImageSource = gamingNetworkEngine.CasinoBase.BaseUri + _rolloverBonusBackgroundPath;
            InfoIconTappedCommand = new Command(OnInfoIconTappedCommand);
            // Runs last so the first model is loaded through the same path as later updates.
            UpdateCardInfo(rolloverBonusGamesCardModel);
        }

        public void UpdateCardInfo(PpwRolloverBonusGamesCardModel rolloverBonusGamesCardModel)
        {
            // A null or empty offer collection skips the update. Only
            // the first offer is shown.
            var offer = rolloverBonusGamesCardModel.ProgressMadeTowardsBonusOffers?.FirstOrDefault().Value;
            if (offer == null)
            {
                return;
            }

            OfferCopy = offer.OfferCopy;
            ExpirationDateLabel = DateFormatter.GetPpwExpirationDateFormat(offer.UserExpiresDate);

            var progressDetail = offer?.ProgressMadeTowardsBonusOffer?.FirstOrDefault();
            // When the offer has no progress entries, OfferCopy and ExpirationDateLabel are
            // updated but ProgressLabel and BonusProgressPercentValue keep their previous values.
            if (progressDetail == null)
            {
                return;
            }

            // A negative numerator or a zero or negative denominator clears the progress display
            // instead of dividing.
            if (progressDetail.Numerator < 0 || progressDetail.Denominator <= 0)
            {
                ProgressLabel = "";
                BonusProgressPercentValue = 0;
                return;
            }

            // Only the denominator is formatted with the offer's currency; the numerator uses
            // plain thousands grouping.
            ProgressLabel = $"{progressDetail.Numerator:n0} / {CurrencyFormatter.FormatFullNumber((decimal) progressDetail.Denominator, progressDetail.Currency, false, "N0")}";
            // The cast truncates and the result is not capped: 45 of 60 gives 75, and 90 of 60
            // gives 150.
            BonusProgressPercentValue = (int) (((double) progressDetail.Numerator / (double) progressDetail.Denominator) * 100);
        }

        private void OnInfoIconTappedCommand()
        {
            RolloverBonusInfoButtonTapped?.Invoke(this, null);
        }

        public void OnCardTappedCommand(object isFrontSideVisible)
        {
            // The argument is unboxed to bool, so anything other than a boxed bool throws
            // InvalidCastException before the event fires.
            var visible = (bool) isFrontSideVisible;
            RolloverBonusCardTapped?.Invoke(this, visible);
        }
    }
}
