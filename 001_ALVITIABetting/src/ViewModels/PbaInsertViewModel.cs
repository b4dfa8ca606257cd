/*
 * Lets the user choose how a stake that is only partly pre-approved is sent. It holds the
 * pre-approved amount, the not-pre-approved amount and the available PbaOption list. Each choice
 * stores the matching option and tells the shared InputStakeViewModel to turn PBA mode on or off
 * with the relevant amounts. It also highlights that option through the four bindable colors and
 * records the choice on the bet slip tracking helper.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Api.Bookie.Contracts;
using ALVITIA.Betting.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    public class PbaInsertViewModel : BaseViewModel
    {
        private InputStakeViewModel _inputStake;
        private decimal _preApprovedAmount;
        private decimal _notPreApprovedAmount;
        private List<PbaOption> _pbaOptions;

        public Command SelectOptionOneCommand { get; set; }
        public Command SelectOptionTwoCommand { get; set; }

        public PbaOption SelectedPbaOption { get; set; }
        public string PreApprovedAmountText { get; }
        public string NotPreApprovedAmountText { get; }
        
        private Color _optionOneCircleFillColor;
        public Color OptionOneCircleFillColor
        {
            get => _optionOneCircleFillColor;
            set => SetProperty(ref _optionOneCircleFillColor, value);
        }
        private Color _optionTwoCircleFillColor;
        public Color OptionTwoCircleFillColor
        {
            get => _optionTwoCircleFillColor;
            set => SetProperty(ref _optionTwoCircleFillColor, value);
        }

        private Color _optionOneBackgroundColor;
        public Color OptionOneBackgroundColor
        {
            get => _optionOneBackgroundColor;
            set => SetProperty(ref _optionOneBackgroundColor, value);
        }
        private Color _optionTwoBackgroundColor;
        public Color OptionTwoBackgroundColor
        {
            get => _optionTwoBackgroundColor;
            set => SetProperty(ref _optionTwoBackgroundColor, value);
        }
        
        public bool IsNothingPreApproved { get; }
        
        public PbaInsertViewModel(decimal preApprovedAmount, decimal notPreApprovedAmount, InputStakeViewModel inputStake, List<PbaOption> pbaOptions)
        {
            _pbaOptions = pbaOptions;
            _inputStake = inputStake;
            _preApprovedAmount = preApprovedAmount;
            _notPreApprovedAmount = notPreApprovedAmount;
            // Uses an exact zero comparison, so any positive pre-approved amount counts as
            // something approved.
            IsNothingPreApproved = preApprovedAmount == decimal.Zero;
            PreApprovedAmountText = CurrencyFormatter.Format(preApprovedAmount, false);
            NotPreApprovedAmountText = CurrencyFormatter.Format(notPreApprovedAmount, false);
            SelectOptionOneCommand = new Command(SelectOptionOne);
            SelectOptionTwoCommand = new Command(SelectOptionTwo);
            
            // With a free bet applied, the choice is made from the amounts alone and only one
            // amount goes into PBA mode. A pre-approved amount of 50 selects the disregard option
            // and activates with 50 and zero, while zero pre-approved selects send-all with only
            // the unapproved amount. This path sets neither option colors nor the tracking flag.
            if (_inputStake.IsFreeBetApplied == true)
            {
                if (_preApprovedAmount > decimal.Zero)
                {
                    SelectedPbaOption = _pbaOptions.FirstOrDefault(pbaOption => pbaOption.Type == PbaOption.TYPE_SEND_DISREGARD_UNAPPROVED);
                    _inputStake.ActivatePbaMode(_preApprovedAmount, decimal.Zero);
                }
                else
                {
                    SelectedPbaOption = _pbaOptions.FirstOrDefault(pbaOption => pbaOption.Type == PbaOption.TYPE_SEND_SEND_ALL);
                    _inputStake.ActivatePbaMode(decimal.Zero, _notPreApprovedAmount);
                }
            }
            else
            {
                // Without a free bet, option one is the default selection.
                SelectOptionOne();
            }
        }

        public void SelectOptionOne()
        {
            // Option one sends everything when nothing is pre-approved and sends the unapproved
            // part otherwise. FirstOrDefault leaves the selection null if the list lacks that
            // type.
            if (IsNothingPreApproved)
            {
                SelectedPbaOption = _pbaOptions.FirstOrDefault(pbaOption => pbaOption.Type == PbaOption.TYPE_SEND_SEND_ALL);
            }
            else
            {
                SelectedPbaOption = _pbaOptions.FirstOrDefault(pbaOption => pbaOption.Type == PbaOption.TYPE_SEND_UNAPPROVED);
            }
            
            // Both amounts go into PBA mode whichever option type was found.
            _inputStake.ActivatePbaMode(_preApprovedAmount, _notPreApprovedAmount);
            // Clearing the other option's colors keeps only one option highlighted at a time.
            OptionTwoCircleFillColor = OptionTwoBackgroundColor = Color.Transparent;
            OptionOneCircleFillColor = Color.FromHex("#222222");
            OptionOneBackgroundColor = Color.FromHex("#F5F5F5");

            BettingApp.Instance.BetslipTrackingHelper.IsPBAacceptSelected = true;
        }
        
        public void SelectOptionTwo()
        {
            SelectedPbaOption = _pbaOptions.FirstOrDefault(pbaOption => pbaOption.Type == PbaOption.TYPE_SEND_DISREGARD_UNAPPROVED);
            
            // Only the pre-approved amount is passed when leaving PBA mode, matching the option
            // that disregards the unapproved part.
            _inputStake.DeactivatePbaMode(_preApprovedAmount);
            OptionOneCircleFillColor = OptionOneBackgroundColor = Color.Transparent;
            OptionTwoCircleFillColor = Color.FromHex("#222222");
            OptionTwoBackgroundColor = Color.FromHex("#F5F5F5");

            BettingApp.Instance.BetslipTrackingHelper.IsPBAacceptSelected = false;
        }
    }
}
