/*
 * Drives the pill that shows a bet boost percentage and opens the boost ladder. The constructor
 * picks colours and an icon from the theme and creates its own ParlayBoostLadderModal. It also
 * stores the player bonus id and the original and current boost percentages that the ladder
 * command uses later. ShowViewAndSetText and HideViewAndClearText toggle the pill, and
 * ActionRequiredCardViewModel also pushes updated percentages into the modal.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    public class BetBoostPercentageIncreaseViewModel : BaseViewModel
    {
        private string _playerBonusID;
        private int? _originalBoostPercentage; 
        private int _currentBoostPercentage = 0;

        /// <summary>
        /// A public field that the constructor binds to GoToBetBoostLadder.
        /// </summary>
        public Command BetBoostLadderCommand;
        private bool _isViewVisible;
        private bool _isStrikethroughLabelVisible;
        private string _boostLabelText;
        private Color _pillBackgroundColor;
        private string _iconSource;
        private Color _boostTextColor;

        public BetBoostPercentageIncreaseViewModel(BetBoostPercentageIncreaseViewThemeEnum theme = BetBoostPercentageIncreaseViewThemeEnum.LIGHT, string playerBonusID = null, int? originalBoostPercentage = null, int? currentBoostPercentage = 0)
        {
            // DARK and GREY get their own styles; LIGHT and any other value fall through to the
            // light theme.
            switch (theme)
            {
                case BetBoostPercentageIncreaseViewThemeEnum.DARK:
                    SetDarkTheme();
                    break;
                case BetBoostPercentageIncreaseViewThemeEnum.GREY:
                    SetGreyTheme();
                    break;
                default:
                    SetLightTheme();
                    break;
            }

            BetBoostLadderCommand = new Command(GoToBetBoostLadder);
            // Each instance creates its own ladder modal.
            ParlayBoostLadderModal = new Views.ParlayBoostLadderModal();
            _playerBonusID = playerBonusID;
            _originalBoostPercentage = originalBoostPercentage;
            // A null current percentage becomes 0.
            _currentBoostPercentage = currentBoostPercentage.GetValueOrDefault();
        }

        public bool IsViewVisible
        {
            get { return _isViewVisible; }
            set { SetProperty(ref _isViewVisible, value); }
        }

        public bool IsStrikethroughLabelVisible
        {
            get { return _isStrikethroughLabelVisible; }
            set { SetProperty(ref _isStrikethroughLabelVisible, value); }
        }

        public string BoostLabelText
        {
            get { return _boostLabelText; }
            set { SetProperty(ref _boostLabelText, value); }
        }

        public Color PillBackgroundColor
        {
            get { return _pillBackgroundColor; }
            set { SetProperty(ref _pillBackgroundColor, value); }
        }

        public string IconSource
        {
            get { return _iconSource; }
            set { SetProperty(ref _iconSource, value); }
        }

        public Color BoostTextColor
        {
            get { return _boostTextColor; }
            set { SetProperty(ref _boostTextColor, value); }
        }

        public void ShowViewAndSetText(int percentage)
        {
            // Example: 25 gives "+25% BOOST".
            BoostLabelText = string.Format("+{0}% BOOST", percentage);
            IsViewVisible = true;
        }

        public void HideViewAndClearText()
        {
            IsViewVisible = false;
            BoostLabelText = "";
        }

        public void GoToBetBoostLadder()
        {
            // Without a player bonus id, the modal opens its ladder directly. With one, the modal
            // requests ladder info using the stored id, the current percentage and the nullable
            // original percentage.
            if(_playerBonusID == null)
            {
                ParlayBoostLadderModal?.GoToBetBoostLadder();
                return;
            }
            ParlayBoostLadderModal.GetLadderInfoAndGoToLadderAsync(_playerBonusID, _currentBoostPercentage, _originalBoostPercentage);
        }

        public Views.ParlayBoostLadderModal ParlayBoostLadderModal { get; set; }

        private void SetLightTheme()
        {
            PillBackgroundColor = ArenaColors.Get(ColorName.Green, 0);
            IconSource = "betboostincreasearrow";
            BoostTextColor = ArenaColors.Get(ColorName.Green, 700);
        }

        private void SetDarkTheme()
        {
            PillBackgroundColor = ArenaColors.Get(ColorName.Green, 900);
            IconSource = "betboostincreasearrowdarkbackground";
            BoostTextColor = ArenaColors.Get(ColorName.Green, 400);
        }

        private void SetGreyTheme()
        {
            PillBackgroundColor = ArenaColors.Get(ColorName.Grey, 700);
            IconSource = "betboostincreasearrowgrey";
            BoostTextColor = ArenaColors.Get(ColorName.Grey, 400);
            // Only the grey theme shows the strikethrough label; the other themes leave it false.
            IsStrikethroughLabelVisible = true;
        }
    }
}
