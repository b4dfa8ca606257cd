/*
 * Backs a learn-more popup for the balance breakout. It exposes whether the casino bonus feature
 * is on, and it routes the opaque background, close and confirm commands to one dismiss event that
 * the owning view handles.
 */
using System;
using System.Windows.Input;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class BalanceBreakoutLearnMoreViewModel : BaseViewModel
    {
        private bool _isCasinoBonusEnabled;
        public event EventHandler DismissActionTapped;

        public ICommand OpaqueAreaCommand { get; set; }
        public ICommand CloseButtonCommand { get; set; }
        public ICommand ConfirmButtonCommand { get; set; }

        public bool IsCasinoBonusEnabled
        {
            get => _isCasinoBonusEnabled;
            set
            {
                // Returning early on an equal value avoids raising PropertyChanged when nothing
                // changed.
                if (_isCasinoBonusEnabled == value){ return; }
                
                _isCasinoBonusEnabled = value;
                OnPropertyChanged(nameof(IsCasinoBonusEnabled));
            }
        }

        public BalanceBreakoutLearnMoreViewModel()
        {
            // The flag is read once here, so later flag changes show only if the property is set
            // again.
            IsCasinoBonusEnabled = FeatureManager.IsCasinoBonusEnabled();

            OpaqueAreaCommand = new Command(NavigateBack);
            CloseButtonCommand = new Command(NavigateBack);
            ConfirmButtonCommand = new Command(NavigateBack);
        }

        private void NavigateBack()
        {
            // With no subscriber nothing happens, since the view model itself performs no
            // navigation.
            DismissActionTapped?.Invoke(this, EventArgs.Empty);
        } 
    }
}
