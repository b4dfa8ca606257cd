/*
 * Shows a jackpot win amount formatted as currency and picks a label font size from the device's
 * screen size. Running the continue command raises ContinueButtonTapped.
 */
using System;
using System.Windows.Input;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.Utilities;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels
{
    public class MiriLorJackpotWinPageViewModel : BaseViewModel
    {
        private string _jackPotWinAmount;
        [TrackProperty("JackPotWinAmount")]
        public string JackPotWinAmount
        {
            get { return _jackPotWinAmount; }
            set { SetProperty(ref _jackPotWinAmount, value, nameof(JackPotWinAmount)); }
        }

        public int JackPotWinAmountLabelFontSize { get; private set; }

        public ICommand ContinueCommand { get; }

        public MiriLorJackpotWinPageViewModel(decimal amount)
        {
            // A null result from the formatter becomes an empty string, so the bound label never
            // receives null.
            JackPotWinAmount = CurrencyFormatter.FormatFullNumber(amount) ?? "";
            SetFontSize();

            ContinueCommand = new Command(OnContinueButtonTapped);
        }

        private void OnContinueButtonTapped()
        {
            // Raised with null event args, so handlers must not read them.
            ContinueButtonTapped?.Invoke(this, null);
        }

        private void SetFontSize()
        {
            // Device sizes not listed leave the font size at its default of 0. An iPhone 8 size
            // gets 30.
            switch (DeviceUtil.GetDeviceSize())
            {
                case DeviceSize.iPhone_X:
                    JackPotWinAmountLabelFontSize = 36;
                    break;
                case DeviceSize.iPhone_8:
                case DeviceSize.Nexus_7:
                    JackPotWinAmountLabelFontSize = 30;
                    break;
                case DeviceSize.iPhone_5:
                    JackPotWinAmountLabelFontSize = 26;
                    break;
            }
        }

        public event EventHandler ContinueButtonTapped;
    }
}
