/*
 * Drives a quick-picks overlay where the user chooses one of five automatic pick strategies, then
 * completes, changes or cancels through commands the caller supplies. The pick-set type fixed at
 * construction shapes the layout. For brackets, the home and away options are hidden, favourites
 * and underdogs are relabelled as high and low seeds, and the first three rows get a column span
 * of 2. Selecting an option only updates SelectedType, whose setter recomputes the five icon
 * strings so exactly one holds the selected glyph. Visibility and label texts are computed once in
 * the constructor and are not refreshed afterwards.
 */
using System;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Pools.Misc;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class QuickPicksViewModel : BaseViewModel
    {
        /// <summary>
        /// These are the five strategies. Each one has its own icon, visibility and text property
        /// and its own select method below.
        /// </summary>
        public enum QuickPickType
        {
            Favorites,
            Underdog,
            HomeTeam,
            AwayTeam,
            RandomPick,
        }

        /// <summary>
        /// OnClose is the only member here that assigns IsPageOpen, and it only sets it to false.
        /// </summary>
        private bool _isPageOpen;
        public bool IsPageOpen
        {
            get => _isPageOpen;
            set
            {
                this.SetProperty(ref _isPageOpen, value);
            }
        }

        private bool _isPageVisible;
        public bool IsPageVisible
        {
            get => _isPageVisible;
            set
            {
                this.SetProperty(ref _isPageVisible, value);
            }
        }

        private Color _backgroundColor;
        public Color BackgroundColor
        {
            get => _backgroundColor;
            set
            {
                this.SetProperty(ref _backgroundColor, value);
            }
        }
        /// <summary>
        /// The complete, change and cancel commands come from the constructor and are exposed
        /// unchanged for binding. This class never executes them itself.
        /// </summary>
        private Command _quickPicksComplete;
        public Command QuickPicksComplete
        {
            get => _quickPicksComplete;
            set
            {
                this.SetProperty(ref _quickPicksComplete, value);
            }
        }
        private Command _quickPicksCancelled;
        private Command _quickPicksChange;
        public Command QuickPicksChange
        {
            get => _quickPicksChange;
            set
            {
                this.SetProperty(ref _quickPicksChange, value);
            }
        }
        public Command QuickPicksCancelled
        {
            get => _quickPicksCancelled;
            set
            {
                this.SetProperty(ref _quickPicksCancelled, value);
            }
        }
        private string _favoritesIcon;
        public string FavoritesIcon
        {
            get => _favoritesIcon;
            set
            {
                this.SetProperty(ref _favoritesIcon, value);
            }
        }
        private string _homeTeamsIcon;
        public string HomeTeamsIcon
        {
            get => _homeTeamsIcon;
            set
            {
                this.SetProperty(ref _homeTeamsIcon, value);
            }
        }
        private string _awayTeamsIcon;
        public string AwayTeamsIcon
        {
            get => _awayTeamsIcon;
            set
            {
                this.SetProperty(ref _awayTeamsIcon, value);
            }
        }
        private string _randomIcon;
        public string RandomIcon
        {
            get => _randomIcon;
            set
            {
                this.SetProperty(ref _randomIcon, value);
            }
        }
        private string _underdogsIcon;
        public string UnderdogsIcon
        {
            get => _underdogsIcon;
            set
            {
                this.SetProperty(ref _underdogsIcon, value);
            }
        }
        public string ButtonText { get; }
        /// <summary>
        /// This is fixed at construction. GetText, ShouldDisplay and the column spans all branch on
        /// whether it equals Brackets.
        /// </summary>
        PoolsPickSetTypes _pickSetType;
        QuickPickType _selectedType;
        /// <summary>
        /// Every assignment calls UpdateIcons after SetProperty, even one with the same value, so
        /// the icon properties track the current selection.
        /// </summary>
        public QuickPickType SelectedType
        {
            get => _selectedType;
            set
            {
                this.SetProperty(ref _selectedType, value);
                UpdateIcons();
            }
        }

        bool _favoritesVisible;
        public bool FavoritesVisible
        {
            get { return _favoritesVisible; }
            set
            {
                this.SetProperty(ref _favoritesVisible, value);
            }
        }
        bool _homeVisible;
        public bool HomeVisible
        {
            get { return _homeVisible; }
            set
            {
                this.SetProperty(ref _homeVisible, value);
            }
        }
        bool _awayVisible;
        public bool AwayVisible
        {
            get { return _awayVisible; }
            set
            {
                this.SetProperty(ref _awayVisible, value);
            }
        }
        bool _underdogsVisible;
        public bool UnderdogsVisible
        {
            get { return _underdogsVisible; }
            set
            {
                this.SetProperty(ref _underdogsVisible, value);
            }
        }
        bool _randomVisible;
        public bool RandomVisible
        {
            get { return _randomVisible; }
            set
            {
                this.SetProperty(ref _randomVisible, value);
            }
        }
        string _favoritesText;
        public string FavoritesText
        {
            get { return _favoritesText; }
            set
            {
                this.SetProperty(ref _favoritesText, value);
            }
        }
        string _homeText;
        public string HomeText
        {
            get { return _homeText; }
            set
            {
                this.SetProperty(ref _homeText, value);
            }
        }
        string _awayText;
        public string AwayText
        {
            get { return _awayText; }
            set
            {
                this.SetProperty(ref _awayText, value);
            }
        }
        string _underdogsText;
        public string UnderdogsText
        {
            get { return _underdogsText; }
            set
            {
                this.SetProperty(ref _underdogsText, value);
            }
        }
        string _randomText;
        public string RandomText
        {
            get { return _randomText; }
            set
            {
                this.SetProperty(ref _randomText, value);
            }
        }
        /// <summary>
        /// Order matters here: _pickSetType must be stored before the visibility, text and span
        /// steps below, because all of them read it.
        /// </summary>
        public QuickPicksViewModel(Command picksComplete, Command picksChange, Command picksCancelled, PoolsPickSetTypes pickSetType)
        {
            _pickSetType = pickSetType;
            QuickPicksComplete = picksComplete;
            QuickPicksChange = picksChange;
            QuickPicksCancelled = picksCancelled;
            // The colour is black at 0.6 alpha, so whatever lies behind the overlay shows through
            // dimmed.
            BackgroundColor = new Color(0, 0, 0, 0.6);
            // Favorites is the initial selection, so its icon starts as the selected glyph and the
            // other four start unselected.
            SelectedType = QuickPickType.Favorites;
            UpdateIcons();
            // Computed once: changing _pickSetType later would not update these flags.
            FavoritesVisible = ShouldDisplay(QuickPickType.Favorites);
            HomeVisible = ShouldDisplay(QuickPickType.HomeTeam);
            AwayVisible = ShouldDisplay(QuickPickType.AwayTeam);
            UnderdogsVisible = ShouldDisplay(QuickPickType.Underdog);
            RandomVisible = ShouldDisplay(QuickPickType.RandomPick);

            FavoritesText = GetText(QuickPickType.Favorites);
            HomeText = GetText(QuickPickType.HomeTeam);
            AwayText = GetText(QuickPickType.AwayTeam);
            UnderdogsText = GetText(QuickPickType.Underdog);
            RandomText = GetText(QuickPickType.RandomPick);

            // All five spans start at 1. Only the Brackets type widens the first three to 2. These
            // are plain bound values, and nothing else here reads them.
            this.Row1Colspan = 1;
            this.Row2Colspan = 1;
            this.Row3Colspan = 1;
            this.Row4Colspan = 1;
            this.Row5Colspan = 1;

            if(_pickSetType == PoolsPickSetTypes.Brackets)
            {
                this.Row1Colspan = 2;
                this.Row2Colspan = 2;
                this.Row3Colspan = 2;
            }
        }
        private long _row1Colspan;
        public long Row1Colspan
        {
            get { return _row1Colspan; }
            set
            {
                this.SetProperty(ref _row1Colspan, value);
            }
        }

        private long _row2Colspan;
        public long Row2Colspan
        {
            get { return _row2Colspan; }
            set
            {
                this.SetProperty(ref _row2Colspan, value);
            }
        }
        private long _row3Colspan;
        public long Row3Colspan
        {
            get { return _row3Colspan; }
            set
            {
                this.SetProperty(ref _row3Colspan, value);
            }
        }
        private long _row4Colspan;
        public long Row4Colspan
        {
            get { return _row4Colspan; }
            set
            {
                this.SetProperty(ref _row4Colspan, value);
            }
        }
        private long _row5Colspan;
        public long Row5Colspan
        {
            get { return _row5Colspan; }
            set
            {
                this.SetProperty(ref _row5Colspan, value);
            }
        }
        /// <summary>
        /// Each read builds a new Command. Running it closes the page by clearing IsPageOpen and
        /// does nothing else.
        /// </summary>
        public Command OnClose
        {
            get
            {
                return new Command(
                  () =>
                  {
                      IsPageOpen = false;
                  });
            }
        }
        /// <summary>
        /// Returns one fixed string for whichever type equals SelectedType and a second string for
        /// every other type. The view binds these as selected and unselected markers.
        /// </summary>
        public string GetIcon(QuickPickType type)
        {
            if (type == SelectedType)
            {
                return "\ue909";
            }
            return "\ue90a";
        }
        /// <summary>
        /// Refreshes all five icon properties from the current SelectedType. It runs on every
        /// SelectedType assignment.
        /// </summary>
        void UpdateIcons()
        {
            FavoritesIcon = GetIcon(QuickPickType.Favorites);
            HomeTeamsIcon = GetIcon(QuickPickType.HomeTeam);
            AwayTeamsIcon = GetIcon(QuickPickType.AwayTeam);
            RandomIcon = GetIcon(QuickPickType.RandomPick);
            UnderdogsIcon = GetIcon(QuickPickType.Underdog);
        }
        /// <summary>
        /// The five select methods only set SelectedType. The icon refresh follows from its setter.
        /// </summary>
        public void FavoritesSelected()
        {
            SelectedType = QuickPickType.Favorites;
        }
        public void HomeTeamsSelected()
        {
            SelectedType = QuickPickType.HomeTeam;
        }
        public void AwayTeamsSelected()
        {
            SelectedType = QuickPickType.AwayTeam;
        }
        public void RandomSelected()
        {
            SelectedType = QuickPickType.RandomPick;
        }
        public void UnderdogsSelected()
        {
            SelectedType = QuickPickType.Underdog;
        }
        /// <summary>
        /// Maps a type to its label. Only Favorites and Underdog depend on the pick-set type: for
        /// Brackets they read as high and low seeds, otherwise "Favorites" and "Underdogs". Any
        /// value outside the enum returns an empty string.
        /// </summary>
        public string GetText(QuickPickType type)
        {
            switch (type)
            {
                case QuickPickType.Favorites:
                    if(_pickSetType == PoolsPickSetTypes.Brackets)
                    {
                        return "High Seeds (ex: #1)";
                    }
                    else
                    {
                        return "Favorites";
                    }
                case QuickPickType.Underdog:
                    if (_pickSetType == PoolsPickSetTypes.Brackets)
                    {
                        return "Low Seeds (ex: #16)";
                    }
                    else
                    {
                        return "Underdogs";
                    }
                    
                case QuickPickType.HomeTeam:
                    return "Home Teams";
                case QuickPickType.AwayTeam:
                    return "Away Teams";
                case QuickPickType.RandomPick:
                    return "Random";
                default:
                    return "";
            }
        }
        /// <summary>
        /// Every type is shown except HomeTeam and AwayTeam when the pick-set type is Brackets.
        /// Values outside the enum also return true.
        /// </summary>
        public bool ShouldDisplay(QuickPickType type)
        {
            switch (type)
            {
                case QuickPickType.Favorites:
                    return true;
                case QuickPickType.Underdog:
                    return true;
                case QuickPickType.HomeTeam:
                    if (_pickSetType == PoolsPickSetTypes.Brackets)
                    {
                        return false;
                    }
                    return true;
                case QuickPickType.AwayTeam:
                    if (_pickSetType == PoolsPickSetTypes.Brackets)
                    {
                        return false;
                    }
                    return true;
                case QuickPickType.RandomPick:
                    return true;
                default:
                    return true;
            }
        }
    }
}
