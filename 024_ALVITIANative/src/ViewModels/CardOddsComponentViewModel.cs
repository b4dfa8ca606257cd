/*
 * Wraps a CardBetModel as a bindable odds button. The constructor registers this view model with
 * the model and copies the model's selection, validity and odds. OnSelectCommand asks the model to
 * select, waits briefly, then opens the bet slip if IsSelected is true by then. A null DisplayOdds
 * forces IsClosed to true.
 */
using System.Threading.Tasks;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Models.MerchandizingWidget;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels
{
    public class CardOddsComponentViewModel : BaseViewModel
    {
        protected CardBetModel _model;
        private bool _isSelected;

        public CardOddsComponentViewModel(CardBetModel cardBetModel)
        {
            _model = cardBetModel;
            _model.RegisterViewModel(this);
            
            IsSelected = _model.IsSelected;
            // An invalid bet starts closed.
            IsClosed = !_model.IsValidBet;
            DisplayOdds = _model.DisplayOdds;
            
            OnSelectCommand = new Command(async () =>
            {
                _model?.Select();
                // IsSelected is read only after a 10 ms pause. If it is still false then, the bet
                // slip is not opened.
                await Task.Delay(10);
                if (IsSelected)
                {
                    _model?.OpenBetSlip();
                }
            });
        }
        
        public async Task<bool> InitialLoadAsync()
        {
            // Delegates to the model and returns its result unchanged.
            return await _model.InitialLoadAsync();
        }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        private string _displayOdds;
        public string DisplayOdds
        {
            get => _displayOdds;
            set => SetProperty(ref _displayOdds, value, onChanged: OnSetDisplayOdds);
        }

        /// <summary>
        /// Only ever sets IsClosed to true. A later non-null value does not reopen the button, so
        /// IsClosed has to be cleared by setting it directly.
        /// </summary>
        private void OnSetDisplayOdds()
        {
            if (DisplayOdds == null)
            {
                IsClosed = true;
            }
        }

        private bool _isClosed;
        public bool IsClosed
        {
            get => _isClosed;
            set => SetProperty(ref _isClosed, value);
        }

        
        private bool _isAnimationEnabled;
        public bool IsAnimationEnabled
        {
            get => _isAnimationEnabled;
            set => SetProperty(ref _isAnimationEnabled, value);
        }

        public Command OnSelectCommand { get; set; }
    }
}
