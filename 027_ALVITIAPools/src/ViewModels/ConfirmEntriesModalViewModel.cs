/*
 * Backs the modal that confirms pool entries and picks the currency that pays for them.
 * Construction offers cash, plus one token option when the user's flags and balance allow it; with
 * cash alone it preselects cash and enables the button. Tapping an option runs the shared
 * entryOptionCommand, which clears the other selections, enables the button and relabels it.
 * Confirm hands the selected option's ids to the caller's command.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Gaming.Formatters;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Pools.Models;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class ConfirmEntriesModalViewModel : BaseViewModel
    {
        #region From Top To Bottom
        private string _buttonText;
        public string ButtonText
        {
            get { return _buttonText; }
            set
            {
                SetProperty(ref _buttonText, value);
            }
        }

        public Command ConfirmCommand { get; private set; }

        public Command DismissCommand { get; private set; }

        public List<EntryOptionViewModel> EntryOptions { get; set; }

        public string Entries { get; set; }

        public string Total { get; set; }

        private bool _isPageOpen;
        public bool IsPageOpen
        {
            get { return _isPageOpen; }
            set
            {
                SetProperty(ref _isPageOpen, value);
            }
        }

        private bool _buttonDisabled;
        public bool ButtonDisabled
        {
            get { return _buttonDisabled; }
            set
            {
                SetProperty(ref _buttonDisabled, value);
            }
        }
        #endregion

        public ConfirmEntriesModalViewModel(Command dismissModal, Command<List<ulong>> confirm, decimal cashBalance, decimal entryTotal, int entryCount, CurrentUserEntryOptions userOptions)
        {
            DismissCommand = new Command(() =>
            {
                if(dismissModal != null && dismissModal.CanExecute(null))
                {
                    dismissModal.Execute(null);
                }

            });

            // Passes the Ids of the first selected option, so one has to be selected when this
            // runs; Find gives null otherwise. The cash option is built with null ids, so paying
            // with cash passes null.
            ConfirmCommand = new Command(() => 
                {
                    if(confirm != null && confirm.CanExecute(null))
                    {
                        EntryOptionViewModel entryOption = EntryOptions.Find(option => option.IsSelected == true);
                        confirm.Execute(entryOption.Ids);
                    }
                
                });

            // Starting state when there is a choice: disabled, asking for a currency. The
            // cash-only branch below replaces it.
            ButtonText = "Select Currency";
            ButtonDisabled = true;

            // Shared by every option. It clears IsSelected on options of other types and sets the
            // button text from the chosen type; it does not set the chosen option's own flag.
            Command<EntryOptionViewModel.EntryOption> entryOptionCommand = new Command<EntryOptionViewModel.EntryOption>(entryOption =>
            {
                ButtonDisabled = false;

                EntryOptions.ForEach(option => 
                {
                    if(option.Type != entryOption)
                    {
                        option.IsSelected = false;
                    }
                    else
                    {
                        switch(entryOption)
                        {
                            case EntryOptionViewModel.EntryOption.Cash:
                            ButtonText = "Submit | " + CurrencyFormatter.Format(option.EntryTotal);
                            break;
                            case EntryOptionViewModel.EntryOption.Atomic:
                            // For example, EntryCount 3 gives "Submit | 3 Tickets", while a count
                            // of 1 shows the word with no number.
                            ButtonText = "Submit | " + (option.EntryCount > 1 ? $"{option.EntryCount} Tickets" : " Ticket");
                            break;

                            case EntryOptionViewModel.EntryOption.General:
                            ButtonText = "Submit | " + CurrencyFormatter.Format(option.EntryTotal) + " Credits";
                            break;
                        }
                    }
                });
            });

            // For example, entryCount 2 gives "2 Entries" and 1 gives "1 Entry"; a total of zero
            // or less shows "Free".
            Entries = $"{entryCount} {(entryCount > 1 ? "Entries" : "Entry")}";
            Total = entryTotal > 0 ? CurrencyFormatter.Format(entryTotal) : "Free";

            EntryOptions = new List<EntryOptionViewModel>();

            EntryOptionViewModel defaultOption = new EntryOptionViewModel(EntryOptionViewModel.EntryOption.Cash, entryOptionCommand, null, cashBalance, entryCount, entryTotal);

            // At most one token option is offered, and the atomic token is checked first. Each
            // needs its flag set and a balance that covers entryTotal; a null userOptions makes
            // both comparisons false and falls through to cash only.
            if(userOptions?.CanEnterWithAtomicPoolToken == true && entryTotal <= userOptions?.AtomicPoolTokenBalance)
            {
                EntryOptions.Add(defaultOption);
                EntryOptions.Add(new EntryOptionViewModel(EntryOptionViewModel.EntryOption.Atomic, entryOptionCommand, new List<ulong>() { userOptions.AtomicPoolTokenId }, userOptions.AtomicPoolTokenBalance, entryCount, entryTotal, userOptions.AtomicPoolTokenName));
            }
            else if(userOptions?.CanEnterWithGeneralPoolsTokens == true && entryTotal <= userOptions?.GeneralPoolsTokenBalance)
            {
                EntryOptions.Add(defaultOption);
                EntryOptions.Add(new EntryOptionViewModel(EntryOptionViewModel.EntryOption.General, entryOptionCommand, userOptions.GeneralPoolsTokenIds, userOptions.GeneralPoolsTokenBalance, entryCount, entryTotal));
            }
            else
            {
                // With cash as the only option it is preselected and the button is enabled at
                // once, showing for example "Submit | Free" for a zero total.
                ButtonText = "Submit | " + Total;
                ButtonDisabled = false;
                defaultOption.IsSelected = true;
                EntryOptions.Add(defaultOption);
            }
        }
    }
}
