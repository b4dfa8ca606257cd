/*
 * Drives one two-sided match pick row: it wraps a MatchOutcomePickItem in a left and a right
 * OutcomeViewModel, formats the match date and time, and keeps a "both" (boxed) selection in step
 * with the two sides. Assigning MatchPickItem rebuilds the two child view models through
 * ResetSelector and CreateOutcomes, so the constructor must assign every field those need before
 * that assignment. Child clicks come back through the IOutcomeSelector methods here. Those methods
 * update IsBothSelected and the tracked selection list, then forward the event to the outer
 * selector given at construction. Quick-pick, restore and unset calls from outside change both
 * sides together through SelectLeft, SelectRight, SelectBoth and UnsetBothOutcomes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.ViewModels;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// Implements IOutcomeSelector so that CreateOutcomes can pass this instance to each child
    /// OutcomeViewModel as its selector. The bracket and generic overloads are left empty because
    /// this row only handles match outcomes.
    /// </summary>
    public class OutcomeTeamPickViewModel : BaseViewModel, IOutcomeSelector
    {
        private bool _isLocked;
        /// <summary>
        /// The setter pushes the lock down to whichever child view models exist. CreateOutcomes
        /// also copies the current value onto newly built children, so the lock survives a rebuild.
        /// </summary>
        public bool IsLocked
        {
            get => _isLocked;
            set
            {
                SetProperty(ref _isLocked, value, nameof(IsLocked));
                if (LeftOutcomeViewModel != null)
                {
                    LeftOutcomeViewModel.IsLocked = value;
                }

                if (RightOutcomeViewModel != null)
                {
                    RightOutcomeViewModel.IsLocked = value;
                }
            }
        }

        /// <summary>
        /// The outer selector. Selection, deselection and both-selected events from this row are
        /// forwarded to it after local state has been updated.
        /// </summary>
        private IOutcomeSelector _outcomeSelector;
        private ISportCustomizer _sportCustomizer;
        private MatchOutcomePickItem _matchPickItem;
        private IPickSetRenderingStyle _pickSetRenderingStyle;
        private PickSetDisplay _pickSetDisplay;

        private IGamingNavigationContext _navigationContext;

        private OutcomeViewModel _leftOutcomeViewModel;
        private OutcomeViewModel _rightOutcomeViewModel;

        private string _leftOutcomeRecord;
        private string _rightOutcomeRecord;
        private string _leftOutcomeWinningPercentage;
        private string _rightOutcomeWinningPercentage;
        private string _leftOutcomeExtraText;
        private string _rightOutcomeExtraText;

        /// <summary>
        /// This color is read from the application resources once, when the instance is built. It
        /// is not refreshed afterwards.
        /// </summary>
        private Color _bothSelectedColor = (Color)Application.Current.Resources["FB_MONEY_TEXT"];

        private string _time;
        private string _date;

        private bool _isBothSelected;
        private Color _bothBackgroundColor;
        private Color _bothBorderColor;
        private Color _bothTextColor;
        private string _bothText;

        private string _groupingName;
        private int _pickSetTypeId;

        /// <summary>
        /// Decides whether both sides may be picked at once. It starts true and can be cleared by
        /// PickSetDisplay.BoxingDisabled or by EntryCount; nothing in this class sets it back to
        /// true.
        /// </summary>
        private bool _canBox;

        private bool _isEdit;
        private bool _canSelect;

        private bool _bothVisible;

        private bool _bothTextVisible;

        /// <summary>
        /// Outcomes picked one at a time through OnOutcomeSelected, with no repeats.
        /// GetSelectedOutcomes hands out this same list instance.
        /// </summary>
        private List<MatchOutcomePickItemOutcome> _selectedOutcomes =
            new List<MatchOutcomePickItemOutcome>();

        private DKPoolsSportingEvent _currentSport;

        private string _eventCategoryName;

        /// <summary>
        /// A shared Random that is used only for the RandomPick quick pick.
        /// </summary>
        private Random _randomSeed;

        private int _entryCount;
        public int EntryCount
        {
            get => _entryCount;
            set
            {
                // When a user has exactly one entry while editing, boxing is turned off. Changing
                // EntryCount later does not turn it back on.
                SetProperty(ref _entryCount, value, nameof(EntryCount), () =>
                {
                    if (_entryCount == 1 && _isEdit)
                    {
                        _canBox = false;
                    }
                });
            }
        }

        public OutcomeTeamPickViewModel(
            IGamingNavigationContext navigationContext,
            ISportCustomizer sportCustomizer,
            MatchOutcomePickItem matchPickItem,
            IPickSetRenderingStyle pickSetRenderingStyle,
            IOutcomeSelector outcomeSelector,
            Random randomSeed,
            Pool poolDetails,
            bool isEdit, PickSetDisplay pickSetDisplay)
        {
            // Order matters here: every field that CreateOutcomes reads (navigation context, sport
            // customizer, current sport, category name, pick set type) is assigned before
            // MatchPickItem at the MatchPickItem line. _isEdit is still false while that first
            // build runs.
            this._navigationContext = navigationContext;
            _canBox = true;
            GroupingName = matchPickItem.GroupingName;
            _pickSetDisplay = pickSetDisplay;

            // BoxingDisabled is nullable. A null value leaves _canBox at true. A value of true
            // gives _canBox = false, and a value of false gives true.
            if(_pickSetDisplay.BoxingDisabled != null)
            {
                _canBox = !_pickSetDisplay.BoxingDisabled ?? true;
            }

            this._sportCustomizer = sportCustomizer;
            this._currentSport = DKPoolsSportingEventType.FromPool(poolDetails);
            this._eventCategoryName = poolDetails.EventCategoryName;
            this._pickSetTypeId = poolDetails.PickSetTypeId;
            this._pickSetRenderingStyle = pickSetRenderingStyle;
            this._randomSeed = randomSeed;
            var maxEntries = poolDetails.MaxEntriesPerUser;

            this._outcomeSelector = outcomeSelector;

            // This assignment runs ResetSelector through the property's change callback. That
            // formats Date and Time and creates both child view models.
            this.MatchPickItem = matchPickItem;

            SelectBothOptions = new Command(SelectBothOutcomes);

            BothVisible = true;

            this._isEdit = isEdit;

            // A pool that allows one entry per user hides the Both control. A null or larger limit
            // leaves it visible.
            if (maxEntries.HasValue)
            {
                if (maxEntries == 1)
                {
                    BothVisible = false;
                }
            }

            // At this point IsBothSelected has already been computed by CreateOutcomes from the
            // children, so the initial colors match any existing selection.
            SetBothColors();

            // In edit mode the Both label text is hidden. Otherwise it is shown.
            if (isEdit)
            {
                BothTextVisible = false;
              
            }

            else
            {
                BothTextVisible = true;
            }
            
        }

        private void ResetSelector()
        {
            // A match starting more than six days ahead or more than one day ago shows a full
            // date, and anything in between shows a day. For example, a start three days from now
            // goes to FormatMatchDay, while one ten days out goes to FormatMatchDate.
            if (MatchPickItem.MatchStartTime > DateTime.UtcNow.AddDays(6) || MatchPickItem.MatchStartTime < DateTime.UtcNow.AddDays(-1))
            {
                Date = TeamPickSelectorTimeDateFormatting
                    .FormatMatchDate(MatchPickItem.MatchStartTime);
            }
            else
            {
                Date = TeamPickSelectorTimeDateFormatting
                    .FormatMatchDay(MatchPickItem.MatchStartTime);
            }
            Time = TeamPickSelectorTimeDateFormatting
                .FormatMatchTime(MatchPickItem.MatchStartTime);
            CreateOutcomes();
        }

        private void CreateOutcomes()
        {
            // The first outcome always becomes the left side and the second the right side. The
            // item must carry at least two outcomes, and any further outcomes are ignored.
            LeftOutcomeViewModel =
                new OutcomeViewModel(
                    _navigationContext,
                    _sportCustomizer,
                    _currentSport,
                    MatchPickItem.Outcomes[0],
                    OutcomeSide.Left,
                    this,
                    _pickSetTypeId,
                    _eventCategoryName,
                    (PickItemTypeIds)MatchPickItem.PickItemTypeId);

            RightOutcomeViewModel =
                new OutcomeViewModel(
                    _navigationContext,
                    _sportCustomizer,
                    _currentSport,
                    MatchPickItem.Outcomes[1],
                    OutcomeSide.Right,
                    this,
                    _pickSetTypeId,
                    _eventCategoryName,
                    (PickItemTypeIds)MatchPickItem.PickItemTypeId);

            // The new children take the current lock, because the IsLocked setter only reached the
            // previous children.
            LeftOutcomeViewModel.IsLocked = IsLocked;
            RightOutcomeViewModel.IsLocked = IsLocked;

            // After a child toggles itself, its click recomputes the boxed state from both sides.
            // If both sides are now selected, SelectBothOutcomes applies the box, which only takes
            // effect when _canBox is true.
            LeftOutcomeViewModel.OnOutcomeClicked = new Command(() =>
            {
                IsBothSelected =
                    LeftOutcomeViewModel.IsSelected &&
                    RightOutcomeViewModel.IsSelected;

                if (IsBothSelected)
                {
                    SelectBothOutcomes();
                }
            });

            RightOutcomeViewModel.OnOutcomeClicked = new Command(() =>
            {
                IsBothSelected =
                    LeftOutcomeViewModel.IsSelected &&
                    RightOutcomeViewModel.IsSelected;

                if (IsBothSelected)
                {
                    SelectBothOutcomes();
                }
            });

            // This sets the initial boxed state from whatever the children report as selected when
            // they are created.
            IsBothSelected = LeftOutcomeViewModel.IsSelected && RightOutcomeViewModel.IsSelected;

            // The teams the server marks as picked in earlier weeks of a survivor pool.
            var previouslySelected = MatchPickItem.Outcomes.Where(o => o.PreviouslySelected == true).ToList();
            // Previously picked teams are only marked on the children. Their IsSelected state is
            // left unchanged.
            if (previouslySelected.Count > 0)
                PreviouslySelectOutcomes(previouslySelected);
        }

        private void SetBothColors()
        {

            // Only the background differs between the two branches; the border and text colors are
            // the same either way. Callers must invoke this after changing IsBothSelected, because
            // that setter does not refresh the colors.
            if (IsBothSelected)
            {
                BothBackgroundColor = (Color)Application.Current.Resources["FB_PRIMARY_BG_OPPOSITE"];

                BothBorderColor = ArenaColors.Get(ColorName.Neutral, 800);

                BothTextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
            }

            else
            {
                BothBackgroundColor = (Color)Application.Current.Resources["FB_PRIMARY_BG"];

                BothBorderColor = ArenaColors.Get(ColorName.Neutral, 800);

                BothTextColor = (Color)Application.Current.Resources["FB_PRIMARY_TEXT"];
            }
        }

        /// <summary>
        /// Copies IsBothSelected into both children's BothSelected flags and sets both IsSelected
        /// flags to match, so turning the box off also clears both sides.
        /// </summary>
        private void UpdateBoth()
        {
            LeftOutcomeViewModel.BothSelected = IsBothSelected;
            RightOutcomeViewModel.BothSelected = IsBothSelected;

            if (IsBothSelected)
            {
                LeftOutcomeViewModel.IsSelected = true;
                RightOutcomeViewModel.IsSelected = true;
            }
            else
            {
                LeftOutcomeViewModel.IsSelected = false;
                RightOutcomeViewModel.IsSelected = false;
            }
        }

        /// <summary>
        /// Backs the SelectBothOptions command and child clicks. When boxing is disabled it does
        /// nothing at all. Otherwise it selects both sides, recolors, and tells the outer selector.
        /// </summary>
        private void SelectBothOutcomes()
        {
            if (_canBox)
            {
                IsBothSelected = true;
                UpdateBoth();
                SetBothColors();

                _outcomeSelector.OnBothOutcomesSelected(this, IsBothSelected);
            }
        }

        /// <summary>
        /// A locked row is left untouched. Otherwise both sides and the boxed flags are cleared,
        /// and the outer selector is told the box is off.
        /// </summary>
        public void UnsetBothOutcomes()
        {
            if (IsLocked)
            {
                return;
            }

            IsBothSelected = false;
            LeftOutcomeViewModel.BothSelected = false;
            RightOutcomeViewModel.BothSelected = false;
            LeftOutcomeViewModel.IsSelected = false;
            RightOutcomeViewModel.IsSelected = false;

            _outcomeSelector.OnBothOutcomesSelected(this, IsBothSelected);
            SetBothColors();
        }

        /// <summary>
        /// Neither this nor SelectRight checks IsLocked or notifies the outer selector. Callers
        /// that need the outer selector updated must do so themselves.
        /// </summary>
        public void SelectLeft()
        {
            // The left side is selected and the right side is cleared, so only one side stays
            // selected.
            IsBothSelected = false;
            LeftOutcomeViewModel.BothSelected = false;
            RightOutcomeViewModel.BothSelected = false;
            LeftOutcomeViewModel.IsSelected = true;
            RightOutcomeViewModel.IsSelected = false;
            SetBothColors();
        }

        public void SelectRight()
        {
            IsBothSelected = false;
            LeftOutcomeViewModel.BothSelected = false;
            RightOutcomeViewModel.BothSelected = false;
            RightOutcomeViewModel.IsSelected = true;
            LeftOutcomeViewModel.IsSelected = false;
            SetBothColors();
        }

        /// <summary>
        /// Unlike SelectBothOutcomes, this ignores _canBox and sends no notification.
        /// SelectOutcomes uses it to restore saved picks.
        /// </summary>
        public void SelectBoth()
        {
            IsBothSelected = true;
            UpdateBoth();
            SetBothColors();
        }

        public bool HasSelection()
        {
            if (LeftOutcomeViewModel.IsSelected || RightOutcomeViewModel.IsSelected)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The list holds zero, one or two IDs, with the left ID first when both sides are
        /// selected.
        /// </summary>
        public List<long> GetSelectedOutcomeIds()
        {
            var pickItemOutcomeIds = new List<long>();

            if (LeftOutcomeViewModel.IsSelected)
            {
                pickItemOutcomeIds.Add(LeftOutcomeViewModel.Outcome.pickItemOutcomeId);
            }

            if (RightOutcomeViewModel.IsSelected)
            {
                pickItemOutcomeIds.Add(RightOutcomeViewModel.Outcome.pickItemOutcomeId);
            }

            return pickItemOutcomeIds;
        }

        /// <summary>
        /// Applies a quick pick. Without overridePick, a row that already has a selection is
        /// skipped. With overridePick, existing picks are cleared first. Quick-pick types not
        /// listed in the switch leave the row unselected.
        /// </summary>
        public void SelectOutcome(QuickPicksViewModel.QuickPickType selectionType, bool overridePick)
        {
            if (!overridePick)
            {
                if (HasSelection())
                    return;
            }
            else
            {
                UnsetBothOutcomes();
            }

            switch (selectionType)
            {
                case QuickPicksViewModel.QuickPickType.AwayTeam:
                    // Away is whichever side is not the home team: a left home team sends the pick
                    // to the right side.
                    if (LeftOutcomeViewModel.IsHomeTeam)
                    {
                        SelectRight();
                    }
                    else
                    {
                        SelectLeft();
                    }
                    break;
                case QuickPicksViewModel.QuickPickType.HomeTeam:
                    if (LeftOutcomeViewModel.IsHomeTeam)
                    {
                        SelectLeft();
                    }
                    else
                    {
                        SelectRight();
                    }
                    break;
                case QuickPicksViewModel.QuickPickType.Favorites:
                    // If the left side is not marked as the favorite, the right side is picked.
                    // This also happens when neither side is marked.
                    if (LeftOutcomeViewModel.IsFavorite)
                    {
                        SelectLeft();
                    }
                    else
                    {
                        SelectRight();
                    }
                    break;
                case QuickPicksViewModel.QuickPickType.RandomPick:

                    // Each call draws from the shared _randomSeed, so successive rows get
                    // different draws from one sequence.
                    var selectLeft = NumberGeneratorUtility.GetRandomBoolean(_randomSeed);

                    if(selectLeft)
                    {
                        SelectLeft();
                    }

                    else
                    {
                        SelectRight();
                    }
                    break;
                case QuickPicksViewModel.QuickPickType.Underdog:
                    // Underdog is the reverse of Favorites: the pick goes to the side not marked
                    // as the favorite.
                    if (LeftOutcomeViewModel.IsFavorite)
                    {
                        SelectRight();
                    }
                    else
                    {
                        SelectLeft();
                    }
                    break;
            }
        }

        /// <summary>
        /// Restores saved picks. Two or more distinct IDs box the row without checking which IDs
        /// they are. One ID selects the matching side, and an ID matching neither side changes
        /// nothing. An empty list makes First throw InvalidOperationException.
        /// </summary>
        public void SelectOutcomes(List<MatchOutcomePickItemOutcome> outcomes)
        {
            var pickItemOutcomeIds = outcomes.Select(o => o.pickItemOutcomeId).Distinct();

            if (pickItemOutcomeIds.Count() > 1)
            {
                SelectBoth();
            }
            else
            {
                var pickItemOutcomeId = pickItemOutcomeIds.First();

                if (LeftOutcomeViewModel.Outcome.pickItemOutcomeId == pickItemOutcomeId)
                {
                    SelectLeft();
                }
                else if (RightOutcomeViewModel.Outcome.pickItemOutcomeId == pickItemOutcomeId)
                {
                    SelectRight();
                }
            }
        }

        /// <summary>
        /// Uses the same rules as SelectOutcomes but only sets IsPreviouslySelected. For example,
        /// one ID equal to the right outcome's ID marks only the right side. An empty list makes
        /// First throw.
        /// </summary>
        public void PreviouslySelectOutcomes(List<MatchOutcomePickItemOutcome> outcomes)
        {
            var pickItemOutcomeIds = outcomes.Select(o => o.pickItemOutcomeId).Distinct();

            if (pickItemOutcomeIds.Count() > 1)
            {
                LeftOutcomeViewModel.IsPreviouslySelected = true;
                RightOutcomeViewModel.IsPreviouslySelected = true;
            }
            else
            {
                var pickItemOutcomeId = pickItemOutcomeIds.First();

                if (LeftOutcomeViewModel.Outcome.pickItemOutcomeId == pickItemOutcomeId)
                {
                    LeftOutcomeViewModel.IsPreviouslySelected = true;
                }
                else if (RightOutcomeViewModel.Outcome.pickItemOutcomeId == pickItemOutcomeId)
                {
                    RightOutcomeViewModel.IsPreviouslySelected = true;
                }
            }
        }

        /// <summary>
        /// Called by a child after it becomes selected. A single pick is added to _selectedOutcomes
        /// if not already present. Both outcomes end up in the list: the first when it is picked
        /// alone, and the second only if the box is not applied.
        /// </summary>
        public void OnOutcomeSelected(MatchOutcomePickItemOutcome outcome)
        {
            IsBothSelected = LeftOutcomeViewModel.IsSelected && RightOutcomeViewModel.IsSelected;

            if (!IsBothSelected)
            {
                if (!_selectedOutcomes.Contains(outcome))
                {
                    _selectedOutcomes.Add(outcome);
                }
            }
            else
            {
                // With boxing allowed, both children are flagged as boxed. Otherwise the side just
                // clicked wins: if the left outcome's ID is clicked, left stays selected and right
                // is cleared.
                if (_canBox)
                {
                    LeftOutcomeViewModel.BothSelected = true;
                    RightOutcomeViewModel.BothSelected = true;
                }

                else
                {
                    if (outcome.pickItemOutcomeId == LeftOutcomeViewModel.Outcome.pickItemOutcomeId)
                    {
                        LeftOutcomeViewModel.IsSelected = true;
                        RightOutcomeViewModel.IsSelected = false;
                    }

                    if (outcome.pickItemOutcomeId == RightOutcomeViewModel.Outcome.pickItemOutcomeId)
                    {
                        LeftOutcomeViewModel.IsSelected = false;
                        RightOutcomeViewModel.IsSelected = true;
                    }
                }
            }

            // The event reaches the outer selector in every branch, after the local state has been
            // adjusted.
            _outcomeSelector.OnOutcomeSelected(outcome);
        }

        /// <summary>
        /// This row has no generic bracket outcomes, so the overload does nothing.
        /// </summary>
        public void OnOutcomeSelected(GenericBracketPickItemOutcome outcome)
        {
        }

        /// <summary>
        /// Removes the outcome from _selectedOutcomes only when the row is not boxed afterwards.
        /// The deselection is then always forwarded to the outer selector.
        /// </summary>
        public void OnOutcomeDeselected(MatchOutcomePickItemOutcome outcome)
        {
            IsBothSelected = LeftOutcomeViewModel.IsSelected && RightOutcomeViewModel.IsSelected;
            
            if (!IsBothSelected)
            {
                if (_selectedOutcomes.Contains(outcome))
                {
                    _selectedOutcomes.Remove(outcome);
                }
            }

            _outcomeSelector.OnOutcomeDeselected(outcome);
        }

        /// <summary>
        /// Both-selected events originate here and go outward, so this incoming form does nothing.
        /// </summary>
        public void OnBothOutcomesSelected(OutcomeTeamPickViewModel teamPick, bool selected)
        {
        }

        public void OnBracketOutcomeSelected(MatchOutcomePickItemOutcome outcome, MatchOutcomePickItem pickItem, bool topBracket)
        {
        }

        public void OnBracketOutcomeSelected(GenericBracketPickItemOutcome outcome, GenericBracketPickItem pickItem, bool topBracket)
        {
        }

        /// <summary>
        /// True when the ID belongs to either side of this row, whether or not that side is
        /// selected.
        /// </summary>
        public bool MatchesPickItemOutcomeId(long pickItemOutcomeId)
        {
            if (LeftOutcomeViewModel.Outcome.pickItemOutcomeId == pickItemOutcomeId)
            {
                return true;
            }

            if (RightOutcomeViewModel.Outcome.pickItemOutcomeId == pickItemOutcomeId)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Extra text and percentage count as visible only when both sides show them. These values
        /// are computed on each read.
        /// </summary>
        public bool IsExtraTextVisible => 
            LeftOutcomeViewModel.IsExtraTextVisible && RightOutcomeViewModel.IsExtraTextVisible;

        public bool IsPercentageVisible =>
            LeftOutcomeViewModel.IsPercentageVisible && RightOutcomeViewModel.IsPercentageVisible;

        /// <summary>
        /// The date and time stack vertically when either the percentage or the extra text is
        /// visible. Otherwise they sit side by side.
        /// </summary>
        public StackOrientation EventDateTimeOrientation =>
            IsPercentageVisible || IsExtraTextVisible ?
            StackOrientation.Vertical : StackOrientation.Horizontal;

        /// <summary>
        /// Spacing is 0 while percentages are shown and 3 otherwise.
        /// </summary>
        public double EventDateTimeSpacing => IsPercentageVisible ? 0 : 3;

        /// <summary>
        /// Gets or sets the outcome record on the left.
        /// </summary>
        public string LeftOutcomeRecord
        {
            get => _leftOutcomeRecord;
            private set => SetProperty(ref _leftOutcomeRecord, value, nameof(LeftOutcomeRecord));
        }

        /// <summary>
        /// Gets or sets the outcome record on the right.
        /// </summary>
        public string RightOutcomeRecord
        {
            get => _rightOutcomeRecord;
            private set => SetProperty(ref _rightOutcomeRecord, value, nameof(RightOutcomeRecord));
        }

        /// <summary>
        /// Gets or sets the left outcome winning percentage.
        /// </summary>
        public string LeftOutcomeWinningPercentage
        {
            get => _leftOutcomeWinningPercentage;
            private set => SetProperty(ref _leftOutcomeWinningPercentage, value, nameof(LeftOutcomeWinningPercentage));
        }

        /// <summary>
        /// Gets or sets the right outcome winning percentage.
        /// </summary>
        public string RightOutcomeWinningPercentage
        {
            get => _rightOutcomeWinningPercentage;
            private set => SetProperty(ref _rightOutcomeWinningPercentage, value, nameof(RightOutcomeWinningPercentage));
        }

        public string LeftOutcomeExtraText
        {
            get => _leftOutcomeExtraText;
            private set => SetProperty(ref _leftOutcomeExtraText, value, nameof(LeftOutcomeExtraText));
        }

        public string RightOutcomeExtraText
        {
            get => _rightOutcomeExtraText;
            private set => SetProperty(ref _rightOutcomeExtraText, value, nameof(RightOutcomeExtraText));
        }

        /// <summary>
        /// Date and Time both raise change notifications, so later values are shown after
        /// binding.
        /// </summary>
        public string Date { get => _date; set => SetProperty(ref _date, value, nameof(Date)); }
        public string Time {
            get => _time;
            set => SetProperty(ref _time, value, nameof(Time));
        }

        /// <summary>
        /// The setter only stores the value and raises a change notification. Colors and child
        /// flags are updated separately by SetBothColors and UpdateBoth.
        /// </summary>
        public bool IsBothSelected
        {
            get => _isBothSelected;
            set { SetProperty(ref _isBothSelected, value, nameof(IsBothSelected)); }
        }


        public bool BothVisible
        {
            get => _bothVisible;
            set { SetProperty(ref _bothVisible, value, nameof(BothVisible)); }
        }

        public bool BothTextVisible
        {
            get => _bothTextVisible;
            set { SetProperty(ref _bothTextVisible, value, nameof(BothTextVisible)); }
        }

        /// <summary>
        /// This property raises no change notification, so bound views see a new value only when
        /// they read it again.
        /// </summary>
        public Color BothSelectedColor { get => _bothSelectedColor; set => _bothSelectedColor = value; }

        public Color BothBackgroundColor
        {
            get => _bothBackgroundColor;
            set { SetProperty(ref _bothBackgroundColor, value, nameof(BothBackgroundColor)); }
        }

        public Color BothBorderColor
        {
            get => _bothBorderColor;
            set { SetProperty(ref _bothBorderColor, value, nameof(BothBorderColor)); }
        }

        public Color BothTextColor
        {
            get => _bothTextColor;
            set { SetProperty(ref _bothTextColor, value, nameof(BothTextColor)); }
        }

        public string BothText
        {
            get => _bothText;
            set { SetProperty(ref _bothText, value, nameof(BothText)); }
        }

        /// <summary>
        /// Returns the live list rather than a snapshot, so later picks and removals show up in it.
        /// </summary>
        public List<MatchOutcomePickItemOutcome> GetSelectedOutcomes() => _selectedOutcomes;

        public string GroupingName { get => _groupingName; private set => SetProperty(ref _groupingName, value, nameof(GroupingName)); }

        /// <summary>
        /// The setter reads value.Outcome without a null check, so it must be given a non-null view
        /// model. It refreshes the left record, win-chance text and extra text from that outcome.
        /// </summary>
        public OutcomeViewModel LeftOutcomeViewModel
        {
            get => _leftOutcomeViewModel;
            set
            {
                SetProperty(ref _leftOutcomeViewModel, value, nameof(LeftOutcomeViewModel));
                LeftOutcomeRecord = _leftOutcomeViewModel.Outcome.currentRecord;
                // The text is the raw PercentChanceToWin followed by " win chance". For example,
                // 55% gives "55% win chance", assuming the value already carries its sign.
                LeftOutcomeWinningPercentage = _leftOutcomeViewModel.Outcome.PercentChanceToWin + " win chance";
                LeftOutcomeExtraText = "No starting pitcher info available.";

                // Starting-pitcher details replace the fallback text when available, joined as
                // name, space, record, comma, ERA. For example, a name, "10-5" and "3.20" give
                // "<name> 10-5, 3.20".
                if (_leftOutcomeViewModel.Outcome.StartingPitcherInfoAvailable)
                {
                    var outcome = _leftOutcomeViewModel.Outcome;
                    LeftOutcomeExtraText = outcome.StartingPitcherAbbreviatedName + " " + outcome.StartingPitcherRecord + ", " + outcome.StartingPitcherEra;

                }
            }

           
        }

        /// <summary>
        /// Mirrors the left setter for the right side. The same non-null requirement and text rules
        /// apply.
        /// </summary>
        public OutcomeViewModel RightOutcomeViewModel
        {
            get => _rightOutcomeViewModel;
            set
            {
                SetProperty(ref _rightOutcomeViewModel, value, nameof(RightOutcomeViewModel));
                RightOutcomeRecord = _rightOutcomeViewModel.Outcome.currentRecord;
                RightOutcomeWinningPercentage = _rightOutcomeViewModel.Outcome.PercentChanceToWin + " win chance";
                RightOutcomeExtraText = "No starting pitcher info available.";

                if (_rightOutcomeViewModel.Outcome.StartingPitcherInfoAvailable)
                {
                    var outcome = _rightOutcomeViewModel.Outcome;
                    RightOutcomeExtraText = outcome.StartingPitcherAbbreviatedName + " " + outcome.StartingPitcherRecord + ", " + outcome.StartingPitcherEra;
                }
            }
        }

        /// <summary>
        /// Assigning a new pick item reruns ResetSelector through the change callback. That
        /// replaces both child view models, so earlier selections, boxed state and child click
        /// commands on the old children are dropped.
        /// </summary>
        public MatchOutcomePickItem MatchPickItem
        {
            get => _matchPickItem;
            set => SetProperty(ref _matchPickItem, value, nameof(MatchPickItem), 
                () => 
                {
                    ResetSelector();
                });
        }

        /// <summary>
        /// Bound to SelectBothOutcomes in the constructor, so invoking it does nothing while boxing
        /// is disabled.
        /// </summary>
        public ICommand SelectBothOptions { get; set; }
    }
}
