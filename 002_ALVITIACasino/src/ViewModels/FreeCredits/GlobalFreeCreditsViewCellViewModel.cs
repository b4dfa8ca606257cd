/*
 * Holds what the global free-credits cell shows: a balance fixed at construction, its formatted
 * text, an expiration text and an enable switch. When the switch value changes, SwitchToggled is
 * raised, and the info command raises InfoIconTapped.
 */
using System;
using System.Windows.Input;
using ALVITIA.Casino.Utilities;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels.FreeCredits
{
    public class GlobalFreeCreditsViewCellViewModel : BaseViewModel
    {
        /// <summary>
        /// Set only in the constructor, so the formatted text and IsBalanceVisible do not change
        /// after the cell is created.
        /// </summary>
        private decimal GlobalFreeCreditsBalance { get; set; }

        public string FormattedGlobalFreeCreditsBalance =>
            CurrencyFormatter.FormatTruncatedNumber(GlobalFreeCreditsBalance);
    
        /// <summary>
        /// A balance of zero, as in a cell created only because of the feature flag, hides the
        /// balance.
        /// </summary>
        public bool IsBalanceVisible => GlobalFreeCreditsBalance > 0;

        public string EarliestFreeCreditOfferExprirationDateText { get; }

        private bool _isGlobalFreeCreditsEnabled { get; set; }
        public bool IsGlobalFreeCreditsEnabled
        {
            get => _isGlobalFreeCreditsEnabled;
            set
            {
                // Only a real change raises SwitchToggled. The constructor writes the field
                // directly, so the starting value raises nothing, and this setter raises no
                // property-changed notification.
                if (value != _isGlobalFreeCreditsEnabled)
                {
                    _isGlobalFreeCreditsEnabled = value;
                    SwitchToggled?.Invoke(this, value);
                }
            }
        }
        public ICommand InfoIconTappedCommand { get; }
        
        public event EventHandler InfoIconTapped;
        public event EventHandler<bool> SwitchToggled;

        public GlobalFreeCreditsViewCellViewModel(decimal globalFreeCreditsBalance, string earliestFreeCreditOfferExprirationDateText, bool isGlobalFreeCreditsEnabled)
        {
            GlobalFreeCreditsBalance = globalFreeCreditsBalance;
            EarliestFreeCreditOfferExprirationDateText = earliestFreeCreditOfferExprirationDateText;
            _isGlobalFreeCreditsEnabled = isGlobalFreeCreditsEnabled;
            
            // The event is raised with null arguments, not EventArgs.Empty.
            InfoIconTappedCommand = new Command(() =>
                InfoIconTapped?.Invoke(this, null));
        }
    }
}
