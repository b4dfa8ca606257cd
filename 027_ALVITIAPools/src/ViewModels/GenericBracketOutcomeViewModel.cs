/*
 * Drives one match cell of a tournament bracket: it holds the top and bottom teams, the user's
 * pick between them, the styling for names, seeds and result glyphs, and the cell's on-screen
 * position. The constructor pads the pick item to two outcomes, renders both sides, restores any
 * stored pick without reporting it, and registers for the bracket-picked message. A manual pick
 * goes through TopSelected or BottomSelected into HandleSelectionChange, which informs the outcome
 * selector and broadcasts the cell. Each cell whose PickItemId equals the sender's ChildPickItemId
 * then copies the sender's chosen outcome into its top or bottom slot. Live entries cannot be
 * picked and only show pick results.
 */
using ALVITIA.Gaming.ViewModels;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using ALVITIA.Native.Arena;
using System.Windows.Input;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Inf.Native.Utilities;

namespace ALVITIA.Pools.ViewModels
{
    public class GenericBracketOutcomeViewModel : GamingBaseViewModel
    {
        /// <summary>
        /// Which side of the cell holds the pick, with None meaning no pick. Top is the first
        /// member, so it is also the default value of a SelectedTeam field. UpdateOutcome uses None
        /// to refresh only the selected-team fields.
        /// </summary>
        public enum SelectedTeam
        {
            Top,
            Bottom,
            None
        }

        private ISportCustomizer _sportCustomizer = null;

        private string _topTeamName;
        private string _bottomTeamName;
        private string _selectedTeamName;
        private string _matchStatus;
        private FontAttributes _matchStatusFontAttr;
        private string _topTeamSeed;
        private string _bottomTeamSeed;
        private string _selectedTeamSeed;
        private string _selectedMatchStatus;

        private Color _topTeamColor;
        private Color _bottomTeamColor;
        private Color _topTeamColor2;
        private Color _bottomTeamColor2;

        private Color _topTeamNameColor;
        private Color _bottomTeamNameColor;

        private Color _topTeamNameBackgroundColor;
        private Color _bottomTeamNameBackgroundColor;

        /// <summary>
        /// SelectedTeamId, TopTeamId and BottomTeamId are display ids. The side ids change only
        /// when an outcome carries an id. ClearSelection and HandleSelectionChange zero some of
        /// these fields directly, without change notification.
        /// </summary>
        private long _selectedTeamId;
        private long _topTeamId;
        private long _bottomTeamId;

        /// <summary>
        /// Row index passed to the constructor. A value of 2 makes IsTopBracket true and makes the
        /// selected match status visible; no other value has a meaning in this class.
        /// </summary>
        private int _selectedRow;
        private long _roundNumber;

        /// <summary>
        /// Side that holds the current pick. Most code here writes this field directly rather than
        /// through CurrentlySelected, so those writes raise no change notification. UpdateOutcome
        /// and HandleSelectionChange read it to choose the name colors.
        /// </summary>
        private SelectedTeam _currentlySelected;
        private bool _selectedMatchStatusVisible;
        private bool _isPicked;

        /// <summary>
        /// Receives each non-initial pick from HandleSelectionChange. It may be null, in which case
        /// picks are still recorded and broadcast but not reported.
        /// </summary>
        private IOutcomeSelector _outcomeSelector;
        private IGamingNavigationContext _navigationContext;
        /// <summary>
        /// The model for this match. The constructor pads its Outcomes list to two entries.
        /// _topOutcome and _bottomOutcome are references into that list, so edits made through them
        /// change the pick item itself.
        /// </summary>
        private GenericBracketPickItem _pickItem = null;

        /// <summary>
        /// Outcome objects for each side, chosen by their IsTopBracketItem flag rather than by list
        /// position. SetTopOutcome, SetBottomOutcome and ClearSelection overwrite their participant
        /// and id in place.
        /// </summary>
        private GenericBracketPickItemOutcome _topOutcome = null;
        private GenericBracketPickItemOutcome _bottomOutcome = null;

        private string _pickItemMatchStatus;

        public bool CellIsVisible = false;

        /// <summary>
        /// Callbacks supplied by the owner. ShowActionSheetTop and ShowActionSheetBottom pass this
        /// view model to them when they are present.
        /// </summary>
        private Command<GenericBracketOutcomeViewModel> _displayActionSheetTop;
        private Command<GenericBracketOutcomeViewModel> _displayActionSheetBottom;
        private ImageSource _championshipImage = null;

        public SelectedTeam CurrentlySelected
        {
            get { return _currentlySelected; }

            set
            {
                SetProperty(ref _currentlySelected, value);
            }
        }

        public string TopTeamSeed
        {
            get { return _topTeamSeed; }

            set
            {
                SetProperty(ref _topTeamSeed, value);
            }
        }

        public string BottomTeamSeed
        {
            get { return _bottomTeamSeed; }

            set
            {
                SetProperty(ref _bottomTeamSeed, value);
            }
        }

        public string SelectedTeamSeed
        {
            get { return _selectedTeamSeed; }

            set
            {
                SetProperty(ref _selectedTeamSeed, value);
            }
        }

        
        public Color TopTeamColor
        {
            get { return _topTeamColor; }

            set
            {
                SetProperty(ref _topTeamColor, value);
            }
        }

        public Color BottomTeamColor
        {
            get { return _bottomTeamColor; }

            set
            {
                SetProperty(ref _bottomTeamColor, value);
            }
        }

		public Color TopTeamColor2
		{
			get { return _topTeamColor2; }

			set
			{
				SetProperty(ref _topTeamColor2, value);
			}
		}

		public Color BottomTeamColor2
		{
			get { return _bottomTeamColor2; }

			set
			{
				SetProperty(ref _bottomTeamColor2, value);
			}
		}


        public Color TopTeamNameColor
        {
            get { return _topTeamNameColor; }

            set
            {
                SetProperty(ref _topTeamNameColor, value);
            }
        }

        public Color BottomTeamNameColor
        {
            get { return _bottomTeamNameColor; }

            set
            {
                SetProperty(ref _bottomTeamNameColor, value);
            }
        }


        public Color TopTeamNameBackgroundColor
        {
            get { return _topTeamNameBackgroundColor; }

            set
            {
                SetProperty(ref _topTeamNameBackgroundColor, value);
            }
        }

        public Color BottomTeamNameBackgroundColor
        {
            get { return _bottomTeamNameBackgroundColor; }

            set
            {
                SetProperty(ref _bottomTeamNameBackgroundColor, value);
            }
        }

        public int SelectedRow
        {
            get { return _selectedRow; }

            set
            {
                SetProperty(ref _selectedRow, value);
            }
        }

        public long RoundNumber
        {
            get { return _roundNumber; }

            set
            {
                SetProperty(ref _roundNumber, value);
            }
        }


        private string _roundName;
        public string RoundName
        {
            get { return _roundName; }

            set
            {
                SetProperty(ref _roundName, value);
            }
        }

        public string MatchStatus
        {
            get { return _matchStatus; }

            set
            {
                SetProperty(ref _matchStatus, value);
            }
        }

        /// <summary>
        /// Raw status string of the pick item, refreshed by UpdateMatchInfo. MatchStatus holds the
        /// displayed text, which UpdateMatchInfo writes only for FINAL.
        /// </summary>
        public string PickItemMatchStatus
        {
            get { return _pickItemMatchStatus; }

            set
            {
                SetProperty(ref _pickItemMatchStatus, value);
            }
        }

        public FontAttributes MatchStatusFontAttr
        {
            get { return _matchStatusFontAttr; }

            set
            {
                SetProperty(ref _matchStatusFontAttr, value);
            }
        }




        public string TopTeamName
        {
            get { return _topTeamName; }

            set
            {
                SetProperty(ref _topTeamName, value);
            }
        }

        public string BottomTeamName
        {
            get { return _bottomTeamName; }

            set
            {
                SetProperty(ref _bottomTeamName, value);
            }
        }

        public string SelectedTeamName
        {
            get { return _selectedTeamName; }

            set
            {
                SetProperty(ref _selectedTeamName, value);
            }
        }


        /// <summary>
        /// BracketPicked links cells through this model's PickItemId and ChildPickItemId. Replacing
        /// it through the setter does not rebind _topOutcome or _bottomOutcome, which still point
        /// into the old pick item's outcomes.
        /// </summary>
        public GenericBracketPickItem PickItem
        {
            get { return _pickItem; }

            set
            {
                SetProperty(ref _pickItem, value);
            }
        }


        public long SelectedTeamId
        {
            get { return _selectedTeamId; }

            set
            {
                SetProperty(ref _selectedTeamId, value);
            }
        }

        public long TopTeamId
        {
            get { return _topTeamId; }

            set
            {
                SetProperty(ref _topTeamId, value);
            }
        }

        public long BottomTeamId
        {
            get { return _bottomTeamId; }

            set
            {
                SetProperty(ref _bottomTeamId, value);
            }
        }

        /// <summary>
        /// TopClicked and BottomClicked make manual picks unless the entry is live. RepaintCanvas
        /// is not assigned in this class. ClearSelected runs it only when an owner has set it and
        /// it can execute.
        /// </summary>
        public ICommand TopClicked { get; set; }
        public ICommand BottomClicked { get; set; }
        public ICommand DisplayActionSheetTop { get; set; }
        public ICommand DisplayActionSheetBottom { get; set; }
        public ICommand DisplayNotPickable { get; set; }
        public ICommand RepaintCanvas { get; set; }

        public bool SelectedMatchStatusVisible
        {
            get { return _selectedMatchStatusVisible; }

            set
            {
                SetProperty(ref _selectedMatchStatusVisible, value);
            }
        }

        /// <summary>
        /// True while a side is picked. HandleSelectionChange sets it; ResetSelectedTeam and the
        /// None selection clear it. ClearSelected and the champion updates in UpdateOutcome act
        /// only while it is true.
        /// </summary>
        public bool IsPicked
        {
            get { return _isPicked; }

            set
            {
                SetProperty(ref _isPicked, value);
            }
        }

        public ImageSource ChampionshipImage
        {
            get { return _championshipImage; }

            set
            {
                SetProperty(ref _championshipImage, value);
            }
        }

        public GenericBracketPickItemOutcome TopOutcome
        {
            get { return _topOutcome; }

            set
            {
                SetProperty(ref _topOutcome, value);
            }
        }

        public GenericBracketPickItemOutcome BottomOutcome
        {
            get { return _bottomOutcome; }

            set
            {
                SetProperty(ref _bottomOutcome, value);
            }
        }

        public Grid BracketGrid = null;
        private List<TieBreakerPickItem> _tieBreakerPickItems;

        private bool _isLiveEntry;
        public bool IsLiveEntry
        {
            get { return _isLiveEntry; }

            set
            {
                SetProperty(ref _isLiveEntry, value);
            }
        }


        

        /// <summary>
        /// Inverse of IsLiveEntry, set once in the constructor. Setting IsLiveEntry afterwards does
        /// not update it.
        /// </summary>
        private bool _isNotLive = true;
        public bool IsNotLive
        {
            get { return _isNotLive; }

            set
            {
                SetProperty(ref _isNotLive, value);
            }
        }


        /// <summary>
        /// TopNotPickable and TopPickable are separate flags. SetNonPickable always clears
        /// TopPickable but sets TopNotPickable only for non-live entries, so on a live entry both
        /// can be false. TopNotPickable is the flag that blocks picks, hides chevrons and produces
        /// the "Not Selectable" wording.
        /// </summary>
        private bool _topNotPickable;
        public bool TopNotPickable
        {
            get { return _topNotPickable; }

            set
            {
                SetProperty(ref _topNotPickable, value);
            }
        }

        private bool _bottomNotPickable;
        public bool BottomNotPickable
        {
            get { return _bottomNotPickable; }

            set
            {
                SetProperty(ref _bottomNotPickable, value);
            }
        }

        private bool _topPickable;
        public bool TopPickable
        {
            get { return _topPickable; }

            set
            {
                SetProperty(ref _topPickable, value);
            }
        }

        private bool _bottomPickable;
        public bool BottomPickable
        {
            get { return _bottomPickable; }

            set
            {
                SetProperty(ref _bottomPickable, value);
            }
        }

        private bool _shouldDisplayTopChevron;
        public bool ShouldDisplayTopChevron
        {
            get { return _shouldDisplayTopChevron; }

            set
            {
                SetProperty(ref _shouldDisplayTopChevron, value);
            }
        }

        private bool _shouldDisplayBottomChevron;
        public bool ShouldDisplayBottomChevron
        {
            get { return _shouldDisplayBottomChevron; }

            set
            {
                SetProperty(ref _shouldDisplayBottomChevron, value);
            }
        }

        private Color _notSelectableColor;
        public Color NotSelectableColor
        {
            get { return _notSelectableColor; }

            set
            {
                SetProperty(ref _notSelectableColor, value);
            }
        }

        //cell coordinates

        private long _currentX;
        /// <summary>
        /// Assigns the field without SetProperty, so unlike CurrentY it raises no change
        /// notification. MoveTo and SetInitialPosition also write the coordinate fields directly.
        /// </summary>
        public long CurrentX
        {
            get { return _currentX; }

            set
            {
                _currentX = value;
            }
        }

        private long _currentY;
        public long CurrentY
        {
            get { return _currentY; }

            set
            {
                SetProperty(ref _currentY, value);
            }
        }

        /// <summary>
        /// Horizontal translation last applied by MoveTo, measured from the view's layout position
        /// rather than from the previous position.
        /// </summary>
        private long _offsetX;
        public long OffsetX
        {
            get { return _offsetX; }

            set
            {
                _offsetX = value;
            }
        }

        private long _offsetY;
        public long OffsetY
        {
            get { return _offsetY; }

            set
            {
                SetProperty(ref _offsetY, value);
            }
        }

        private long _actualY;
        public long ActualY
        {
            get { return _actualY; }

            set
            {
                SetProperty(ref _actualY, value);
            }
        }

        /// <summary>
        /// Recomputed by SetNonPickable; it becomes false only when both TopNotPickable and
        /// BottomNotPickable are set. ClearSelected does nothing while it is false.
        /// </summary>
        private bool _isPickable;
        public bool IsPickable
        {
            get { return _isPickable; }

            set
            {
                SetProperty(ref _isPickable, value);
            }
        }

        //TieBreaker
        private string _tieBreakerText;
        /// <summary>
        /// Updated by EntryTextChanged, which also sends the recalculate-pick-counts message.
        /// </summary>
        public string TieBreakerText
        {
            get { return _tieBreakerText; }

            set
            {
                SetProperty(ref _tieBreakerText, value);
            }
        }

        private string _tieBreakerTextDesc;
        public string TieBreakerTextDesc
        {
            get { return _tieBreakerTextDesc; }

            set
            {
                SetProperty(ref _tieBreakerTextDesc, value);
            }
        }


        private string _preText;
        /// <summary>
        /// Set by the constructor to the round name in upper case, so "Round of 16" becomes "ROUND
        /// OF 16".
        /// </summary>
        public string PreText
        {
            get { return _preText; }

            set
            {

                SetProperty(ref _preText, value);
            }
        }


        private FontAttributes _topYourPickFontAttr;
        public FontAttributes TopYourPickFontAttr
        {
            get { return _topYourPickFontAttr; }

            set
            {
                SetProperty(ref _topYourPickFontAttr, value);
            }
        }

        private FontAttributes _bottomYourPickFontAttr;
        public FontAttributes BottomYourPickFontAttr
        {
            get { return _bottomYourPickFontAttr; }

            set
            {
                SetProperty(ref _bottomYourPickFontAttr, value);
            }
        }

        private TextDecorations _topYourPickTextDecorations;
        public TextDecorations TopYourPickTextDecorations
        {
            get { return _topYourPickTextDecorations; }

            set
            {
                SetProperty(ref _topYourPickTextDecorations, value);
            }
        }

        private TextDecorations _bottomYourPickTextDecorations;
        public TextDecorations BottomYourPickTextDecorations
        {
            get { return _bottomYourPickTextDecorations; }

            set
            {
                SetProperty(ref _bottomYourPickTextDecorations, value);
            }
        }

        private TextDecorations _topTeamNameTextDecorations;
        public TextDecorations TopTeamNameTextDecorations
        {
            get { return _topTeamNameTextDecorations; }

            set
            {
                SetProperty(ref _topTeamNameTextDecorations, value);
            }
        }

        private TextDecorations _bottomTeamNameTextDecorations;
        public TextDecorations BottomTeamNameTextDecorations
        {
            get { return _bottomTeamNameTextDecorations; }

            set
            {
                SetProperty(ref _bottomTeamNameTextDecorations, value);
            }
        }

        private Thickness _topNamePadding;
        public Thickness TopNamePadding
        {
            get { return _topNamePadding; }

            set
            {
                SetProperty(ref _topNamePadding, value);
            }
        }

        private Thickness _bottomNamePadding;
        public Thickness BottomNamePadding
        {
            get { return _bottomNamePadding; }

            set
            {
                SetProperty(ref _bottomNamePadding, value);
            }
        }

        /// <summary>
        /// Either "Your" or "Their", chosen from isMine in the constructor. SetTopYourPick and
        /// SetBottomYourPick append " Pick" to it for the label text.
        /// </summary>
        private string _yourString;
        private string _topYourPick;
        public string TopYourPick
        {
            get { return _topYourPick; }

            set
            {
                SetProperty(ref _topYourPick, value);
                // Thickness(4) pads all four sides, while Thickness(4, 0) keeps 4 on the left and
                // right and removes the top and bottom padding. Any non-empty label switches to
                // the tighter padding; an empty string or null restores 4 all round.
                TopNamePadding = string.IsNullOrEmpty(value) ? new Thickness(4) : new Thickness(4, 0);

            }
        }

        private string _bottomYourPick;
        public string BottomYourPick
        {
            get { return _bottomYourPick; }

            set
            {
                SetProperty(ref _bottomYourPick, value);
                BottomNamePadding = string.IsNullOrEmpty(value) ? new Thickness(4) : new Thickness(4, 0);
            }
        }

        private bool _bottomYourPickVisible;
        public bool BottomYourPickVisible
        {
            get { return _bottomYourPickVisible; }
            set
            {
                SetProperty(ref _bottomYourPickVisible, value);
            }
        }

        private bool _topYourPickVisible;
        public bool TopYourPickVisible
        {
            get { return _topYourPickVisible; }
            set
            {
                SetProperty(ref _topYourPickVisible, value);
            }
        }

        private TextAlignment _topTeamNameVerticalAlignment;
        public TextAlignment TopTeamNameVerticalAlignment
        {
            get { return _topTeamNameVerticalAlignment; }
            set
            {
                SetProperty(ref _topTeamNameVerticalAlignment, value);
            }
        }

        private TextAlignment _bottomTeamNameVerticalAlignment;
        public TextAlignment BottomTeamNameVerticalAlignment
        {
            get { return _bottomTeamNameVerticalAlignment; }
            set
            {
                SetProperty(ref _bottomTeamNameVerticalAlignment, value);
            }
        }

        private Thickness _topTeamNameMargin;
        public Thickness TopTeamNameMargin
        {
            get { return _topTeamNameMargin; }
            set
            {
                SetProperty(ref _topTeamNameMargin, value);
            }
        }


        private Thickness _bottomTeamNameMargin;
        public Thickness BottomTeamNameMargin
        {
            get { return _bottomTeamNameMargin; }
            set
            {
                SetProperty(ref _bottomTeamNameMargin, value);
            }
        }


        private Color _matchStatusColor;
        public Color MatchStatusColor
        {
            get { return _matchStatusColor; }
            set
            {
                SetProperty(ref _matchStatusColor, value);
            }
        }

        private string _topIconValue;
        public string TopIconValue
        {
            get { return _topIconValue; }
            set
            {
                SetProperty(ref _topIconValue, value);
            }
        }

        private string _bottomIconValue;
        public string BottomIconValue
        {
            get { return _bottomIconValue; }
            set
            {
                SetProperty(ref _bottomIconValue, value);
            }
        }

        private string _topWinningScoreValue;
        public string TopWinningScoreValue
        {
            get { return _topWinningScoreValue; }
            set
            {
                SetProperty(ref _topWinningScoreValue, value);
            }
        }

        private string _bottomWinningScoreValue;
        public string BottomWinningScoreValue
        {
            get { return _bottomWinningScoreValue; }
            set
            {

                SetProperty(ref _bottomWinningScoreValue, value);
            }
        }

        private string _selectedChampion;
        public string SelectedChampion
        {
            get { return _selectedChampion; }
            set
            {
                // The value is stored in upper case, so "Lions" becomes "LIONS". SetProperty
                // compares the upper-cased value, so assigning a name that differs only in case
                // raises no notification.
                value = value.ToUpper();
                SetProperty(ref _selectedChampion, value);
            }
        }

        private bool _isChampionship;
        public bool IsChampionship
        {
            get { return _isChampionship; }
            set
            {
                SetProperty(ref _isChampionship, value);
            }
        }

        /// <summary>
        /// Set once in the constructor from the cell width of a BracketPositions instance.
        /// </summary>
        private long _bracketWidth;
        public long BracketWidth
        {
            get { return _bracketWidth; }
            set
            {
                SetProperty(ref _bracketWidth, value);
            }
        }

        private string _topIconCheckValue;
        /// <summary>
        /// Glyph text for a correct pick, where empty means no glyph. It is set together with
        /// TopTeamCheckColor by the constructor's live block and by the Final rules in
        /// UpdateOutcome.
        /// </summary>
        public string TopIconCheckValue
        {
            get { return _topIconCheckValue; }
            set
            {
                SetProperty(ref _topIconCheckValue, value);
            }
        }

        private string _bottomIconCheckValue;
        public string BottomIconCheckValue
        {
            get { return _bottomIconCheckValue; }
            set
            {
                SetProperty(ref _bottomIconCheckValue, value);
            }
        }

        private Color _topTeamCheckColor;
        public Color TopTeamCheckColor
        {
            get { return _topTeamCheckColor; }
            set
            {
                SetProperty(ref _topTeamCheckColor, value);
            }
        }

        private Color _bottomTeamCheckColor;
        public Color BottomTeamCheckColor
        {
            get { return _bottomTeamCheckColor; }
            set
            {
                SetProperty(ref _bottomTeamCheckColor, value);
            }
        }

        public GenericBracketOutcomeViewModel(IGamingNavigationContext navigationContext, ISportCustomizer sportCustomizer, IOutcomeSelector outcomeSelector, DKPoolsSportingEvent currentSport, GenericBracketPickItem pickItem, int selectedRow, Random r, Command<GenericBracketOutcomeViewModel> displayActionSheetTop, Command<GenericBracketOutcomeViewModel> displayActionSheetBottom, bool isChampionship, Pool pool, List<TieBreakerPickItem> tieBreakerPickItems, bool isLive, bool isMine, string roundName)
        {
            // The live flags and the Your/Their wording are set first because UpdateOutcome,
            // called further down, reads IsLiveEntry and _yourString.
            _roundName = roundName;
            IsLiveEntry = isLive;
            _isMine = isMine;
            _yourString = "Their";

            if(_isMine)
            {
                _yourString = "Your";
            }

            IsNotLive = !IsLiveEntry;
            _navigationContext = navigationContext;
            _sportCustomizer = sportCustomizer;
            _pickItem = pickItem;
            _tieBreakerPickItems = tieBreakerPickItems;

            // A new cell starts pickable and unpicked. SetNonPickable can lower the pickable flags
            // later.
            IsPickable = true;
            IsPicked = false;

            // EntryLineColor is gray 800 on every platform except Android, where it is
            // transparent.
            EntryLineColor = ArenaColors.Get(ColorName.GRAY, 800);

            if(Device.RuntimePlatform == "Android")
            {
                EntryLineColor = Color.Transparent;
            }

            // The pick item may arrive with zero or one outcome. These two blocks pad it to two
            // entries, one flagged top and one flagged bottom, so the indexing below can read
            // Outcomes[0] and Outcomes[1]. The padding is added to the caller's pick item itself.
            if (pickItem.Outcomes.Count == 0)
            {
                var topItem = new GenericBracketPickItemOutcome();
                topItem.IsTopBracketItem = true;
                topItem.IsSelected = false;

                var bottomItem = new GenericBracketPickItemOutcome();
                bottomItem.IsTopBracketItem = false;
                bottomItem.IsSelected = false;

                pickItem.Outcomes.Add(topItem);
                pickItem.Outcomes.Add(bottomItem);

            }

            // With one outcome, the missing side is added with the opposite IsTopBracketItem flag.
            // An existing top entry gets a new bottom entry, and any other single entry gets a new
            // top entry.
            if (pickItem.Outcomes.Count == 1)
            {
                if(pickItem.Outcomes[0].IsTopBracketItem == true)
                {
                    var bottomItem = new GenericBracketPickItemOutcome();
                    bottomItem.IsTopBracketItem = false;
                    bottomItem.IsSelected = false;
                    pickItem.Outcomes.Add(bottomItem);
                } else
                {
                    var topItem = new GenericBracketPickItemOutcome();
                    topItem.IsTopBracketItem = true;
                    topItem.IsSelected = false;
                    pickItem.Outcomes.Add(topItem);
                }
            }

            // The sides are chosen by the flag on Outcomes[0] alone. If it is flagged top, [0] is
            // top and [1] is bottom; otherwise the reverse. Entries beyond the second are never
            // read.
            _topOutcome = pickItem.Outcomes[0].IsTopBracketItem ? pickItem.Outcomes[0] : pickItem.Outcomes[1];
            _bottomOutcome = pickItem.Outcomes[0].IsTopBracketItem ? pickItem.Outcomes[1] : pickItem.Outcomes[0];

            PickItemMatchStatus = pickItem.PickItemStatus;

            // Both sides start pickable. The paddings, margins and white name colors are
            // unselected defaults that UpdateOutcome and HandleSelectionChange then adjust.
            TopNotPickable = false;
            TopPickable = true;
            BottomNotPickable = false;
            BottomPickable = true;

            TopNamePadding = new Thickness(4);
            BottomYourPick = "";
            BottomNamePadding = new Thickness(4);
			TopTeamNameMargin = new Thickness(0);
			BottomTeamNameMargin = new Thickness(0);
            TopTeamNameColor = Color.White;
            BottomTeamNameColor = Color.White;

            TopIconCheckValue = "";
            BottomIconCheckValue = "";

            // Renders the top side, the bottom side, then the selected-team fields. The None call
            // passes _topOutcome only because an argument is required; that case does not read it.
            // _currentlySelected still holds the enum default, Top, so a named top team on an
            // editable entry is colored as selected until HandleSelectionChange below sets the
            // real colors.
            UpdateOutcome(SelectedTeam.Top, _topOutcome, pickItem.PickItemStatus);
            UpdateOutcome(SelectedTeam.Bottom, _bottomOutcome, pickItem.PickItemStatus);
            UpdateOutcome(SelectedTeam.None, _topOutcome, pickItem.PickItemStatus);

            // Assigned after the UpdateOutcome calls, which do not use it, and before
            // HandleSelectionChange, which skips it on the initial pass.
            _outcomeSelector = outcomeSelector;

            // First pass: sets the match status styling before the stored pick is restored.
            UpdateMatchInfo(pickItem);

            _selectedRow = selectedRow;

            TopClicked = new Command(TopClickedCommand);
            BottomClicked = new Command(BottomClickedCommand);

            // Restores the stored pick from the outcome flags. If both outcomes are marked
            // selected, the bottom check runs last and wins.
            _currentlySelected = SelectedTeam.None;

            if (_topOutcome.IsSelected)
            {
                _currentlySelected = SelectedTeam.Top;
            }

            if (_bottomOutcome.IsSelected)
            {
                _currentlySelected = SelectedTeam.Bottom;
            }

            // HandleSelectionChange is called with shouldSwitch false and isInitSelection true. It
            // restores the pick without reporting it to the outcome selector and without
            // broadcasting, so building a cell does not push teams into other cells. An outcome
            // with a null id is refused and leaves IsPicked false.
            _roundNumber = pickItem.RoundNumber;
            HandleSelectionChange(_currentlySelected, false, true);

            // Second pass. For a Final match, UpdateMatchInfo's winner and loser name colors
            // replace the selection colors that HandleSelectionChange has just applied.
            UpdateMatchInfo(pickItem);

            _selectedMatchStatusVisible = false;

            // Only row 2 shows the selected match status; this is the same row that makes
            // IsTopBracket true.
            if (_selectedRow == 2)
                _selectedMatchStatusVisible = true;

            _displayActionSheetTop = displayActionSheetTop;
            _displayActionSheetBottom = displayActionSheetBottom;

            // The commands take no argument from the view, yet the owner's callbacks still receive
            // this cell, because ShowActionSheetTop and ShowActionSheetBottom pass this.
            DisplayActionSheetTop = new Command(ShowActionSheetTop);
            DisplayActionSheetBottom = new Command(ShowActionSheetBottom);
            DisplayNotPickable = new Command(ShowNotPickable);

            // The image and the championship flag are written to their fields directly, so no
            // change notification is raised during construction. The image is loaded for every
            // cell.
            _championshipImage = ImageUtility.ImageFromLocalResource("bracketsChampionshipImage.png", ImageDirectory.Misc);
            _isChampionship = isChampionship;
            NotSelectableColor = Color.Black.MultiplyAlpha(0.3);

            // Registers BracketPicked for the bracket-picked message with this instance as
            // subscriber. Each cell therefore hears every broadcast, including its own, and
            // BracketPicked filters by pick item id.
            SafeMessagingCenter.Subscribe<Xamarin.Forms.Application, GenericBracketOutcomeViewModel>(this, DKPoolsMessagingCenterKeys.BracketPickedMessage.ToString(), BracketPicked);

            //Chevrons
            ShouldDisplayTopChevron = !isChampionship;
            // The championship cell has no next round to advance into, so it starts without
            // chevrons. UpdateDisplayChevron on the next line recomputes both values and keeps
            // them hidden for the championship cell.
            ShouldDisplayBottomChevron = !isChampionship;

            UpdateDisplayChevron();

            // Live entries start with both pick labels hidden. Only first-round cells get their
            // result glyph set here; cells in later rounds keep what UpdateOutcome set earlier.
            if (IsLiveEntry)
            {
                TopYourPickVisible = false;
                BottomYourPickVisible = false;

				

                if (pickItem.RoundNumber == 1)
                {
                    // The check colors start transparent, so a glyph set earlier by UpdateOutcome
                    // stays invisible unless this block turns it green again.
                    TopTeamCheckColor = Color.Transparent;
                    BottomTeamCheckColor = Color.Transparent;

                    // If the top outcome is not selected, the else branch examines the bottom one,
                    // even when neither side is selected. A side gets the glyph when its bracket
                    // status is intact, or when the match is Final and it was the correct outcome.
                    // Otherwise a Final match strikes the name. Example: Final, top selected, no
                    // bracket status, CorrectOutcome false gives a struck top name.
                    if (_topOutcome.IsSelected)
                    {
                        if (_topOutcome.GenericBracketStatus?.Intact == true || (pickItem.PickItemStatus == "Final" && _topOutcome.CorrectOutcome == true))
                        {
                            TopIconCheckValue = "\uf058";
                            TopTeamCheckColor = ArenaColors.Get(ColorName.GREEN, 400);
                        }
                        else if(pickItem.PickItemStatus == "Final"){

                            SetTopPickIncorrect();
                        }
                    }
                    else
                    {
                        if (_bottomOutcome.GenericBracketStatus?.Intact == true || (pickItem.PickItemStatus == "Final" && _bottomOutcome.CorrectOutcome == true))
                        {
                            BottomIconCheckValue = "\uf058";
                            BottomTeamCheckColor = ArenaColors.Get(ColorName.GREEN, 400);
                        }
                        else if(pickItem.PickItemStatus == "Final")
                        {
                            SetBottomPickIncorrect();
                        }
                    }
                }
            }
            else
            {
                // Editable entries never show the Your/Their Pick labels, and both names are
                // vertically centered.
                BottomTeamNameVerticalAlignment = TextAlignment.Center;

				TopTeamNameVerticalAlignment = TextAlignment.Center;
                TopYourPick = "";
                BottomYourPick = "";

                BottomYourPickVisible = false;
                TopYourPickVisible = false;
            }

            // The cell width comes from a BracketPositions instance built with 1. The round name
            // is upper-cased into PreText.
            BracketPositions bp = new BracketPositions(1);

            BracketWidth = bp.CellWidth;

            PreText = roundName.ToUpper();
        }

        /// <summary>
        /// Set once from isMine and used only to choose _yourString.
        /// </summary>
        private bool _isMine;
        /// <summary>
        /// Returns true only when _selectedRow is 2, so rows 1 and 3 give false. BracketPicked
        /// reads it on the sending cell to choose which slot of the receiving cell to fill, and the
        /// outcome selector receives it with every pick.
        /// </summary>
        public bool IsTopBracket
        {
            get {
                
                if (_selectedRow == 2)
                    return true;

                return false;
            }
        }

        private Color _entryLineColor;
        public Color EntryLineColor
        {
            get { return _entryLineColor; }
            set
            {
                SetProperty(ref _entryLineColor, value);
            }
        }

        /// <summary>
        /// Copies the participant and id into the display fields and into the cell's own top
        /// outcome. A null id leaves TopTeamId unchanged but still nulls _topOutcome's id, and
        /// HandleSelectionChange then refuses a top pick. When called with _topOutcome itself, only
        /// the display fields change.
        /// </summary>
        private void SetTopOutcome(GenericBracketPickItemOutcome outcome)
        {
            TopTeamName = outcome.Participant;

            if(outcome.PickItemOutcomeId.HasValue)
            {
                TopTeamId = outcome.PickItemOutcomeId.Value;
            }

            _topOutcome.PickItemOutcomeId = outcome.PickItemOutcomeId;
            _topOutcome.Participant = outcome.Participant;
        }

        /// <summary>
        /// Bottom-side twin of SetTopOutcome, following the same rules for null ids.
        /// </summary>
        private void SetBottomOutcome(GenericBracketPickItemOutcome outcome)
        {
            BottomTeamName = outcome.Participant;

			if (outcome.PickItemOutcomeId.HasValue)
			{
				BottomTeamId = outcome.PickItemOutcomeId.Value;
			}

            _bottomOutcome.PickItemOutcomeId = outcome.PickItemOutcomeId;
            _bottomOutcome.Participant = outcome.Participant;
        }

        /// <summary>
        /// Shows the user's own pick in the bottom label, bold and struck through. A non-empty team
        /// string tightens BottomNamePadding through the BottomYourPick setter;
        /// SetBottomYourPickIncorrect("") leaves the padding at 4.
        /// </summary>
        private void SetBottomYourPickIncorrect(string team)
        {
            BottomYourPick = team;
            BottomYourPickFontAttr = FontAttributes.Bold;
            BottomYourPickTextDecorations = TextDecorations.Strikethrough;
        }

        private void SetTopYourPickIncorrect(string team)
        {
            TopYourPick = team;
            TopYourPickFontAttr = FontAttributes.Bold;
            TopYourPickTextDecorations = TextDecorations.Strikethrough;
        }

        /// <summary>
        /// Marks the top team name itself as a wrong pick, struck through and gray 400. It is used
        /// for Final results and for broken brackets in Upcoming matches.
        /// </summary>
        private void SetTopPickIncorrect()
        {
            TopTeamNameTextDecorations = TextDecorations.Strikethrough;
            TopTeamNameColor = ArenaColors.Get(ColorName.GRAY, 400);
        }

        private void SetBottomPickIncorrect()
        {
            BottomTeamNameTextDecorations = TextDecorations.Strikethrough;
            BottomTeamNameColor = ArenaColors.Get(ColorName.GRAY, 400);

        }

        /// <summary>
        /// Produces "Your Pick" for the user's own entry and "Their Pick" otherwise, in italics. It
        /// does not change TopYourPickVisible.
        /// </summary>
        private void SetTopYourPick()
        {
            TopYourPick = _yourString + " Pick";
            TopYourPickFontAttr = FontAttributes.Italic;
        }

        private void SetBottomYourPick()
        {
            BottomYourPick = _yourString + " Pick";
            BottomYourPickFontAttr = FontAttributes.Italic;
        }

        /// <summary>
        /// Live entries and the championship cell never show chevrons. Otherwise a side shows a
        /// chevron only when it has a non-empty team name and is pickable. A null name counts as
        /// present because it is not equal to "".
        /// </summary>
        private void UpdateDisplayChevron()
        {
            if (IsLiveEntry || IsChampionship)
            {
                ShouldDisplayTopChevron = false;
                ShouldDisplayBottomChevron = false;
            }
            else
            {
                ShouldDisplayTopChevron = TopTeamName != "" && !TopNotPickable;
                ShouldDisplayBottomChevron = BottomTeamName != "" && !BottomNotPickable;
            }
        }

        /// <summary>
        /// Stores the tie-breaker text, then sends the recalculate-pick-counts message with the
        /// current application as sender and no payload.
        /// </summary>
        public void EntryTextChanged(string newValue)
        {
            TieBreakerText = newValue;
            SafeMessagingCenter.Send(Xamarin.Forms.Application.Current, DKPoolsMessagingCenterKeys.RecalculatePickCountsMessage.ToString());
        }


        private void BracketPicked(object sender, GenericBracketOutcomeViewModel pickedModel)
        {
            // Runs on every cell for every broadcast. A cell reacts only when its own PickItemId
            // equals the sender's ChildPickItemId.
            var updatedPickItem = pickedModel.PickItem;

            if (PickItem.PickItemId == pickedModel.PickItem.ChildPickItemId)
            { // we add the the child pickItem, so we are watching for when our parent gets updated
                GenericBracketPickItemOutcome outcome = null;

                // Any state other than Top takes the bottom outcome. HandleSelectionChange
                // broadcasts only after a successful Top or Bottom pick, so None does not arrive
                // through that path.
                if (pickedModel.CurrentlySelected == SelectedTeam.Top)
                {
                    outcome = pickedModel.TopOutcome;
                } else
                {
                    outcome = pickedModel.BottomOutcome;
                }

                // The sender's row decides the slot: a row-2 sender fills this cell's top side,
                // and any other row fills the bottom. When the outcome has a participant,
                // UpdateOutcome copies it into this cell's own outcome and applies the sender's
                // match status.
                if (pickedModel.IsTopBracket)
                {
                    UpdateOutcome(SelectedTeam.Top, outcome, updatedPickItem.PickItemStatus);
                } else
                {
                    UpdateOutcome(SelectedTeam.Bottom, outcome, updatedPickItem.PickItemStatus);
                }
            }
        }

        /// <summary>
        /// Ignores the command parameter and passes this view model to the owner's callback. It
        /// does nothing when no callback was supplied.
        /// </summary>
        private void ShowActionSheetTop(object obj)
        {
            if (_displayActionSheetTop != null)
            {
                _displayActionSheetTop.Execute(this);
            }
        }

        private void ShowActionSheetBottom(object obj)
        {
            if (_displayActionSheetBottom != null)
            {
                _displayActionSheetBottom.Execute(this);
            }
        }

        private void ShowNotPickable(object obj)
        {
            // Reached from the DisplayNotPickable command and whenever a pick is attempted on a
            // side flagged not pickable.
            ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Regulation Restriction",
                                                    "Due to gaming restrictions, this team can not be selected in this contest. They " +
                                                    "will be displayed in the contest but may not be chosen as the winner of any game.\n\n" +
                                                    "In the event where two ineligible teams play, the entire game will not be counted in the final scoring.",
                                                    null);
        }


        /// <summary>
        /// Live entries cannot be picked, so taps are ignored before any selection logic runs. The
        /// true argument marks the pick as manual, which makes HandleSelectionChange broadcast it.
        /// </summary>
        private void TopClickedCommand()
        {
            if (IsLiveEntry)
                return;

            TopSelected(true);
        }


        private void BottomClickedCommand()
        {
            if (IsLiveEntry)
                return;

            BottomSelected(true);
        }

        public void TopSelected(object obj)
        {
            if (TopNotPickable)
            {
                ShowNotPickable(null);
            }
            else
            {
                // obj is expected to be null or a boxed bool. Null means the pick is not manual;
                // true makes HandleSelectionChange broadcast the pick.
                bool isManual = false;
                if (obj != null)
                {
                    isManual = (bool)obj;

                }

                // These colors repeat what HandleSelectionChange has already applied for a
                // successful top pick. They run only when the pick succeeded.
                if (HandleSelectionChange(SelectedTeam.Top, isManual))
                {
                    _currentlySelected = SelectedTeam.Top;
                    TopTeamNameColor = ArenaColors.Get(ColorName.GRAY, 900);
                    TopTeamNameBackgroundColor = Color.White;

                    BottomTeamNameColor = Color.White;
                    BottomTeamNameBackgroundColor = ArenaColors.Get(ColorName.GRAY, 800);
                }
            }
        }



        public void BottomSelected(object obj)
        {
            if (BottomNotPickable)
            {
                ShowNotPickable(null);
            }
            else
            {
                bool isManual = false;
                if (obj != null)
                {
                    isManual = (bool)obj;

                }

                // These assignments run after HandleSelectionChange. For a bottom pick the top
                // background therefore ends as gray 800 rather than the transparent one
                // HandleSelectionChange set.
                if (HandleSelectionChange(SelectedTeam.Bottom, isManual))
                {
                    _currentlySelected = SelectedTeam.Bottom;

                    TopTeamNameColor = Color.White;
                    TopTeamNameBackgroundColor = ArenaColors.Get(ColorName.GRAY, 800);

                    BottomTeamNameColor = ArenaColors.Get(ColorName.GRAY, 900);
                    BottomTeamNameBackgroundColor = Color.White;
                }
            }
        }



        public void SelectOutcome(QuickPicksViewModel.QuickPickType selectionType, bool overridePick)
        {
        }


        /// <summary>
        /// Null team colors fall back to application resources: GRAY_8 for the primary color here
        /// and GRAY_4 for the secondary color below. UpdateOutcome and ClearSelection call them
        /// with null to reset a side.
        /// </summary>
        public Color GetPrimaryTeamColor(TeamColors teamColors)
        {
            if (teamColors == null)
                return (Color)Xamarin.Forms.Application.Current.Resources["GRAY_8"];

            return teamColors.PrimaryColor;
        }

        public Color GetSecondaryTeamColor(TeamColors teamColors)
        {
            if (teamColors == null)
                return (Color)Xamarin.Forms.Application.Current.Resources["GRAY_4"];

            return teamColors.SecondaryColor;
        }


        /// <summary>
        /// Redraws one side of the cell from an outcome, or only the selected-team fields when
        /// selectedTeam is None, then recomputes the chevrons. matchStatus is compared
        /// case-sensitively with "InProgress", "Upcoming" and "Final", and only for live entries;
        /// editable entries use just the name and color logic.
        /// </summary>
        public void UpdateOutcome(SelectedTeam selectedTeam, GenericBracketPickItemOutcome outcome, string matchStatus)
        {
            switch (selectedTeam)
            {
                case SelectedTeam.Top:

                    // A side with no participant shows an empty name, or "Not Selectable" when
                    // that side is blocked, and resets its seed and team colors. The outcome is
                    // not copied, so _topOutcome keeps its previous id and participant.
                    if (String.IsNullOrEmpty(outcome.Participant))
                    {

                        TopTeamName = "";

                        if (TopNotPickable)
                        {
                            TopTeamName = "Not Selectable";
                        }

                        TopTeamSeed = "";

                        TopTeamColor = GetPrimaryTeamColor(null);
                        TopTeamColor2 = GetSecondaryTeamColor(null);
                    }
                    else
                    {
                        // Copies the team into the display and into _topOutcome. Live entries
                        // never highlight a name. Editable entries highlight the top name only
                        // when _currentlySelected is Top.
                        SetTopOutcome(outcome);

                        if (IsLiveEntry)
                        {
                            TopTeamNameColor = Color.White;
                            TopTeamNameBackgroundColor = ArenaColors.Get(ColorName.GRAY, 800);
                        } else
                        {
                            if (_currentlySelected == SelectedTeam.Top)
                            {
                                TopTeamNameColor = ArenaColors.Get(ColorName.GRAY, 900);
                                TopTeamNameBackgroundColor = Color.White;
                            }
                            else
                            {
                                TopTeamNameColor = Color.White;
                                TopTeamNameBackgroundColor = ArenaColors.Get(ColorName.GRAY, 800);
                            }
                        }
                    }

                    // While this side holds the pick, the champion text follows the top team name
                    // that was just set.
                    if (IsPicked && _currentlySelected == SelectedTeam.Top)
                    {
                        SelectedChampion = _topTeamName;
                    }

                    TopYourPick = "";
                    TopYourPickVisible = false;

                    if (IsPicked && _currentlySelected == SelectedTeam.Top)
                    {
                        SelectedChampion = _topTeamName;
                    }

                    // The label is cleared, hidden and given full padding before the live-status
                    // rules below rebuild it, so an earlier render does not carry its label into
                    // this one.
                    TopYourPick = "";
                    TopYourPickVisible = false;
                    TopNamePadding = new Thickness(4);

                    // With no bracket status, only the stored IsSelected flag decides whether the
                    // label reads Your or Their Pick. With a status, a matching user-selected id
                    // on a selected outcome shows the label. A different id shows the user's own
                    // team struck through instead, using an empty string when the status has no
                    // user selection.
                    if (IsLiveEntry && matchStatus == "InProgress")
                    {

                        if (outcome.GenericBracketStatus == null)
                        {
                            if (outcome.IsSelected)
                            {
                                SetTopYourPick();
                            }
                        }
                        else
                        {
                            if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId == outcome.PickItemOutcomeId && outcome.IsSelected)
                            {
                                SetTopYourPick();
                            }
                            else if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId != outcome.PickItemOutcomeId)
                            {
                                SetTopYourPickIncorrect(outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.Participant ?? "");
                            }
                        }
                    }
                    // An outcome id of 0 together with a user selection fills the slot from the
                    // user's own pick: SetTopOutcome copies that selection into the cell. A broken
                    // bracket (Intact false) then strikes the name; an intact one shows the label
                    // when the selection is flagged. A null id does not equal 0, so it skips this
                    // branch.
                    if (IsLiveEntry && matchStatus == "Upcoming")
                    {
                        if (outcome.PickItemOutcomeId == 0 && outcome.GenericBracketStatus?.UserSelectedPickItemOutcome != null)
                        {
                            SetTopOutcome(outcome.GenericBracketStatus?.UserSelectedPickItemOutcome);

                            if (outcome.GenericBracketStatus?.Intact == false)
                            {
                                SetTopPickIncorrect();
                            }
                            else if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.IsSelected == true)
                            {
                                SetTopYourPick();
                            }
                        }
                        else if (outcome.GenericBracketStatus?.Intact == false)
                        {
                            // Reached when the bracket is broken and the slot was not filled from
                            // the user's pick. When the user's team differs from the real one, it
                            // appears struck through in the label.
                            if (outcome.PickItemOutcomeId != outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId)
                            {
                                SetTopYourPickIncorrect(outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.Participant ?? "");
                            }
                        }

                        // Runs after either branch. A selected outcome always gets the Your/Their
                        // Pick text. When the caller passed _topOutcome, SetTopOutcome above may
                        // already have overwritten its id, but IsSelected is unchanged.
                        if (outcome.IsSelected)
                        {
                            SetTopYourPick();
                        }
                    }
                    // With no bracket status, the stored flags decide: a selected correct outcome
                    // gets the glyph in green, and a selected wrong one has its name struck. An
                    // unselected outcome gets neither. With a status, ids are compared with the
                    // user's selection. A null id also passes the != 0 tests, because a lifted
                    // comparison of null with 0 yields unequal.
                    if (IsLiveEntry && matchStatus == "Final")
                    {
                        if (outcome.GenericBracketStatus == null)
                        {
                            if (outcome.CorrectOutcome && outcome.IsSelected)
                            {
                                TopIconCheckValue = "\uf058";
                                TopTeamCheckColor = ArenaColors.Get(ColorName.GREEN, 400);
                            }
                            else if (outcome.CorrectOutcome == false && outcome.IsSelected)
                            {
                                SetTopPickIncorrect();
                            }
                        }
                        else
                        {
                            // Example: real id 5 and user selection 7 show the user's team struck
                            // through in the label. User selection 5 on a correct, selected
                            // outcome gives the glyph. User selection 5 on a wrong, selected
                            // outcome strikes the name in the block below.
                            if (outcome.PickItemOutcomeId != 0)
                            {
                                if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId != outcome.PickItemOutcomeId)
                                {

                                    SetTopYourPickIncorrect(outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.Participant ?? "");
                                }
                                else
                                {
                                    if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId == outcome.PickItemOutcomeId && outcome.CorrectOutcome && outcome.IsSelected)
                                    {
                                        TopIconCheckValue = "\uf058";
                                        TopTeamCheckColor = ArenaColors.Get(ColorName.GREEN, 400);
                                    }
                                }
                            }
                            if (outcome.PickItemOutcomeId != 0)
                            {
                                if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId == outcome.PickItemOutcomeId && !outcome.CorrectOutcome && outcome.IsSelected)
                                {
                                    SetTopPickIncorrect();
                                }
                            }
                        }
                    }
                    break;
                // Mirrors the top case, except that an empty participant leaves the seed and team
                // colors untouched, and the champion text is updated only when a participant is
                // present.
                case SelectedTeam.Bottom:
                    if (String.IsNullOrEmpty(outcome.Participant))
                    {
                        BottomTeamName = "";

                        if (BottomNotPickable)
                        {
                            BottomTeamName = "Not Selectable";
                        }


                    }
                    else
                    {
                        SetBottomOutcome(outcome);

                        if (IsLiveEntry)
                        {
                            BottomTeamNameColor = Color.White;
                            BottomTeamNameBackgroundColor = ArenaColors.Get(ColorName.GRAY, 800);
                        } else
                        {
                            if (_currentlySelected == SelectedTeam.Bottom)
                            {
                                BottomTeamNameColor = ArenaColors.Get(ColorName.GRAY, 900);
                                BottomTeamNameBackgroundColor = Color.White;
                            }
                            else
                            {
                                BottomTeamNameColor = Color.White;
                                BottomTeamNameBackgroundColor = ArenaColors.Get(ColorName.GRAY, 800);
                            }
                        }

                        if (IsPicked && _currentlySelected == SelectedTeam.Bottom)
                        {
                            SelectedChampion = _bottomTeamName;
                        }
                    }
                    BottomYourPick = "";
                    BottomYourPickVisible = false;

                    BottomNamePadding = new Thickness(4);

                    // Applies the same live-status rules as the top side to the bottom label,
                    // glyph and name.
                    if (IsLiveEntry && matchStatus == "InProgress")
                    {
                        if (outcome.GenericBracketStatus == null)
                        {
                            if (outcome.IsSelected)
                            {
                                SetBottomYourPick();
                            }
                        }
                        else
                        {
                            if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId == outcome.PickItemOutcomeId && outcome.IsSelected)
                            {
                                SetBottomYourPick();
                            }
                            else if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId != outcome.PickItemOutcomeId)
                            {
                                SetBottomYourPickIncorrect(outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.Participant ?? "");
                            }
                        }
                    }
                    if (IsLiveEntry && matchStatus == "Upcoming")
                    {
                        if (outcome.PickItemOutcomeId == 0 && outcome.GenericBracketStatus?.UserSelectedPickItemOutcome != null)
                        {
                            SetBottomOutcome(outcome.GenericBracketStatus?.UserSelectedPickItemOutcome);

                            if (outcome.GenericBracketStatus?.Intact == false)
                            {
                                SetBottomPickIncorrect();
                            }
                            else if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.IsSelected == true)
                            {
                                SetBottomYourPick();
                            }
                        }
                        else if (outcome.GenericBracketStatus?.Intact == false)
                        {
                            if (outcome.PickItemOutcomeId != outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId)
                            {
                                SetBottomYourPickIncorrect(outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.Participant ?? "");
                            }
                        }

                        if (outcome.IsSelected)
                        {
                            SetBottomYourPick();
                        }
                    }
                    if (IsLiveEntry && matchStatus == "Final")
                    {
                        if (outcome.GenericBracketStatus == null)
                        {
                            if (outcome.CorrectOutcome && outcome.IsSelected)
                            {
                                BottomIconCheckValue = "\uf058";
                                BottomTeamCheckColor = ArenaColors.Get(ColorName.GREEN, 400);
                            }
                            else if (outcome.CorrectOutcome == false && outcome.IsSelected)
                            {
                                SetBottomPickIncorrect();
                            }
                        }
                        else
                        {
                            if (outcome.PickItemOutcomeId != 0)
                            {
                                if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId != outcome.PickItemOutcomeId)
                                {

                                    SetBottomYourPickIncorrect(outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.Participant ?? "");
                                }
                                else
                                {
                                    if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId == outcome.PickItemOutcomeId && outcome.CorrectOutcome && outcome.IsSelected)
                                    {
                                        BottomIconCheckValue = "\uf058";
                                        BottomTeamCheckColor = ArenaColors.Get(ColorName.GREEN, 400);
                                    }
                                }
                            }

                            if (outcome.PickItemOutcomeId != 0)
                            {
                                if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId == outcome.PickItemOutcomeId && !outcome.CorrectOutcome && outcome.IsSelected)
                                {
                                    SetBottomPickIncorrect();
                                }
                            }
                        }
                    }
                    break;
                // Resets only the selected-team fields. The outcome argument is never read, so
                // ClearSelected can pass null. The "Not Selectable" wording follows the side named
                // by IsTopBracket: the top side for row 2, the bottom side otherwise.
                case SelectedTeam.None:

                    SelectedTeamName = "";
                    
                    if(IsTopBracket)
                    {
                        if(TopNotPickable)
                        {
                            SelectedTeamName = "Not Selectable";
                        }
                    } else
                    {
                        if (BottomNotPickable)
                        {
                            SelectedTeamName = "Not Selectable";
                        }
                    }

                    SelectedTeamSeed = "";
                    SelectedTeamId = 0;

                    // SelectedChampion mirrors the name just set, so it becomes "" or "NOT
                    // SELECTABLE" after upper-casing.
                    SelectedChampion = _selectedTeamName;
                    break;
                default:
                    break;
            }

            // Every case ends here, so the chevrons always reflect the latest names and
            // not-pickable flags.
            UpdateDisplayChevron();
        }

        public void Select(GenericBracketPickItemOutcome outcome)
        {
            // Picks the side whose outcome id matches, skipping blocked sides. No match yields
            // None, which clears the current pick. Ids are compared as nullable longs, so a null
            // id matches a side whose id is also null, and HandleSelectionChange then refuses that
            // pick.
            SelectedTeam selected = SelectedTeam.None;

            if (TopOutcome.PickItemOutcomeId == outcome.PickItemOutcomeId && !TopNotPickable)
            {
                selected = SelectedTeam.Top;
            }
            else if (BottomOutcome.PickItemOutcomeId == outcome.PickItemOutcomeId && !BottomNotPickable)
            {
                selected = SelectedTeam.Bottom;
            }

            // shouldSwitch is true, so a successful Top or Bottom pick is broadcast like a tap.
            // The extra recoloring in TopSelected and BottomSelected is not applied here.
            HandleSelectionChange(selected, true);
        }

        /// <summary>
        /// The selected name, seed and id go through their setters, so bindings to them are
        /// notified, as is SelectedChampion.
        /// </summary>
        public void ResetSelectedTeam()
        {
            IsPicked = false;

            _currentlySelected = SelectedTeam.None;

            SelectedTeamName = "";
            SelectedTeamSeed = "";

            SelectedTeamId = 0;

            SelectedChampion = _selectedTeamName;


            // Both name backgrounds become transparent, whereas HandleSelectionChange uses gray
            // 800 when it clears a pick.
            TopTeamNameColor = Color.White;
            BottomTeamNameColor = Color.White;
            TopTeamNameBackgroundColor = Color.Transparent;
            BottomTeamNameBackgroundColor = Color.Transparent;
        }

        public void ClearSelected()
        {
            // Acts only on a pickable cell that holds a pick, so calling it on an empty or blocked
            // cell does nothing. After the reset, UpdateOutcome's None case rebuilds the
            // selected-team fields, which needs no outcome. The owner's repaint command then runs
            // if one is set and can execute.
            if (IsPickable && IsPicked)
            {
                ResetSelectedTeam();
                UpdateOutcome(SelectedTeam.None, null, "");
                UpdateDisplayChevron();

                if (RepaintCanvas != null)
                {
                    if (RepaintCanvas.CanExecute(null))
                    {
                        RepaintCanvas.Execute(null);
                    }
                }


                TopTeamNameColor = Color.White;
                BottomTeamNameColor = Color.White;
            }
        }

        public void ClearSelection(SelectedTeam selectedTeam)
        {


            switch (selectedTeam)
            {
                case SelectedTeam.Top:
                    // The pick is reset only when it names this side's team, and the test compares
                    // names. If both the selected name and the top name are "", the reset still
                    // runs.
                    if (_selectedTeamName == _topTeamName)
                    {
                        ResetSelectedTeam();
                    }

                    TopTeamName = "";

                    if (TopNotPickable)
                    {
                        TopTeamName = "Not Selectable";
                    }

                    TopTeamSeed = "";

                    TopTeamNameColor = Color.White;
                    TopTeamNameBackgroundColor = Color.Transparent;
                    ShouldDisplayTopChevron = false;

                    // The id field and the outcome are cleared without notification. With
                    // PickItemOutcomeId null, HandleSelectionChange refuses a top pick until
                    // UpdateOutcome or SetTopOutcome refills the side.
                    _topTeamId = 0;
                    _topOutcome.Participant = "";
                    _topOutcome.PickItemOutcomeId = null;

                    // The champion text takes the cleared name, so it ends as "" or "NOT
                    // SELECTABLE".
                    SelectedChampion = _topTeamName;

                    break;
                case SelectedTeam.Bottom:

                    if (_selectedTeamName == _bottomTeamName)
                    {
                        ResetSelectedTeam();
                    }

                    BottomTeamName = "";

                    if (BottomNotPickable)
                    {
                        BottomTeamName = "Not Selectable";
                    }

                    BottomTeamNameColor = Color.White;
                    BottomTeamNameBackgroundColor = Color.Transparent;
                    ShouldDisplayBottomChevron = false;

                    BottomTeamSeed = "";
                    // Unlike the top case, the bottom team colors are also reset to the GRAY_8 and
                    // GRAY_4 defaults.
                    BottomTeamColor = GetPrimaryTeamColor(null);
                    BottomTeamColor2 = GetSecondaryTeamColor(null);


                    _bottomTeamId = 0;
                    _bottomOutcome.Participant = "";
                    _bottomOutcome.PickItemOutcomeId = null;

                    SelectedChampion = _bottomTeamName;

                    break;
                default:
                    break;
            }
        }

        private bool HandleSelectionChange(SelectedTeam newSelection, bool shouldSwitch, bool isInitSelection = false)
        {

            // Live entries cannot be picked. The backgrounds go transparent and the result is
            // false, so TopSelected and BottomSelected skip their color changes.
            if (IsLiveEntry)
            {
                BottomTeamNameBackgroundColor = Color.Transparent;
                TopTeamNameBackgroundColor = Color.Transparent;

                return false;
            }

            bool result = true;

            switch (newSelection)
            {
                case SelectedTeam.Bottom:
                    
                    // A null id, such as the one ClearSelection leaves, means there is no team to
                    // pick. The pick is refused, and the false result skips the recoloring and the
                    // broadcast.
                    if (_bottomOutcome.PickItemOutcomeId == null)
                    {
                        result = false;
                    } else
                    {
                        
                        SelectedTeamName = BottomTeamName;
                        SelectedTeamSeed = BottomTeamSeed;
                        IsPicked = true;
                        _currentlySelected = SelectedTeam.Bottom;

                        // Both selector callbacks are skipped while the constructor restores a
                        // stored pick. OnOutcomeSelected receives only the outcome;
                        // OnBracketOutcomeSelected also receives the pick item and IsTopBracket.
                        if (_outcomeSelector != null && !isInitSelection)
                        {
                            _outcomeSelector.OnOutcomeSelected(_bottomOutcome);
                            _outcomeSelector.OnBracketOutcomeSelected(_bottomOutcome, _pickItem, IsTopBracket);
                        }
                        
                        SelectedChampion = BottomTeamName;
                        
                    }
                    break;
                case SelectedTeam.Top:
                    
                    if (_topOutcome.PickItemOutcomeId == null)
                    {
                        result = false;
                    } else
                    {
                        SelectedTeamName = TopTeamName;
                        SelectedTeamSeed = TopTeamSeed;
                        IsPicked = true;
                        _currentlySelected = SelectedTeam.Top;


                        if (_outcomeSelector != null && !isInitSelection)
                        {
                            _outcomeSelector.OnOutcomeSelected(_topOutcome);
                            _outcomeSelector.OnBracketOutcomeSelected(_topOutcome, _pickItem, IsTopBracket);

                        }

                        SelectedChampion = TopTeamName;
                    }
                    break;
                // A None selection always succeeds. Both names go white on gray 800, and the
                // selected id field is zeroed directly without notification.
                case SelectedTeam.None:
                    SelectedTeamName = "";

                    TopTeamNameColor = Color.White;
                    TopTeamNameBackgroundColor = ArenaColors.Get(ColorName.GRAY, 800);

                    BottomTeamNameColor = Color.White;
                    BottomTeamNameBackgroundColor = ArenaColors.Get(ColorName.GRAY, 800);

                    SelectedTeamSeed = "";

                    IsPicked = false;

                    _selectedTeamId = 0;

                    SelectedChampion = SelectedTeamName;

                    _currentlySelected = SelectedTeam.None;
                    break;
                default:
                    break;
            }

            // Recolors from _currentlySelected rather than from newSelection; the two agree after
            // a successful Top or Bottom pick. After None neither branch matches, so the gray 800
            // backgrounds set above remain.
            if(result)
            {
                UpdateDisplayChevron();

                if(_currentlySelected == SelectedTeam.Top)
                {
                    TopTeamNameColor = ArenaColors.Get(ColorName.GRAY, 900);
                    TopTeamNameBackgroundColor = Color.White;

                    BottomTeamNameColor = Color.White;
                    BottomTeamNameBackgroundColor = ArenaColors.Get(ColorName.GRAY, 800);
                }

                if (_currentlySelected == SelectedTeam.Bottom)
                {
                    TopTeamNameColor = Color.White;
                    TopTeamNameBackgroundColor = Color.Transparent;

                    BottomTeamNameColor = ArenaColors.Get(ColorName.GRAY, 900);
                    BottomTeamNameBackgroundColor = Color.White;
                }
            }

            // Only a successful pick is broadcast when shouldSwitch is true. Children then receive
            // this cell's current outcome for the side it reports.
            if (result && newSelection != SelectedTeam.None)
            {
                if (shouldSwitch == true)
                {
                    SafeMessagingCenter.Send(Xamarin.Forms.Application.Current, DKPoolsMessagingCenterKeys.BracketPickedMessage.ToString(), this);
                }
            }

            return result;
        }

        /// <summary>
        /// Records the starting cell position without moving the view, without touching the
        /// offsets, and without change notification.
        /// </summary>
        public void SetInitialPosition(long x, long y)
        {
            _currentX = x;
            _currentY = y;
        }

        /// <summary>
        /// Animates the view to (x, y) by translating it from its layout position. With view.X at
        /// 100 and x at 250, offsetX is 150. view.X and view.Y are truncated to long. The 300 ms
        /// linear animation is started but not awaited, so the method returns while it runs.
        /// </summary>
        public void MoveTo(View view, long x, long y)
        {
            long offsetX = x - (long)view.X;
            long offsetY = y - (long)view.Y;
            _currentX = x;
            _currentY = y;
            _offsetX = offsetX;
            _offsetY = offsetY;

            Xamarin.Forms.ViewExtensions.TranslateTo(view, offsetX, offsetY, 300, Easing.Linear);
        }

        /// <summary>
        /// Returns the lookup id for whichever side's name matches the selected name. If both names
        /// are equal, for example both "", both ids are returned. A side with no participant is
        /// skipped.
        /// </summary>
        public List<long> GetSelectedOutcomeIds(Dictionary<string, long> teamPickOutcomeIdLookup)
        {
            // The match test uses the displayed names, but the lookup key is the participant
            // stored on the outcome object. Example: selected and top names "Lions",
            // _topOutcome.Participant "Lions" and lookup {"Lions": 12} give [12].
            List<long> results = new List<Int64>();

            if (SelectedTeamName == TopTeamName && _topOutcome.Participant != null && teamPickOutcomeIdLookup.ContainsKey(_topOutcome.Participant))
            {
                results.Add(teamPickOutcomeIdLookup[_topOutcome.Participant]);
            }

            if (SelectedTeamName == BottomTeamName && _bottomOutcome.Participant != null && teamPickOutcomeIdLookup.ContainsKey(_bottomOutcome.Participant))
            {
                results.Add(teamPickOutcomeIdLookup[_bottomOutcome.Participant]);
            }

            return results;
        }


        private Color _tieBreakerBorder;
        public Color TieBreakerBorder
        {
            get { return _tieBreakerBorder; }
            set
            {
                SetProperty(ref _tieBreakerBorder, value);
            }
        }


        public void	SetNonPickable(SelectedTeam selectedTeam)
		{
            // Blocks one side. On a live entry only the Pickable flag and the chevron change,
            // because the NotPickable flags stay false, so IsPickable ends true. For an editable
            // cell, blocking top then bottom gives IsPickable false, while blocking only the top
            // gives true. None changes no side flags but still recomputes IsPickable.
            switch (selectedTeam)
            {
                case SelectedTeam.Top:
                    if (!IsLiveEntry)
                    {
                        TopNotPickable = true;
                    }
                    ShouldDisplayTopChevron = false;
                    TopPickable = false;
                    // An empty name is replaced by "Not Selectable"; an existing team name is
                    // kept.
                    if (TopTeamName == "")
                    {
                        TopTeamName = "Not Selectable";
                    }
                    break;
                case SelectedTeam.Bottom:
                    if (!IsLiveEntry)
                    {
                        BottomNotPickable = true;
                    }
                    ShouldDisplayBottomChevron = false;
                    BottomPickable = false;
                    if (BottomTeamName == "")
                    {
                        BottomTeamName = "Not Selectable";
                    }

                    break;
            }

            if (TopNotPickable && BottomNotPickable)
            {
                IsPickable = false;
            }
            else
            {
                IsPickable = true;
            }
        }

        public void UpdateMatchInfo(GenericBracketPickItem pickItem)
        {
            // Resets the status style to gray 400 and not bold, then upgrades it. Any status other
            // than UPCOMING, compared case-insensitively, turns bold. FINAL also shows the
            // upper-cased status in red; any other non-upcoming status is blue. MatchStatus text
            // is written only for FINAL, so other statuses keep whatever text it already held.
            MatchStatusColor = ArenaColors.Get(ColorName.GRAY, 400);
            MatchStatusFontAttr = FontAttributes.None;

            _selectedMatchStatus = pickItem.PickItemStatus;
            PickItemMatchStatus = pickItem.PickItemStatus;

            if (pickItem.PickItemStatus.ToUpper() != "UPCOMING")
            {
                MatchStatusFontAttr = FontAttributes.Bold;

                if (pickItem.PickItemStatus.ToUpper() == "FINAL")
                {
                    MatchStatus = pickItem.PickItemStatus?.ToUpper();
                    MatchStatusColor = ArenaColors.Get(ColorName.RED, 400);

                    // Each side is checked on its own. If neither outcome is marked correct yet,
                    // both names turn gray and neither side gets the winner glyph.
                    TopWinningScoreValue = _topOutcome.CorrectOutcome ? "\uf04b" : "";
                    TopTeamNameColor = _topOutcome.CorrectOutcome ? Color.White : ArenaColors.Get(ColorName.GRAY, 400);

                    BottomWinningScoreValue = _bottomOutcome.CorrectOutcome ? "\uf04b" : "";
                    BottomTeamNameColor = _bottomOutcome.CorrectOutcome ? Color.White : ArenaColors.Get(ColorName.GRAY, 400);
                }
                else
                {
                    MatchStatusColor = ArenaColors.Get(ColorName.BLUE, 400);
                }
            }
        }

        public void UpdatePickItem (GenericBracketPickItem pickItem)
        {
            // Refreshes only the status styling. The outcomes of the given pick item are not read,
            // and _pickItem is not replaced.
            UpdateMatchInfo(pickItem);
        }

    }
}
