using ALVITIA.Betting.ViewModels;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.ViewModels.FlashBet;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// One outcome button of a flash bet card, with the slip bet priced for its outcome (the card
    /// reads its rewards and free bet from there).
    /// </summary>
    public class FlashBetButtonViewModel : BaseViewModel, IHasButtonId
    {
        private bool _isButtonSelected;

        public string ButtonId { get; set; }

        public bool IsButtonSelected
        {
            get => _isButtonSelected;
            set => SetProperty(ref _isButtonSelected, value);
        }

        public decimal TrueOdds { get; set; }

        public SlipBetContainerViewModel SlipBetContainerViewModel { get; set; }
    }
}
