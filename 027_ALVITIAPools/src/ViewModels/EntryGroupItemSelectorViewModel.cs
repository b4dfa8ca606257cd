/*
 * Backs one selectable entry tab, showing an "Entry N" label, a results line and a winnings line
 * for an EntryResults. Setting IsSelected reapplies background and border through SetSelectedState
 * and text color through UpdateColors, and SportColor is visible only while selected. UpdateColors
 * is also registered with the ColorThemeHelper as a custom handler. Tapping runs OnClickCommand,
 * which passes the entry number to the onSelected command given to the constructor.
 * UpdateEntryResults, UpdateWinnings and UpdateAllFields refresh the results and winnings text.
 */
using ALVITIA.Gaming;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Colors;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.SportingEvents.Models;
using Xamarin.Forms;
using Color = Xamarin.Forms.Color;

namespace ALVITIA.Pools.ViewModels
{
    public class EntryGroupItemSelectorViewModel : BaseViewModel
    {
        private ColorThemeHelper _colorThemeHelper = new ColorThemeHelper();

        private Color _sportColor;
        private Color _backgroundColor;
        private Color _borderColor;
        private Color _textColor;
        private bool _isSelected;
        private string _entryText;
        private string _entryCorrectText;
        private string _entryWinningText;
        private EntryGroup _entryGroup;
        private EntryResults _entryResults;
        private Misc.PoolsPickSetTypes _pickSetType;
        /// <summary>
        /// Entry count given to UpdateEntry; the constructor always passes 1, and
        /// UpdateEntryResults reuses the stored value.
        /// </summary>
        private long _numEntries;

        public Command OnClickCommand { get; private set; }

        public EntryGroup EntryGroup
        {
            get => _entryGroup;
            set => SetProperty(ref _entryGroup, value);
        }

        /// <summary>
        /// Background color
        /// </summary>
        /// <value>New background color.</value>
        public Color BackgroundColor
        {
            get => _backgroundColor;
            set => SetProperty(ref _backgroundColor, value);
        }

        /// <summary>
        /// Text color
        /// </summary>
        /// <value>New text color.</value>
        public Color TextColor
        {
            get => _textColor;
            set => SetProperty(ref _textColor, value);
        }

        /// <summary>
        /// Border color
        /// </summary>
        /// <value>New border color.</value>
        public Color BorderColor
        {
            get => _borderColor;
            set => SetProperty(ref _borderColor, value);
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // SetSelectedState below runs on every assignment, even when the value is
                // unchanged.
                SetProperty(ref _isSelected, value, () =>
                {
                    UpdateColors();

                    OnPropertyChanged(nameof(SportColor));
                });

                SetSelectedState();
            }
        }

        public string EntryText
        {
            get => _entryText;
            set => SetProperty(ref _entryText, value);
        }

        public string EntryCorrectText
        {
            get => _entryCorrectText;
            set => SetProperty(ref _entryCorrectText, value);
        }

        public string EntryWinningText
        {
            get => _entryWinningText;
            set => SetProperty(ref _entryWinningText, value);
        }

        public EntryResults EntryResults
        {
            get => _entryResults;
            set => SetProperty(ref _entryResults, value);
        }

        public Color SportColor
        {
            get
            {
                // Transparent while unselected, so the sport accent appears only on the selected
                // entry.
                if (!IsSelected)
                {
                    return Color.Transparent;
                }

                return _sportColor;
            }
        }

        public Misc.PoolsPickSetTypes PickSetType
        {
            get => _pickSetType;
            set => SetProperty(ref _pickSetType, value);
        }

        public EntryGroupItemSelectorViewModel(EntryResults entryResults, EntryGroup entryGroup, IPickSetRendering pickSetRendering, int entryNumber, bool selectedState, Command<int> onSelected, Color sportColor, Misc.PoolsPickSetTypes pickSetType)
        {
            _pickSetType = pickSetType;
            // UpdateColors runs here before UpdateEntry assigns IsSelected, so this first pass
            // uses the unselected state.
            _colorThemeHelper.AddCustomHandler(UpdateColors);
            UpdateColors();
            _sportColor = sportColor;

            // SetSelectedState overwrites this when UpdateEntry assigns IsSelected.
            BackgroundColor = (Color)Application.Current.Resources["FB_HEADER_BG"];
            // entryResults must be non-null here, because its Winnings is read. The title is
            // always "Entry" and the entry count 1.
            UpdateEntry(entryResults, entryGroup, pickSetRendering, "Entry", entryNumber, 1, entryResults.Winnings, selectedState, onSelected);
        }

        private void SetSelectedState()
        {
            // The border is the same Brand1 800 shade in both states. Only the background changes,
            // to WHITE_E0 when unselected.
            if (IsSelected)
            {
                BackgroundColor = ArenaColors.Get(ColorName.Brand1, 800);
                BorderColor = ArenaColors.Get(ColorName.Brand1, 800);
            }
            else
            {
                BackgroundColor = (Color)Application.Current.Resources["WHITE_E0"];
                BorderColor = ArenaColors.Get(ColorName.Brand1, 800);
            }
        }

        private void UpdateColors()
        {
            Color primaryTextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
            Color secondaryTextColor = (Color)Application.Current.Resources["FB_SECONDARY_TEXT"];

            // Reads the field, so it reflects the value SetProperty has just stored.
            TextColor = _isSelected ? primaryTextColor : secondaryTextColor;
            SetSelectedState();
        }

        public void UpdateSelection(bool selectedState)
        {
            IsSelected = selectedState;
        }

        public void UpdateWinnings(double winnings)
        {
            // Winnings go into the EntryResults when there is one, otherwise into the EntryGroup.
            if (_entryResults != null)
            {
                _entryResults.Winnings = winnings;
            }
            else
            {
                _entryGroup.Winnings = winnings;
            }

            UpdateWinningsText(winnings);
        }

        public void UpdateWinningsText(double winnings)
        {
            // Zero or negative winnings show no text.
            if (winnings > 0)
            {

                EntryWinningText = AbbreviatedCurrencyFormatter.FormatPoolWinnings(winnings);
            }
            else
            {
                EntryWinningText = "";
            }
        }

        public void UpdateCorrectText(long numberOfEntries)
        {
            // Branch order matters. Survivor pools show OUT or ALIVE from EntryResults.Eliminated.
            // Next, groups of more than one entry show an entry count. Then bracket pools show
            // points, reservations show "NO PICKS MADE", and everything else shows correct out of
            // total.
            if (_pickSetType == PoolsPickSetTypes.Survivor)
            {
                if (EntryResults.Eliminated)
                    EntryCorrectText = "OUT";
                else
                    EntryCorrectText = "ALIVE";
                return;
            }
            if (numberOfEntries > 1)
            {
                EntryCorrectText = EntryFormatter.FormatEntryGroupAsEntries(numberOfEntries);
                return;
            }

            int correct = EntryResults.NumberOfCorrectPicks;
            // Example: 7 correct and 3 incorrect picks give correct 7 and total 10 for
            // FormatEntryGroupAsResults.
            int total = EntryResults.NumberOfCorrectPicks + EntryResults.NumberOfIncorrectPicks;
            if (_pickSetType == PoolsPickSetTypes.Brackets || _pickSetType == PoolsPickSetTypes.GenericBrackets)
            {
                // A score of 1 gives "1 PT"; any other score, e.g. 3, gives "3 PTS".
                string pointLabel = _entryResults.Score == 1 ? "PT" : "PTS";
                EntryCorrectText = $"{_entryResults.Score} {pointLabel}";
                return;
            }
            else if (_entryResults.IsReservation && _pickSetType != PoolsPickSetTypes.Brackets && _pickSetType != PoolsPickSetTypes.SuperPools && _pickSetType != PoolsPickSetTypes.Survivor)
            {
                EntryCorrectText = "NO PICKS MADE";
                return;
            }

            EntryCorrectText = EntryFormatter.FormatEntryGroupAsResults(correct, total);
        }

        public void UpdateAllFields(long numberOfEntries, double winnings)
        {
            UpdateCorrectText(numberOfEntries);
            UpdateWinningsText(winnings);
        }

        public void UpdateEntryResults(EntryResults entryResults)
        {
            EntryResults = entryResults;
            // Uses the entry count stored by UpdateEntry rather than taking a new one.
            UpdateAllFields(_numEntries, entryResults.Winnings);
        }

        private void UpdateEntry(EntryResults entryResults, EntryGroup entryGroup, IPickSetRendering pickSetRendering, string entryTitle, int entryNumber, long numberOfEntries, double winnings, bool selectedState, Command<int> onSelected)
        {
            _numEntries = numberOfEntries;
            EntryResults = entryResults;
            EntryGroup = entryGroup;
            EntryText = $"{entryTitle} {entryNumber}";
            UpdateAllFields(numberOfEntries, winnings);
            IsSelected = selectedState;

            // Captures entryNumber, so each tab reports its own number to onSelected.
            OnClickCommand = new Command(() =>
            {
                onSelected.Execute(entryNumber);
            });
        }

    }
}
