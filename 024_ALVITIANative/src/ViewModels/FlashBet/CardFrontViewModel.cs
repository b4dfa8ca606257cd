/*
 * Backs the front of a flash bet card: the market question, action line, outcome buttons,
 * suspended and closed flags, and a place-bet command. In this class the command only sets
 * IsPlacingBet on the main thread, holds it for four seconds and then clears it.
 * SelectOutcomeButton keeps selection among Outcomes in step by button id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.FlashBet
{
    public class CardFrontViewModel: BaseViewModel
    {
        public CardFrontViewModel()
        {
            PlaceBet = new Command(() =>
            {
                // The work is queued on the main thread because the flag is bound to the UI. A
                // second tap during the delay starts another timer. The flag is then cleared four
                // seconds after the first tap, even though the second timer is still running.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    IsPlacingBet = true;
                    await Task.Delay(4000);
                    IsPlacingBet = false;
                });
            });
        }

        private string _marketQuestion;

        public string MarketQuestion
        {
            get => _marketQuestion;
            set => SetProperty(ref _marketQuestion, value);
        }

        private string _actionLine;

        public string ActionLine
        {
            get => _actionLine;
            set => SetProperty(ref _actionLine, value);
        }

        private List<IHasButtonId> _outcomes;

        public List<IHasButtonId> Outcomes
        {
            get => _outcomes;
            set => SetProperty(ref _outcomes, value);
        }
        
        private bool _isSuspended;
        public bool IsSuspended
        {
            get => _isSuspended;
            set => SetProperty(ref _isSuspended, value);
        }

        private bool _isClosed;
        public bool IsClosed
        {
            get => _isClosed;
            set => SetProperty(ref _isClosed, value);
        }

        private bool _isPlacingBet;
        public bool IsPlacingBet
        {
            get => _isPlacingBet;
            set => SetProperty(ref _isPlacingBet, value);
        }

        private Command _placeBet;
        public Command PlaceBet
        {
            get => _placeBet;
            set => SetProperty(ref _placeBet, value);
        }

        protected IHasButtonId _selectedButton;

        /// <summary>
        /// Null clears the stored selection. A button that already reports itself selected is
        /// stored. Otherwise every outcome's IsButtonSelected is set to whether its ButtonId equals
        /// this button's, so matching ids end up selected; this branch leaves _selectedButton
        /// unchanged and needs Outcomes to be non-null.
        /// </summary>
        public virtual void SelectOutcomeButton(IHasButtonId button)
        {
            if (button == null)
            {
                _selectedButton = null;
            }
            else
            {
                if (button.IsButtonSelected)
                {
                    _selectedButton = button;
                }
                else
                {
                    Outcomes.ForEach(outcome =>
                    {
                        outcome.IsButtonSelected = outcome.ButtonId == button.ButtonId;
                    });
                }
            }
        }
        
        private string _selectedButtonId;
        /// <summary>
        /// Unlike the other properties, this setter writes the field directly, so changes raise no
        /// property notification.
        /// </summary>
        public string SelectedButtonId
        {
            get => _selectedButtonId;
            set => _selectedButtonId = value;
        }
    }
}
