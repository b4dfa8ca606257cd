/*
 * Backs the pools filter bar: a filter button whose text can change and later return to the text
 * given at construction, a visibility flag, and the winnings label, text and colour. The caller's
 * tap command is wrapped, so FilterTapped is never null.
 */
using Xamarin.Forms;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;

namespace ALVITIA.Pools.ViewModels
{
    public class PoolsFilterViewModel : BaseViewModel
    {
        string _filterButtonText;
        Command _filterTapped;
        bool _filterButtonVisible;
        string _winningsLabel;
        string _winningsText;
        Color _winningsColor;

        /// <summary>
        /// Kept apart from FilterButtonText so both reset methods can restore the original text.
        /// </summary>
        public string DefaultFilterButtonText { get; }

        public string FilterButtonText
        {
            get => _filterButtonText;
            set => SetProperty(ref _filterButtonText, value);
        }

        public Command FilterTapped
        {
            get => _filterTapped;
            set => SetProperty(ref _filterTapped, value);
        }

        public bool FilterButtonVisible
        {
            get => _filterButtonVisible;
            set => SetProperty(ref _filterButtonVisible, value);
        }

        public string WinningsLabel
        {
            get => _winningsLabel;
            set => SetProperty(ref _winningsLabel, value);
        }

        public string WinningsText
        {
            get => _winningsText;
            set => SetProperty(ref _winningsText, value);
        }

        public Color WinningsColor
        {
            get => _winningsColor;
            set => SetProperty(ref _winningsColor, value);
        }

        public PoolsFilterViewModel(string filterButtonText = "", Command filterTapped = null)
        {
            DefaultFilterButtonText = filterButtonText;
            // Sets the field directly, so no change notification is raised during construction.
            _filterButtonText = filterButtonText;

            // If filterTapped is null, a tap does nothing.
            FilterTapped = new Command(() =>
            {
                filterTapped?.Execute(null);
            });
        }

        #region Public methods

        public void ResetFilter()
        {
            FilterButtonText = DefaultFilterButtonText;
        }

        /// <summary>
        /// Unlike ResetFilter, this also hides the button and blanks the winnings text;
        /// WinningsLabel and WinningsColor are left unchanged.
        /// </summary>
        public void Reset()
        {
            FilterButtonText = DefaultFilterButtonText;
            FilterButtonVisible = false;
            WinningsText = "";
        }

        #endregion
    }
}
