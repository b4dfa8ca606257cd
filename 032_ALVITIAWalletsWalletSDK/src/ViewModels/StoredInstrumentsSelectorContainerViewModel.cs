/*
 * Turns a list of stored instruments into option view models, one per instrument and tagged with
 * its index, with the first one flagged at the start. All options share one command that takes an
 * (index, instrument) pair: it updates the local selection and then forwards the instrument to the
 * owner's callback. It also wraps the add-new-method command.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi;

namespace ALVITIA.Wallets.WalletSDK.ViewModels
{
    public class StoredInstrumentsSelectorContainerViewModel : BaseViewModel
    {
        private IEnumerable<QuickPaymentStoredPaymentInstrumentV2> _instruments;
        private ObservableCollection<StoredPaymentInstrumentOptionViewModel> _instrumentViewModels;
        private int _selectedIndex;
        private Command<(int index, QuickPaymentStoredPaymentInstrumentV2 instrument)> _updateInstrumentCommand;
        private AddNewMethodViewModel _addNewMethod;

        public StoredInstrumentsSelectorContainerViewModel(IEnumerable<QuickPaymentStoredPaymentInstrumentV2> instruments, Command addNewMethodCommand, Command<QuickPaymentStoredPaymentInstrumentV2> updateSelectedInstrument)
        {
            _instruments = instruments;
            _addNewMethod = new AddNewMethodViewModel(addNewMethodCommand);
            // The local selection changes first, so the enabled flags are settled before the owner
            // reacts to the pick.
            _updateInstrumentCommand = new Command<(int index, QuickPaymentStoredPaymentInstrumentV2 instrument)>(((int index, QuickPaymentStoredPaymentInstrumentV2 instrument) tuple) =>
            {
                UpdateSelectedInstrument(tuple.index);
                updateSelectedInstrument?.Execute(tuple.instrument);
            });
            _selectedIndex =  0;
            // Only the item at index 0 starts flagged; an empty list gives an empty collection
            // while SelectedIndex stays 0.
            _instrumentViewModels = new ObservableCollection<StoredPaymentInstrumentOptionViewModel>(_instruments.Select((item, index) => new StoredPaymentInstrumentOptionViewModel(index, item, _updateInstrumentCommand, index == _selectedIndex)));
        }

        public int SelectedIndex
        {
            get => _selectedIndex;

            set => SetProperty(ref _selectedIndex, value);
        }

        /// <summary>
        /// Picking the current index does nothing. Otherwise the new option is enabled and the old
        /// one disabled before SelectedIndex changes, because the old one is found through
        /// SelectedIndex; moving from 0 to 2 turns option 2 on and option 0 off.
        /// </summary>
        private void UpdateSelectedInstrument(int index)
        {
            if (SelectedIndex == index)
            {
                return;
            }

            InstrumentViewModels[index].IsEnabled = true;
            InstrumentViewModels[SelectedIndex].IsEnabled = false;
            SelectedIndex = index;
        }

        public ObservableCollection<StoredPaymentInstrumentOptionViewModel> InstrumentViewModels
        {
            get => _instrumentViewModels;

            set => SetProperty(ref _instrumentViewModels, value);
        }

        public AddNewMethodViewModel AddNewMethod
        {
            get => _addNewMethod;

            set => SetProperty(ref _addNewMethod, value);
        }
    }
}
