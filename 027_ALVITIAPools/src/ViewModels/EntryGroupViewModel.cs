/*
 * Builds the display state for one pool entry group: the entry fee summary, the posted date, a
 * list of row view models for its picks, a correct-count caption and the action its button runs.
 * The constructor does all of this once. It takes pick items from the renderer for the pick set
 * display, turns them into EntryGroupItemsSource according to the pick set type, then picks an
 * edit or import action from the entry group state. Edit actions push a PicksPage through a gated
 * action, and import actions pass the pick items to the injected import selector. The public
 * helpers give views sport-specific icons and team colors with fallbacks.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Pages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using static ALVITIA.Gaming.App;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Gaming.Formatters;
using Xamarin.Forms;
using Command = Xamarin.Forms.Command;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// Implements IImportPicksSelector by forwarding to another selector passed into the
    /// constructor.
    /// </summary>
    public class EntryGroupViewModel : BaseViewModel, IImportPicksSelector
    {
        private readonly IGamingNavigationContext _navigationContext;
        private readonly IAppStorage _appStorage;
        private readonly ISportCustomizer _sportCustomizer;
        private readonly IPickSetRendering _pickSetRendering;
        /// <summary>
        /// Optional; when null, OnImportPicks does nothing.
        /// </summary>
        private readonly IImportPicksSelector _importPicksSelector;
        /// <summary>
        /// Passed to EditPicksPageViewModel so the edit page opens this entry group.
        /// </summary>
        private readonly string _entryGroupKey;

        public bool IsMakePicksVisible
        {
            get
            {
                return _isMakePicksVisible;
            }
            set
            {
                SetProperty(ref _isMakePicksVisible, value);
            }
        }

        public OneColumnButtonViewModel MakePicks
        {
            get
            {
                return _oneButtonColumnViewModel;
            }
            set
            {
                SetProperty(ref _oneButtonColumnViewModel, value);
            }
        }

        private List<object> _entryGroupItemsSource;
        public List<object> EntryGroupItemsSource
        {
            get { return _entryGroupItemsSource; }
            set { SetProperty(ref _entryGroupItemsSource, value); }
        }
        public Grid EntryGroupGrid
        {
            get { return _entryGroupGrid; }
            set { SetProperty(ref _entryGroupGrid, value); }
        }

        public bool IsUpcoming
        {
            get { return _isUpcoming; }
            set { SetProperty(ref _isUpcoming, value); }
        }

        public string EntryInfo
        {
            get { return _entryInfo; }
            set { SetProperty(ref _entryInfo, value); }
        }

        public string NumRight
        {
            get { return _numRight; }
            set { SetProperty(ref _numRight, value); }
        }

        public string NumRightText
        {
            get { return _numRightText; }
            set { SetProperty(ref _numRightText, value); }
        }

        public string NumWrong
        {
            get { return _numWrong; }
            set { SetProperty(ref _numWrong, value); }
        }

        public string NumLive
        {
            get { return _numLive; }
            set { SetProperty(ref _numLive, value); }
        }

        public string NumUpcoming
        {
            get { return _numUpcoming; }
            set { SetProperty(ref _numUpcoming, value); }
        }

        public string EntryText
        {
            get { return _entryText; }
            set { SetProperty(ref _entryText, value); }
        }

        public string EntryActionText
        {
            get { return _entryActionText; }
            set { SetProperty(ref _entryActionText, value); }
        }

        public PoolsPickSetTypes PickSetType
        {
            get { return _pickSetType; }
            set { SetProperty(ref _pickSetType, value); }
        }

        public PickSetDisplay PickSetDisplay
        {
            get { return _pickSetDisplay; }
            set { SetProperty(ref _pickSetDisplay, value); }
        }
        public string EntryDate
        {
            get { return _entryDate; }
            set { SetProperty(ref _entryDate, value); }
        }
        public bool ButtonDisabled
        {
            get { return _buttonDisabled; }
            set { SetProperty(ref _buttonDisabled, value); }
        }
        public ICommand EntryGroupAction { get; }

        private PickSetDisplay _pickSetDisplay;
        private Pool _pool;
        /// <summary>
        /// The renderer's pick items. For Brackets a tiebreaker item is appended here, and the
        /// Import action passes this list on.
        /// </summary>
        private List<object> _pickItems;
        private string _entryInfo;
        private string _numRight;
        private string _numWrong;
        private string _numLive;
        private string _numUpcoming;
        private string _numRightText;
        private string _entryText;
        private string _entryActionText;
        private bool _isUpcoming;
        private Grid _entryGroupGrid;
        private OneColumnButtonViewModel _oneButtonColumnViewModel;
        private bool _isMakePicksVisible = false;
        private PoolsPickSetTypes _pickSetType;
        private Command _onSuccess;
        private string _entryDate;
        private bool _buttonDisabled;

        public EntryGroupViewModel(
            IGamingNavigationContext navigationContext,
            IAppStorage appStorage,
            ISportCustomizer sportCustomizer,
            IPickSetRendering pickSetRendering,
            PickSetDisplay pickSetDisplay,
            EntryGroup entryGroup,
            Pool pool,
            bool isUpcoming,
            string entryText,
            bool isEdit,
            EntryGroupState entryGroupState = EntryGroupState.Edit,
            IImportPicksSelector importPicksSelector = null,
            Command onSuccess = null)
        {
            _entryText = entryText;
            _isUpcoming = isUpcoming;
            _pool = pool;
            _pickSetDisplay = pickSetDisplay;
            _navigationContext = navigationContext;
            _appStorage = appStorage;
            _sportCustomizer = sportCustomizer;
            _pickSetRendering = pickSetRendering;
            _importPicksSelector = importPicksSelector;
            // Reads the pool's numeric pick set type id as the enum; below, it decides whether the
            // SuperPools Make Picks button appears.
            _pickSetType = (PoolsPickSetTypes)_pool.PickSetTypeId;
            _onSuccess = onSuccess;

            _entryDate = EntryTimeDateFormatting.FormatEntryPostedDate(entryGroup.EntryDate);

            _entryGroupKey = entryGroup.PoolEntryGroupKey;

            // For example, an entry fee of 5 and 3 entries gives the formatted fee, then " X ",
            // then the formatted entry count.
            EntryInfo = $"{CurrencyFormatter.Format((decimal)pool.EntryFee)} X {EntryFormatter.FormatEntryGroupAsEntries(entryGroup.NumberOfEntries)}";

            var items = new List<object>();
            // One Random instance is shared by every row created in this constructor.
            var rnd = new Random();

            var renderer = pickSetRendering.RendererForPickSetDisplay(pickSetDisplay);
            var eventStatus = EventStatusType.FromString(pickSetDisplay.PickSetStatus);
            _pickItems = renderer.PickItems;

            if (renderer.PickSetTypeId == PoolsPickSetTypes.Brackets)
            {
                var bracketPicks = _pickItems.OfType<MatchOutcomePickItem>().ToList();
                // Needs at least one bracket pick item, because Max throws on an empty sequence.
                var maxRound = bracketPicks.Max(x => x.RoundNumber);
                // Keeps only the last two rounds, latest first. With a max round of 6, rounds 6
                // and 5 stay and the round 6 rows come first. The sort is stable, so order within
                // a round is kept.
                var currentRoundMatches = bracketPicks.Where(pickItem => pickItem.RoundNumber >= maxRound - 1).OrderByDescending(pickItem => pickItem.RoundNumber).ToList();
                currentRoundMatches.ForEach(
                            pickItem => items.Add(new EntryGroupItemViewModel(_navigationContext, pickItem, rnd)));

                // The tiebreaker goes into _pickItems, not items. It gets no row and does not
                // count toward the event total, but it is included when picks are imported.
                if (pickSetDisplay.TieBreakerPickItems.Any())
                {
                    _pickItems.Add(pickSetDisplay.TieBreakerPickItems[0]);
                }
            }
            else if (renderer.PickSetTypeId == PoolsPickSetTypes.GenericBrackets)
            {
                // Same last-two-rounds filter as Brackets, but these rows also get the pool, and
                // no tiebreaker is added.
                var bracketPicks = _pickItems.OfType<GenericBracketPickItem>().ToList();
                var maxRound = bracketPicks.Max(x => x.RoundNumber);
                var currentRoundMatches = bracketPicks.Where(pickItem => pickItem.RoundNumber >= maxRound - 1).OrderByDescending(pickItem => pickItem.RoundNumber).ToList();
                currentRoundMatches.ForEach(
                            pickItem => items.Add(new EntryGroupItemViewModel(_navigationContext, pickItem, pool, rnd)));
            }
            else
            {
                _pickItems.ForEach(pickItem =>
                {
                    // The type test is an exact match, so a subclass is not matched. An item of
                    // any other type adds no row.
                    if (typeof(MatchOutcomePickItem) == pickItem.GetType())
                    {
                        items.Add(new EntryGroupItemViewModel(_navigationContext, (MatchOutcomePickItem)pickItem, rnd));
                    }
                    else if (typeof(TextBasedPickItem) == pickItem.GetType())
                    {
                        var textPickItem = (TextBasedPickItem)pickItem;
                        var boxingEnabled = true;
                        // Boxing stays on unless the details explicitly disable it, so a null flag
                        // means enabled. PickItemDetails itself must not be null.
                        if (entryGroup.PickItemDetails.BoxingDisabled.HasValue)
                        {
                            boxingEnabled = !entryGroup.PickItemDetails.BoxingDisabled.Value;
                        }

                        // The row is editable only in the Edit state.
                        items.Add(new IndividualEventGridViewModel(textPickItem, eventStatus, boxingEnabled, entryGroupState == EntryGroupState.Edit, null));
                    }
                });
            }

            EntryGroupItemsSource = items;
            // The total is the number of rows shown, so for brackets it covers only the last two
            // rounds, while the correct count comes from the renderer. With 3 correct and 4 rows
            // the caption reads "# CORRECT 3/4".
            var numberOfEvents = EntryGroupItemsSource.Count();
            var numCorrect = renderer.CorrectPicksCount;

            NumRightText = $"# CORRECT {numCorrect}/{numberOfEvents}";
            // Starts hidden; only the SuperPools branch below shows it.
            IsMakePicksVisible = false;
            switch (entryGroupState)
            {
                case EntryGroupState.Edit:
                    _entryActionText = "Edit Picks";
                    // EntryGroupAction has only a getter, so it can be set only here. Any state
                    // other than Edit or Import leaves it null and leaves the action text unset.
                    EntryGroupAction = new Command(async () =>
                    {
                        await OpenEditPickPage();
                    });
                    // A SuperPools entry with nothing picked, in a pool not in reservations mode,
                    // gets a separate Make Picks button instead. The action text is cleared and
                    // the main action becomes a no-op, so only the button opens the editor.
                    if ((_pickSetType == PoolsPickSetTypes.SuperPools && renderer.NumPicked == 0) && !_pool.ReservationsMode)
					{
						IsMakePicksVisible = true;
						MakePicks = new OneColumnButtonViewModel("Make Picks", new Command(async () =>
						{
							await OpenEditPickPage();
						}), ButtonStyleEnum.SecondaryWithBorder, ButtonSizeEnum.M);
						MakePicks.SetEnabled();
						_entryActionText = "";
						EntryGroupAction = new Command(() => { });
					}
					break;


				case EntryGroupState.Import:
                    _entryActionText = "Import Picks";
                    EntryGroupAction = new Command(() =>
                    {
                        // Uses the default shouldClearPicks of true.
                        OnImportPicks(_pickItems);
                    });
                    // Disabled only when editing a group with more than one entry. With isEdit
                    // true and 3 entries it is disabled; with 1 entry it stays enabled.
                    ButtonDisabled = isEdit && entryGroup.NumberOfEntries > 1;
                    break;
            }
		}

        /// <summary>
        /// Whether the page opens depends on the gated action utility, called with the flow name
        /// "PoolsEditPickFlow". The edit view model gets this model's services, key, pool and
        /// success command, and returns one page back when done.
        /// </summary>
        public async Task OpenEditPickPage()
        {
            await DependencyLocator.Get<IGatedActionUtility>().PerformGatedAction(async () =>
            {
                var page = new PicksPage
                {
                    BindingContext = new EditPicksPageViewModel(_navigationContext, _appStorage, _sportCustomizer, _pickSetRendering, _entryGroupKey, _pool, PickPageCommonViewModel.WhereToGoWhenDone.BackOne, _onSuccess)
                };

                await _navigationContext.PushInnerAsync(page);
            }, "PoolsEditPickFlow");
        }

        /// <summary>
        /// With no team colors it falls back to the "DYNAMIC_TXT" application resource, which must
        /// exist and hold a Color.
        /// </summary>
        public Color GetPrimaryTeamColor(TeamColors teamColors)
        {
            if (teamColors == null)
            {
                return (Color)Application.Current.Resources["DYNAMIC_TXT"];
            }
            return teamColors.PrimaryColor;
        }

        /// <summary>
        /// Same fallback rule as the primary color, using the "FB_PRIMARY_TEXT_OPPOSITE" resource.
        /// </summary>
        public Color GetSecondaryTeamColor(TeamColors teamColors)
        {
            if (teamColors == null)
            {
                return (Color)Application.Current.Resources["FB_PRIMARY_TEXT_OPPOSITE"];
            }
            return teamColors.SecondaryColor;
        }

        /// <summary>
        /// This helper and the icon helpers below convert the pool's event category to a sport type
        /// on each call and leave the answer to the sport customizer.
        /// </summary>
        public bool CanShowTeamName()
        {
            var sportType = DKPoolsSportingEventType.FromLong(_pool.EventCategoryId);
            return _sportCustomizer.CanShowTeamName(sportType);
        }
        public string GetSmallIcon()
        {
            var sportType = DKPoolsSportingEventType.FromLong(_pool.EventCategoryId);
            return _sportCustomizer.GetSmallIcon(sportType);
        }
        public string GetSecondarySmallIcon()
        {
            var sportType = DKPoolsSportingEventType.FromLong(_pool.EventCategoryId);
            return _sportCustomizer.GetSecondarySmallIcon(sportType);
        }

        public string GetSmallIconOverlay()
        {
            var sportType = DKPoolsSportingEventType.FromLong(_pool.EventCategoryId);
            return _sportCustomizer.GetSmallIconOverlay(sportType);
        }

        /// <summary>
        /// Passes the picks straight to the injected selector. Without one the call is a no-op.
        /// </summary>
        public void OnImportPicks(List<object> picks, bool shouldClearPicks = true)
        {
            _importPicksSelector?.OnImportPicks(picks, shouldClearPicks);
        }
    }
}
