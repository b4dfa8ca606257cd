/*
 * Backs one data-entry step with a title, an editable text, a placeholder and an optional NEXT
 * button. The text last reported through EntryTextChanged is kept in ActualText. ButtonPressed,
 * the NEXT button's command and ReturnKeyEntered all execute the caller's buttonTapped command
 * with that value. Entry edits are also forwarded to the optional entryChanged command. The
 * constructor fixes the layout values (column span, separator, margin) from the button flag and
 * the platform.
 */
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;
using ALVITIA.Native;
using Xamarin.Essentials;
using ALVITIA.Native.Arena;
using ALVITIA.Gaming.ProductConfig;

namespace ALVITIA.Pools.ViewModels
{
    public class PrivatePoolsStepsDataEntryViewModel : BaseViewModel
	{
        private string _titleText;
        private string _enteredText;
        /// <summary>
        /// Latest text reported by EntryTextChanged, kept apart from EnteredText.
        /// </summary>
        private string _actualText;
        private string _placeholderText;
        private bool _buttonVisible;
        private bool _showSeparator;
        private Command<string> _buttonTapped;
        private Command<string> _entryChanged;
        private Command _clearEntry;
        private OneColumnButtonViewModel _oneColumnButtonViewModel;
        /// <summary>
        /// Set in the constructor to 1 when the button is visible and 2 otherwise.
        /// </summary>
        private long _gridColspan;
        private Thickness _viewMargin;
        public Thickness ViewMargin
        {

            get => _viewMargin;
            set => SetProperty(ref _viewMargin, value);

        }

        public OneColumnButtonViewModel OneColumnButtonViewModel
        {

            get => _oneColumnButtonViewModel;
            set => SetProperty(ref _oneColumnButtonViewModel, value);

        }

        public long GridColspan
        {
            get => _gridColspan;
            set => SetProperty(ref _gridColspan, value);
        }
        public string TitleText
        {
            get => _titleText;
            set => SetProperty(ref _titleText, value);
        }
        public string EnteredText
        {
            get => _enteredText;
            set => SetProperty(ref _enteredText, value);
        }
        public string ActualText
        {
            get => _actualText;
            set => SetProperty(ref _actualText, value);
        }
        public string PlaceholderText
        {
            get => _placeholderText;
            set => SetProperty(ref _placeholderText, value);
        }
        public bool ButtonVisible
        {
            get => _buttonVisible;
            set => SetProperty(ref _buttonVisible, value);
        }
        public bool ShowSeparator
        {
            get => _showSeparator;
            set => SetProperty(ref _showSeparator, value);
        }

        public Command<string> ButtonTapped
        {
            get => _buttonTapped;
            set => SetProperty(ref _buttonTapped, value);
        }

        public Command<string> EntryChanged
        {
            get => _entryChanged;
            set => SetProperty(ref _entryChanged, value);
        }

        public Command ClearEntry
        {
            get => _clearEntry;
            set => SetProperty(ref _clearEntry, value);
        }

        /// <summary>
        /// Stores the new text in ActualText before forwarding it, so EntryChanged receives the
        /// same value that the button or return key later submits. A null EntryChanged only skips
        /// the forward.
        /// </summary>
        public void EntryTextChanged(string value)
        {
            ActualText = value;
            if (EntryChanged != null)
            {
                EntryChanged.Execute(ActualText);
            }
        }


        public void ButtonPressed()
        {
            if (ButtonTapped != null)
            {
                ButtonTapped.Execute(ActualText);
            }
        }

        public Command ReturnKeyEntered
        {
            get; private set;
        }

        public PrivatePoolsStepsDataEntryViewModel(string titleText, string enteredText, string placeholderText, bool buttonVisible, Command<string> buttonTapped, Command<string> entryChanged = null, bool defaultPlaceholder = false)
		{
            // Backing fields are assigned directly here, bypassing SetProperty.
            _titleText = titleText;
            _enteredText = enteredText;
            _placeholderText = placeholderText;
            _buttonVisible = buttonVisible;
            _buttonTapped = buttonTapped;
            _entryChanged = entryChanged;
            // Clears only EnteredText, so ActualText keeps its last value until EntryTextChanged
            // runs again.
            _clearEntry = new Command(() =>
            {
                EnteredText = "";
            });
            // The lambda reads the _buttonTapped field when it runs, so a command assigned later
            // through ButtonTapped is the one it executes. The same holds for ReturnKeyEntered.
            OneColumnButtonViewModel = new OneColumnButtonViewModel("NEXT", new Command(() =>
            {
                if (_buttonTapped != null)
                {
                    _buttonTapped.Execute(ActualText);
                }
            }
           ), ButtonStyleEnum.Fill, ButtonSizeEnum.KYCFull);
            OneColumnButtonViewModel.SetEnabled();
            // Example: buttonVisible false leaves the span at 2, while true changes it to 1.
            GridColspan = 2;
            if (_buttonVisible)
            {
                GridColspan = 1;
            }
            ViewMargin = new Thickness(0);

            // Only Android and iOS set ShowSeparator; on any other platform it stays false.
            Device.OnPlatform(
                Android: () =>
                {
                    ShowSeparator = false;
                },
              iOS: () =>
              {
                  ShowSeparator = true;
              }
            );

            // Seeds the entry with the placeholder and calls EntryTextChanged, so ActualText
            // equals the placeholder. If entryChanged is given, it is executed during
            // construction.
            if (defaultPlaceholder)
            {
                _enteredText = _placeholderText;
                EntryTextChanged(_enteredText);
            }


            ReturnKeyEntered = new Command(() =>
            {
                if (_buttonTapped != null)
                {
                    _buttonTapped.Execute(ActualText);
                }
            });
        }
    }
}
