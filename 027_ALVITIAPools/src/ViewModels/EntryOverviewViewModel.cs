/*
 * Backs an entry overview panel for a pool. It turns a Pool into display strings for the name,
 * entries and prize, and tracks how many entries the user's current picks produce and what they
 * cost. It also builds the next-entry message through the injected rendering style. Pick screens
 * call CalculateEntryCountAndTotal or CalculateCount as picks change, and lobby messages from the
 * messaging center patch the live entry count and prize pool for the matching pool key. A tap
 * command opens the pool-details modal inside a gated action.
 */
using ALVITIA.Inf.Native.CommonViews;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.Utilities;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class EntryOverviewViewModel : ALVITIA.Inf.Native.ViewModels.BaseViewModel
    {
        private IGamingNavigationContext _navigationContext;
        private IPickSetRendering _pickSetRendering;
        /// <summary>
        /// Price of one entry: it is the per-entry rate handed to the entry-count utility and the
        /// total that ClearEntryCount resets to.
        /// </summary>
        private readonly double _entryCost;
        private Pool _pool;
        private string _poolName;
        private string _poolEntry;
        private string _poolEntryFee;
        private string _poolPrize;
        private string _entryLabelStr;
        private Color _entryCountColor;
        private Color _entryTextColor;
        private Color _entryCountShadowColor;
        private Color _greenColor = (Color)Xamarin.Forms.Application.Current.Resources["FB_MONEY_TEXT"];
        private Color _orangeColor = (Color)Xamarin.Forms.Application.Current.Resources["ORANGE_F"];
        private bool _entryCountVisible;
        private int _entryCount = 1;
        private double _entryTotal = 1;
        /// <summary>
        /// Null means no entry limit, so the count colour is never switched to the over-limit
        /// colour.
        /// </summary>
        private int? _maxEntries;
        private FormattedString _nextEntryCount;
        private IPickSetRenderingStyle _rendererStyle;
        private bool _canBox = true;
        private bool _isEdit;
        private string _awayText;
        private string _homeText;
        private PickSetDisplay _pickSetDisplay;
        /// <summary>
        /// Stored as long although the constructor takes an int; it is passed back into the
        /// next-entry message whenever Pool is reassigned.
        /// </summary>
        private long _numSelected;
        public bool CanBox
        {
            get
            {
                return _canBox;
            }
            set
            {
                SetProperty(ref _canBox, value);
            }
        }
        public bool IsEdit
        {
            get
            {
                return _isEdit;
            }
            set { SetProperty(ref _isEdit, value);
                  // The survivor check prefers the stored pick-set display's type and falls back
                  // to Pool's only when no display is stored. IsEditSurvivorPool is only raised
                  // here, never lowered; the constructor starts it at false, so leaving edit mode
                  // keeps it true.
                  if (_pickSetDisplay != null)
                  {
                      if (_pickSetDisplay.PickSetTypeId == (int)PoolsPickSetTypes.Survivor && value == true)
                      {
                          IsEditSurvivorPool = true;
                      }
                  }
                  else if (Pool.PickSetTypeId == (int)PoolsPickSetTypes.Survivor && value == true)
                  {
                      IsEditSurvivorPool = true;
                  }
            }
        }

        private bool _isEditSurvivorPool;
        public bool IsEditSurvivorPool
        {
            get
            {
                return _isEditSurvivorPool;
            }
            set { SetProperty(ref _isEditSurvivorPool, value); }
        }
        public string AwayText
        {
            get
            {
                return _awayText;
            }
            set
            {
                SetProperty(ref _awayText, value);
            }
        }
        public string HomeText
        {
            get
            {
                return _homeText;
            }
            set
            {
                SetProperty(ref _homeText, value);
            }
        }
        public Command PoolDetailsTapped { get; }

        public Command UpdateUI { get; set; }
        public string PoolName
        {
            get
            {
                return _poolName;
            }

            set
            {
                SetProperty(ref _poolName, value);
            }
        }

        public string PoolEntry
        {
            get
            {
                return _poolEntry;
            }

            set
            {
                SetProperty(ref _poolEntry, value);
            }
        }

        public string PoolEntryFee
        {
            get
            {
                return _poolEntryFee;
            }

            set
            {
                SetProperty(ref _poolEntryFee, value);
            }
        }

        public string PoolPrize
        {
            get
            {
                return _poolPrize;
            }

            set
            {
                SetProperty(ref _poolPrize, value);
            }
        }

        public int EntryCount
        {
            get
            {
                return _entryCount;
            }

            set
            {
                SetProperty(ref _entryCount, value);
            }
        }

        public string EntryLabelStr
        {
            get
            {
                return _entryLabelStr;
            }

            set
            {
                SetProperty(ref _entryLabelStr, value);
            }
        }

        public Color EntryCountColor
        {
            get
            {
                return _entryCountColor;
            }

            set
            {
                SetProperty(ref _entryCountColor, value);
            }
        }

        public Color EntryTextColor
        {
            get
            {
                return _entryTextColor;
            }

            set
            { 
                SetProperty(ref _entryTextColor, value); 
            }
        }

        public Color EntryCountShadowColor
        {
            get
            {
                return _entryCountShadowColor;
            }

            set
            {
                SetProperty(ref _entryCountShadowColor, value);
            }
        }

        public double EntryTotal
        {
            
            get
            {
                return _entryTotal;
            }

            private set
            {
                SetProperty(ref _entryTotal, value);
            }
        }

        public bool EntryCountVisible
        {
            get
            {
                return _entryCountVisible;
            }

            set
            {
                SetProperty(ref _entryCountVisible, value);
            }
        }

        public FormattedString NextEntryCount
        {
            get
            {
                return _nextEntryCount;
            }

            set
            {
                SetProperty(ref _nextEntryCount, value);
            }
        }

        public IPickSetRenderingStyle RendererStyle
        {
            get
            {
                return _rendererStyle;
            }

            set
            {
                SetProperty(ref _rendererStyle, value);
            }
        }

        public Pool Pool
        {
            get
            {
                return _pool;
            }
            set
            {
                // The callback given to SetProperty rebuilds the name, entries, prize and
                // next-entry text from the stored pick-set display and selection count, not from
                // new arguments.
                SetProperty(ref _pool, value, () =>
                    {
                        OnPoolUpdated(_pickSetDisplay, _numSelected);
                    });
            }
        }

        public void UpdatePickSetDisplay(PickSetDisplay pickSetDisplay, long numSelected)
        {
            // The selection count is kept even when the display is null, but nothing is redrawn
            // then; the new count shows only at the next Pool assignment or non-null update.
            _numSelected = numSelected;
            if (pickSetDisplay != null)
            {
                _pickSetDisplay = pickSetDisplay;
                OnPoolUpdated(_pickSetDisplay, numSelected);
            }
        }
        public EntryOverviewViewModel(IGamingNavigationContext navigationContext, IPickSetRendering pickSetRendering, IPickSetRenderingStyle renderererStyle, double entryCost, int? maxEntries, Pool pool, PickSetDisplay pickSetDisplay, int numSelected)
        {
            IsEditSurvivorPool = false;
            _numSelected = numSelected;
            _pickSetDisplay = pickSetDisplay;
            _entryCost = entryCost;
            _maxEntries = maxEntries;
            _navigationContext = navigationContext;
            _pickSetRendering = pickSetRendering;
            _rendererStyle = renderererStyle;
            // Must come after _rendererStyle, _pickSetDisplay and _numSelected are stored, because
            // the Pool setter reaches SetPoolData, which calls into _rendererStyle and reads both
            // other fields.
            Pool = pool;
            EntryCountColor = (Color)Xamarin.Forms.Application.Current.Resources["FB_WON_TEXT"];
            EntryCountShadowColor = (Color)Xamarin.Forms.Application.Current.Resources["CTA_BUTTON_BACKGROUND"];
            EntryTextColor = (Color)Xamarin.Forms.Application.Current.Resources["FB_PRIMARY_TEXT"];
            // This runs after Pool is set, so the next-entry message built by SetPoolData used the
            // field defaults: a count of 1 and a total of 1, not _entryCost. It is rebuilt here.
            ClearEntryCount();
            NextEntryCount = _rendererStyle.EntryOverviewNextEntryMessage(EntryCount, EntryTotal, _pickSetDisplay, _numSelected, _canBox, _isEdit);

            // Starting labels for the two sides; ClearHomeAway blanks both.
            HomeText = "Home";
            AwayText = "Away";
            PoolDetailsTapped = new Command(async () =>
            {
                // Pool is read when the tap runs, not when the command is built, so the modal
                // shows whichever pool is current then. The page is built and pushed only from
                // inside the callback given to PerformGatedAction, tagged PoolsDetailsFlow.
                var gatedActionUtility = ALVITIA.Gaming.App.DependencyLocator.Get<IGatedActionUtility>();
                await gatedActionUtility.PerformGatedAction(async () =>
                {
                    var lobbyApiClient = PoolsApp.Instance.DependencyLocator.Get<ILobbyApiClient>();
                    var modalPage = new CloseOptionNavigationPage(new PoolDetailsModal
                    {
                        BindingContext = new PoolDetailsViewModal(_navigationContext, lobbyApiClient, _pickSetRendering, Pool.PoolKey)
                    }, _navigationContext, (Color)Xamarin.Forms.Application.Current.Resources["TOP_BAR"]);
                    // Gives the close button of the wrapping navigation page an accessibility
                    // name.
                    AutomationProperties.SetName(modalPage.ToolbarItems.FirstOrDefault(), "Close");
                    modalPage.BarTextColor = Color.White;
                    await _navigationContext.PushModalAsync(modalPage);
                }, "PoolsDetailsFlow");
            });
            // Lobby pushes from PoolsPusherClient reach LobbyUpdateReceived; the matching
            // unsubscribe is in the finalizer.
            SafeMessagingCenter.Subscribe<PoolsPusherClient, List<LobbyPusherMessage>>(this, DKPoolsMessagingCenterKeys.LobbyMessage.ToString(), LobbyUpdateReceived);
        }

        public void ClearHomeAway()
        {
            HomeText = "";
            AwayText = "";
        }
        public void CalculateEntryLabel()
        {
            // In edit mode the label shows the count alone; otherwise it shows the count and
            // EntryTotal together.
            if (IsEdit == true)
            {
                EntryLabelStr = EntryCountTotalFormatter.GetEntryCountDisplayLabel(EntryCount);
            }
            else
            {
                EntryLabelStr = EntryCountTotalFormatter.GetEntryCountDisplayLabel(EntryCount, EntryTotal);
            }
        }

        public void CalculateEntryCountAndTotal(List<OutcomeTeamPickViewModel> outcomeTeamPickViewModels, List<IndividualEventGridViewModel> individualEventGridViewModels, List<BracketOutcomeViewModel> bracketOutcomeViewModels)
        {
            int count;
            // The utility returns the total and writes the count through the out parameter, both
            // worked out from the same three pick lists and _entryCost.
            double total = EntryCountUtility.GetEntryTotalFromPickItemViewModels(outcomeTeamPickViewModels, individualEventGridViewModels, bracketOutcomeViewModels, _entryCost, out count);
            EntryCount = count;
            EntryTotal = total;
            CalculateEntryLabel();
            // The colour is reset before the limit check so that falling back under the limit
            // restores it. The check is strict: with _maxEntries at 3, a count of 3 keeps
            // FB_WON_TEXT and 4 switches to FB_LOST_TEXT.
            EntryCountColor = (Color)Xamarin.Forms.Application.Current.Resources["FB_WON_TEXT"];
            if (_maxEntries != null)
            {
                if (EntryCount > _maxEntries)
                {
                    EntryCountColor = (Color)Xamarin.Forms.Application.Current.Resources["FB_LOST_TEXT"];
                }
            }
        }

        public int CalculateCount(List<OutcomeTeamPickViewModel> outcomeTeamPickViewModels, List<IndividualEventGridViewModel> individualEventGridViewModels, List<BracketOutcomeViewModel> bracketOutcomeViewModels,PickSetDisplay pickSetDisplay,int numSelected)
        {
            // Stores the display but not numSelected, so a later Pool reassignment rebuilds the
            // message from the older stored count.
            _pickSetDisplay = pickSetDisplay;
            int count;
            double total = EntryCountUtility.GetEntryTotalFromPickItemViewModels(outcomeTeamPickViewModels, individualEventGridViewModels, bracketOutcomeViewModels, _entryCost, out count);
            // The returned value comes from this separate count utility, given flags for whether
            // the team-pick and event-grid lists have items; EntryCount instead takes the out
            // count from the total call above.
            int calcCount = EntryCountUtility.GetEntryCountFromPickItemViewModels(outcomeTeamPickViewModels, individualEventGridViewModels, bracketOutcomeViewModels, outcomeTeamPickViewModels.AnyAndNotNull(), individualEventGridViewModels.AnyAndNotNull());
            EntryCount = count;
            EntryTotal = total;


            // Built after EntryCount and EntryTotal are updated, so the message reflects the new
            // picks and the numSelected passed to this call.
            NextEntryCount = _rendererStyle.EntryOverviewNextEntryMessage(EntryCount,EntryTotal, _pickSetDisplay, numSelected, _canBox, _isEdit);

            CalculateEntryLabel();
            // Same reset-then-check colouring as CalculateEntryCountAndTotal, on the freshly
            // stored count.
            EntryCountColor = (Color)Xamarin.Forms.Application.Current.Resources["FB_WON_TEXT"];
            if (_maxEntries != null)
            {
                if (EntryCount > _maxEntries)
                {
                    EntryCountColor = (Color)Xamarin.Forms.Application.Current.Resources["FB_LOST_TEXT"];
                }
            }
            return calcCount;
        }
        /// <summary>
        /// This resets to a single entry costing _entryCost and refreshes EntryLabelStr.
        /// </summary>
        public void ClearEntryCount()
        {
            EntryCount = 1;
            EntryTotal = _entryCost;
            // Unlike CalculateEntryLabel, this always uses the count-and-total form, even in edit
            // mode.
            EntryLabelStr = EntryCountTotalFormatter.GetEntryCountDisplayLabel(EntryCount, EntryTotal);
        }
        /// <summary>
        /// Public entry point to SetPoolData; both the Pool setter and UpdatePickSetDisplay go
        /// through here.
        /// </summary>
        public void OnPoolUpdated(PickSetDisplay pickSetDisplay, long numSelected)
        {
            SetPoolData(pickSetDisplay, numSelected);
        }
        /// <summary>
        /// Only the entry count and prize pool are written onto Pool, and only the entries and
        /// prize labels are refreshed. openForEntry is accepted but not used.
        /// </summary>
        public void UpdatePoolData(long numEntries, double prizePool, bool openForEntry)
        {
            // Pool is changed in place rather than reassigned, so the Pool setter callback does
            // not fire and PoolName and NextEntryCount keep their values.
            Pool.CurrentEntryCount = numEntries;
            Pool.CurrentPrizePool = prizePool;
            PoolEntry = getEntries();
            PoolPrize = getPoolPrize();
        }

        private void LobbyUpdateReceived(object sender, List<LobbyPusherMessage> lobbyPusherMessages)
        {
            // Every message whose PoolKey matches is applied in order, so when a batch holds two
            // updates for this pool the later one's count and prize remain.
            foreach (var lobbyPusherMessage in lobbyPusherMessages)
            {

                if (Pool.PoolKey == lobbyPusherMessage.PoolKey)
                {
                    UpdatePoolData(lobbyPusherMessage.EntryCount, lobbyPusherMessage.PrizePool, lobbyPusherMessage.OpenForEntry);
                }
            }
        }

        private void SetPoolData(PickSetDisplay pickSetDisplay, long numSelected)
        {
            // Stores the display and count so that a later Pool reassignment, which passes these
            // fields back in, rebuilds from the same values.
            _pickSetDisplay = pickSetDisplay;
            _numSelected = numSelected;
            PoolName = Pool.Name.ToUpper();
            PoolEntry = getEntries();
            PoolPrize = getPoolPrize();
            NextEntryCount = _rendererStyle.EntryOverviewNextEntryMessage(EntryCount, EntryTotal, pickSetDisplay, numSelected, _canBox, _isEdit);
        }

        private string getEntries()
        {
            // Both figures are read from Pool at call time, so they reflect any lobby update
            // already written onto it.
            var currentEntryCount = Pool.CurrentEntryCount;
            var maxTotalEntries = Pool.MaxTotalEntries;
            return EntryFormatter.FormatEntryData(currentEntryCount, maxTotalEntries);
        }

        private string getEntryFee()
        {
            return AbbreviatedCurrencyFormatter.FormatEntryFee(Pool.EntryFee);
        }

        private string getPoolPrize()
        {
            // The prize text depends on the current balance plus the pool's growth flag and start
            // time, all read from Pool at call time.
            return AbbreviatedCurrencyFormatter.FormatPrizePoolBalance(Pool.CurrentPrizePool, Pool.CanPrizePoolGrow, Pool.PoolStartTime);
        }
        /// <summary>
        /// Unsubscribing in a finalizer ties it to garbage collection rather than to when the view
        /// leaves the screen.
        /// </summary>
        ~EntryOverviewViewModel()
        {
            SafeMessagingCenter.Unsubscribe<PoolsPusherClient, List<LobbyPusherMessage>>(this, DKPoolsMessagingCenterKeys.LobbyMessage.ToString());
        }
    }
}
