/*
 * Backs one match cell of a pick'em bracket screen. It holds the two competitors in a top and a
 * bottom slot, the user's pick between them, live-result decorations and an optional tie-breaker
 * entry, all as bindable properties. One of two constructors builds it from either a
 * MatchOutcomePickItem (teams with seeds, colours and scores) or a GenericBracketPickItem (named
 * participants), pads the outcome list to two entries and restores any saved pick. Picks go
 * through TopSelected, BottomSelected or Select into HandleSelectionChange, which updates the
 * highlight, tells the IOutcomeSelector and broadcasts BracketPickedMessage; the instance whose
 * pick item is the sender's child copies the winner into one of its slots through UpdateOutcome.
 * UpdateMatchInfo and UpdateOutcome turn status strings and bracket status into colours, scores,
 * strike-throughs and check glyphs for live entries, while non-live entries stay editable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using ALVITIA.Pools.Views;
using Rg.Plugins.Popup.Extensions;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    /// <summary>
    /// The constructor that runs decides the mode. The match constructor fills _pickItem and the
    /// _topOutcome/_bottomOutcome pair, the generic constructor fills _genericPickItem and the
    /// _genericTopOutcome/_genericBottomOutcome pair, and the other set stays null.
    /// HandleSelectionChange, ClearSelected, BracketPicked and GetSelectedOutcomeIds branch on
    /// which of these is null, so a new code path has to respect the same split.
    /// </summary>
    public class BracketsOutcomeViewModel : GamingBaseViewModel
    {
        private ISportCustomizer _sportCustomizer;
        private string _topTeamName;
        private string _bottomTeamName;
        private string _selectedTeamName;
        private string _matchStatus;
        private FontAttributes _matchStatusFontAttr;
        private string _topTeamSeed;
        private string _bottomTeamSeed;
        private string _selectedTeamSeed;
        private string _selectedMatchStatus;
        private string _iconValue;
        private string _iconValue2;
        private string _iconOverlayValue;
        private Color _topTeamColor;
        private Color _bottomTeamColor;
        private Color _topTeamColor2;
        private Color _bottomTeamColor2;
        private Color _selectedTeamColor;
        private Color _overlayColor;
        private Color _triangleColor;
        private Color _topTeamNameColor;
        private Color _bottomTeamNameColor;
        private Color _topTeamNameBackgroundColor;
        private Color _bottomTeamNameBackgroundColor;
        private long _selectedTeamId;
        private long _topTeamId;
        private long _bottomTeamId;
        private SKCanvasView _topBackground;
        private SKCanvasView _bottomBackground;
        private SKCanvasView _selectedBackground;
        private SKCanvasView _downConnector;
        private SKCanvasView _upConnector;
        private ColumnDefinition _column0Width;
        private ColumnDefinition _column1Width;
        private int _selectedRow;
        private int _lastRowHeight;
        private long _roundNumber;
        /// <summary>
        /// Which slot holds the user's pick; None means unpicked. Many places assign this field
        /// directly instead of the CurrentlySelected property, so bindings to CurrentlySelected are
        /// not notified of those changes.
        /// </summary>
        private SelectedTeam _currentlySelected;
        private bool _selectedMatchStatusVisible;
        private bool _isPicked;
        private IOutcomeSelector _outcomeSelector;
        private IGamingNavigationContext _navigationContext;
        /// <summary>
        /// The match constructor replaces this instance with the Random it is given; the generic
        /// constructor keeps this one. Only the RandomPick quick pick reads it.
        /// </summary>
        private Random _random = new Random();
        private MatchOutcomePickItem _pickItem;
        private DKPoolsSportingEvent _currentSport;
        private MatchOutcomePickItemOutcome _topOutcome;
        private MatchOutcomePickItemOutcome _bottomOutcome;
        private MatchOutcomePickItemOutcome _selectedOutcome;
        private GenericBracketPickItem _genericPickItem;
        private GenericBracketPickItemOutcome _genericTopOutcome;
        private GenericBracketPickItemOutcome _genericBottomOutcome;
        private Color _topCellBackground;
        private Color _bottomCellBackground;
        private string _pickItemMatchStatus;
        public bool CellIsVisible;
        private Command<BracketsOutcomeViewModel> _displayActionSheetTop;
        private Command<BracketsOutcomeViewModel> _displayActionSheetBottom;
        private ImageSource _championshipImage;
        public Grid BracketGrid;
        private List<TieBreakerPickItem> _tieBreakerPickItems;
        private Pool _pool;
        private bool _isLiveEntry;
        /// <summary>
        /// Starts true; both constructors then set IsNotLive to the inverse of IsLiveEntry.
        /// </summary>
        private bool _isNotLive = true;
        private bool _topNotPickable;
        private bool _bottomNotPickable;
        private bool _topPickable;
        private bool _bottomPickable;
        private bool _shouldDisplayTopChevron;
        private bool _shouldDisplayBottomChevron;
        private Color _notSelectableColor;

        /// <summary>
        /// Layout position of the cell. SetInitialPosition records a start point, and MoveTo stores
        /// the target together with the translation (offset) from the view's laid-out X/Y to that
        /// target.
        /// </summary>
        private long _currentX;
        private long _currentY;
        private long _actualY;
        private long _offsetX;
        private long _offsetY;

        private bool _isPickable;
        private string _tieBreakerText;
        private string _tieBreakerTextDesc;
        private string _preText;
        private FontAttributes _topYourPickFontAttr;
        private FontAttributes _bottomYourPickFontAttr;

        private TextDecorations _topYourPickTextDecorations;
        private TextDecorations _bottomYourPickTextDecorations;
        private TextDecorations _topTeamNameTextDecorations;
        private TextDecorations _bottomTeamNameTextDecorations;
        private bool _hasTieBreaker;
        /// <summary>
        /// "Your" when the entry belongs to the viewer, otherwise "Their"; SetTopYourPick and
        /// SetBottomYourPick append " Pick" to it.
        /// </summary>
        private string _yourString;
        private string _roundName;
        private Thickness _topNamePadding;
        private Thickness _bottomNamePadding;
        private bool _tieBreakerVisible;
        private TieBreakerPickItem _tieBreakerPickItem;
        private string _topYourPick;
        private string _bottomYourPick;
        private bool _bottomYourPickVisible;
        private bool _topYourPickVisible;
        /// <summary>
        /// Tie-breaker Entry that the owner assigns; EntryDoFocus does nothing while it is null.
        /// </summary>
        public Entry EntryField;
        private TextAlignment _topTeamNameVerticalAlignment;
        private TextAlignment _bottomTeamNameVerticalAlignment;
        private Thickness _topTeamNameMargin;
        private Thickness _bottomTeamNameMargin;
        private string _topScore;
        private string _bottomScore;
        private Color _topScoreColor;
        private Color _bottomScoreColor;
        private Color _matchStatusColor;
        private string _topIconValue;
        private string _bottomIconValue;
        private Color _mainBorderColor;
        private string _selectedChampion;
        private bool _isChampionship;
        private long _bracketWidth;
        private string _topIconCheckValue;
        private string _bottomIconCheckValue;
        private string _topWinningScoreValue;
        private string _bottomWinningScoreValue;
        private ImageSource _infoIconImageSource;
        private bool _infoIconVisible;
        private Color _topTeamCheckColor;
        private Color _bottomTeamCheckColor;
        private double _topTeamCheckOpacity;
        private double _bottomTeamCheckOpacity;
        private GridLength _topRowNameHeight;
        private GridLength _topRowPickHeight;
        private GridLength _bottomRowNameHeight;
        private GridLength _bottomRowPickHeight;
        private GridLength _mainColumn0Width;
        private GridLength _mainColumn1Width;
        private GridLength _mainColumn2Width;
        private Thickness _entryMargin;
        /// <summary>
        /// Set only by the match constructor, from an optional argument that may be null;
        /// InfoTappedCommand passes it on to the team card modal.
        /// </summary>
        private List<MatchOutcomePickItem> _firstRoundPickItems;
        private Color _entryLineColor;
        private bool _isMine;
        private Color _tieBreakerBorder;

        /// <summary>
        /// Cell highlight colour. The match path of HandleSelectionChange gives the picked side the
        /// POOL_BRACKET_SELECTED resource and the other side Transparent; ResetSelectedTeam and
        /// ClearSelected set both back to Transparent.
        /// </summary>
        public Color TopCellBackground
        {
            get
            {
                return _topCellBackground;
            }
            set
            {
                SetProperty(ref _topCellBackground, value);
            }
        }

        public Color BottomCellBackground
        {
            get
            {
                return _bottomCellBackground;
            }
            set
            {
                SetProperty(ref _bottomCellBackground, value);
            }
        }

        public ColumnDefinition Column0Width
        {
            get
            {
                return _column0Width;
            }
            set
            {
                SetProperty(ref _column0Width, value);
            }
        }

        public ColumnDefinition Column1Width
        {
            get
            {
                return _column1Width;
            }
            set
            {
                SetProperty(ref _column1Width, value);
            }
        }

        /// <summary>
        /// Bindable view of _currentlySelected; see that field for the direct writes that bypass
        /// this setter.
        /// </summary>
        public SelectedTeam CurrentlySelected
        {
            get
            {
                return _currentlySelected;
            }
            set
            {
                SetProperty(ref _currentlySelected, value);
            }
        }

        public string TopTeamSeed
        {
            get
            {
                return _topTeamSeed;
            }
            set
            {
                SetProperty(ref _topTeamSeed, value);
            }
        }

        public string BottomTeamSeed
        {
            get
            {
                return _bottomTeamSeed;
            }
            set
            {
                SetProperty(ref _bottomTeamSeed, value);
            }
        }

        public string SelectedTeamSeed
        {
            get
            {
                return _selectedTeamSeed;
            }
            set
            {
                SetProperty(ref _selectedTeamSeed, value);
            }
        }

        public string SelectedMatchStatus
        {
            get
            {
                return _selectedMatchStatus;
            }
            set
            {
                SetProperty(ref _selectedMatchStatus, value);
            }
        }

        /// <summary>
        /// Taken from the sport customizer for the pool's event category in the match constructor;
        /// TopIconValue and BottomIconValue start as copies of it.
        /// </summary>
        public string IconValue
        {
            get
            {
                return _iconValue;
            }
            set
            {
                SetProperty(ref _iconValue, value);
            }
        }

        public string IconValue2
        {
            get
            {
                return _iconValue2;
            }
            set
            {
                SetProperty(ref _iconValue2, value);
            }
        }

        public string IconOverlayValue
        {
            get
            {
                return _iconOverlayValue;
            }
            set
            {
                SetProperty(ref _iconOverlayValue, value);
            }
        }

        /// <summary>
        /// The match constructor writes _triangleColor directly with black at 0.2 alpha, so that
        /// initial value raises no change notification.
        /// </summary>
        public Color TriangleColor 
        { 
            get
            {
                return _triangleColor;
            } 
            set
            {
                SetProperty(ref _triangleColor, value);
            } 
        }
        public Color OverlayColor 
        { 
            get
            {
                return _overlayColor;
            } 
            set
            {
                SetProperty(ref _overlayColor, value);
            } 
        }

        /// <summary>
        /// Primary colour from the outcome's TeamColors, or the GRAY_8 resource when the slot has
        /// no team colours; TopTeamColor2 uses the secondary colour or GRAY_4 in the same way.
        /// </summary>
        public Color TopTeamColor
        {
            get
            {
                return _topTeamColor;
            }
            set
            {
                SetProperty(ref _topTeamColor, value);
            }
        }

        public Color BottomTeamColor
        {
            get
            {
                return _bottomTeamColor;
            }
            set
            {
                SetProperty(ref _bottomTeamColor, value);
            }
        }

        public Color TopTeamColor2
        {
            get
            {
                return _topTeamColor2;
            }
            set
            {
                SetProperty(ref _topTeamColor2, value);
            }
        }

        public Color BottomTeamColor2
        {
            get
            {
                return _bottomTeamColor2;
            }
            set
            {
                SetProperty(ref _bottomTeamColor2, value);
            }
        }

        /// <summary>
        /// Match path only: the picked side's primary colour while a pick exists, and the GRAY_8
        /// resource after a reset or a None selection.
        /// </summary>
        public Color SelectedTeamColor
        {
            get
            {
                return _selectedTeamColor;
            }
            set
            {
                SetProperty(ref _selectedTeamColor, value);
            }
        }

        /// <summary>
        /// Several methods write this colour: selection highlight (Blue 900 on a white background),
        /// default white, and result dimming to Blue 400 from UpdateMatchInfo or
        /// SetTopPickIncorrect. The last writer wins, so the call order in the constructors and in
        /// UpdateOutcome decides what is shown.
        /// </summary>
        public Color TopTeamNameColor
        {
            get
            {
                return _topTeamNameColor;
            }
            set
            {
                SetProperty(ref _topTeamNameColor, value);
            }
        }

        public Color BottomTeamNameColor
        {
            get
            {
                return _bottomTeamNameColor;
            }
            set
            {
                SetProperty(ref _bottomTeamNameColor, value);
            }
        }

        public Color TopTeamNameBackgroundColor
        {
            get
            {
                return _topTeamNameBackgroundColor;
            }
            set
            {
                SetProperty(ref _topTeamNameBackgroundColor, value);
            }
        }

        public Color BottomTeamNameBackgroundColor
        {
            get
            {
                return _bottomTeamNameBackgroundColor;
            }
            set
            {
                SetProperty(ref _bottomTeamNameBackgroundColor, value);
            }
        }

        /// <summary>
        /// Row position of this cell, which IsTopBracket also reads: row 2 marks the cell as
        /// feeding the top slot of its child match. Both constructors assign _selectedRow directly,
        /// so this setter is not used there.
        /// </summary>
        public int SelectedRow
        {
            get
            {
                return _selectedRow;
            }
            set
            {
                SetProperty(ref _selectedRow, value);
            }
        }

        public long RoundNumber
        {
            get
            {
                return _roundNumber;
            }
            set
            {
                SetProperty(ref _roundNumber, value);
            }
        }

        public string RoundName
        {
            get
            {
                return _roundName;
            }
            set
            {
                SetProperty(ref _roundName, value);
            }
        }

        /// <summary>
        /// In match mode, the start time (or the TBD text) while upcoming and the upper-cased
        /// status text otherwise. In generic mode it is only set once the status is FINAL.
        /// </summary>
        public string MatchStatus
        {
            get
            {
                return _matchStatus;
            }
            set
            {
                SetProperty(ref _matchStatus, value);
            }
        }

        /// <summary>
        /// Raw status string of the pick item. Unlike MatchStatus it is not formatted or
        /// upper-cased.
        /// </summary>
        public string PickItemMatchStatus
        {
            get
            {
                return _pickItemMatchStatus;
            }
            set
            {
                SetProperty(ref _pickItemMatchStatus, value);
            }
        }

        public FontAttributes MatchStatusFontAttr
        {
            get
            {
                return _matchStatusFontAttr;
            }
            set
            {
                SetProperty(ref _matchStatusFontAttr, value);
            }
        }

        /// <summary>
        /// Setting either team name also refreshes the info icon: enabled only when both names
        /// differ from "". A null name is not equal to "" and so counts as present. E.g. top
        /// "Lions" with bottom "" gives info-disabled.png, while top "Lions" with bottom "Bears"
        /// gives info-enabled.png.
        /// </summary>
        public string TopTeamName { 
            get
            {
                return _topTeamName;
            } 
            set
            {
                SetProperty(ref _topTeamName, value);

                InfoIconImageSource = value != "" && BottomTeamName != "" ? ImageUtility.ImageFromLocalResource("info-enabled.png", ImageDirectory.Misc) : ImageUtility.ImageFromLocalResource("info-disabled.png", ImageDirectory.Misc);
            }
        }

        /// <summary>
        /// Mirror of TopTeamName. The check reads the other name through its getter, so while the
        /// two slots are filled one after the other the icon may show disabled until the second
        /// name arrives.
        /// </summary>
        public string BottomTeamName { 
            get
            {
                return _bottomTeamName;
            } 
            set
            {
                SetProperty(ref _bottomTeamName, value);

                InfoIconImageSource = value != "" && TopTeamName != ""  ? ImageUtility.ImageFromLocalResource("info-enabled.png", ImageDirectory.Misc) : ImageUtility.ImageFromLocalResource("info-disabled.png", ImageDirectory.Misc);
            }
        }

        public string SelectedTeamName { 
            get
            {
                return _selectedTeamName;
            } 
            set
            {
                SetProperty(ref _selectedTeamName, value);
            }
        }
        /// <summary>
        /// Canvas views supplied by the view layer; ClearSelection invalidates TopBackground or
        /// BottomBackground, when set, so the cleared slot is redrawn.
        /// </summary>
        public SKCanvasView TopBackground
        {
            get
            {
                return _topBackground;
            }
            set
            {
                SetProperty(ref _topBackground, value);
            }
        }

        public SKCanvasView BottomBackground
        {
            get
            {
                return _bottomBackground;
            }
            set
            {
                SetProperty(ref _bottomBackground, value);
            }
        }

        public SKCanvasView SelectedBackground
        {
            get
            {
                return _selectedBackground;
            }
            set
            {
                SetProperty(ref _selectedBackground, value);
            }
        }

        public SKCanvasView DownConnector
        {
            get
            {
                return _downConnector;
            }
            set
            {
                SetProperty(ref _downConnector, value);
            }
        }

        public SKCanvasView UpConnector
        {
            get
            {
                return _upConnector;
            }
            set
            {
                SetProperty(ref _upConnector, value);
            }
        }

        public int LastRowHeight
        {
            get
            {
                return _lastRowHeight;
            }
            set
            {
                SetProperty(ref _lastRowHeight, value);
            }
        }

        /// <summary>
        /// Null in generic mode. BracketPicked compares its PickItemId with the sender's
        /// ChildPickItemId to find the cell that receives a pick.
        /// </summary>
        public MatchOutcomePickItem PickItem
        {
            get
            {
                return _pickItem;
            }
            set
            {
                SetProperty(ref _pickItem, value);
            }
        }

        /// <summary>
        /// HandleSelectionChange writes _selectedTeamId directly; only ResetSelectedTeam and the
        /// None branch of UpdateOutcome go through this setter.
        /// </summary>
        public long SelectedTeamId
        {
            get
            {
                return _selectedTeamId;
            }
            set
            {
                SetProperty(ref _selectedTeamId, value);
            }
        }

        /// <summary>
        /// Holds the team id in match mode and the outcome id in generic mode; it keeps its old
        /// value when the incoming outcome has no id.
        /// </summary>
        public long TopTeamId
        {
            get
            {
                return _topTeamId;
            }
            set
            {
                SetProperty(ref _topTeamId, value);
            }
        }

        public long BottomTeamId
        {
            get
            {
                return _bottomTeamId;
            }
            set
            {
                SetProperty(ref _bottomTeamId, value);
            }
        }

        /// <summary>
        /// Both constructors bind these to TopClickedCommand and BottomClickedCommand, which ignore
        /// taps in live entries and otherwise pass true so that the pick is broadcast.
        /// </summary>
        public ICommand TopClicked { get; set; }
        
        public ICommand BottomClicked { get; set; }

        /// <summary>
        /// Wrap the Command&lt;BracketsOutcomeViewModel&gt; given to the constructor so the view
        /// can run it without a parameter; the wrapper passes this instance to it, and does nothing
        /// if none was given.
        /// </summary>
        public ICommand DisplayActionSheetTop { get; set; }

        public ICommand DisplayActionSheetBottom { get; set; }

        public ICommand DisplayNotPickable { get; set; }

        /// <summary>
        /// Assigned by the owner, not here. ClearSelected and the match path of
        /// HandleSelectionChange run it only when it is set and CanExecute(null) returns true.
        /// </summary>
        public ICommand RepaintCanvas { get; set; }

        /// <summary>
        /// EntryFocused and InfoTapped are created only by the match constructor, so in generic
        /// mode both stay null.
        /// </summary>
        public ICommand EntryFocused { get; set; }

        public ICommand InfoTapped { get; set; }

        public bool SelectedMatchStatusVisible
        {
            get
            {
                return _selectedMatchStatusVisible;
            }
            set
            {
                SetProperty(ref _selectedMatchStatusVisible, value);
            }
        }

        public bool IsPicked
        {
            get
            {
                return _isPicked;
            }
            set
            {
                SetProperty(ref _isPicked, value);
            }
        }

        public ImageSource ChampionshipImage
        {
            get
            {
                return _championshipImage;
            }
            set
            {
                SetProperty(ref _championshipImage, value);
            }
        }

        /// <summary>
        /// The same object as the top element of PickItem.Outcomes, so edits made through
        /// SetTopOutcome or ClearSelection also change the pick item.
        /// </summary>
        public MatchOutcomePickItemOutcome TopOutcome
        {
            get
            {
                return _topOutcome;
            }
            set
            {
                SetProperty(ref _topOutcome, value);
            }
        }

        public MatchOutcomePickItemOutcome BottomOutcome
        {
            get
            {
                return _bottomOutcome;
            }
            set 
            {
                SetProperty(ref _bottomOutcome, value);
            }
        }

        public List<TieBreakerPickItem> TieBreakerPickItems
        {
            get
            {
                return _tieBreakerPickItems;
            }
            set 
            {
                SetProperty(ref _tieBreakerPickItems, value);
            }
        }

        /// <summary>
        /// True when the entry is shown with live results: taps, entry focus and selection changes
        /// are ignored, and UpdateOutcome adds result decorations.
        /// </summary>
        public bool IsLiveEntry 
        { 
            get
            {
                return _isLiveEntry;
            } 
            set
            {
                SetProperty(ref _isLiveEntry, value);
            }
        }

        public bool IsNotLive
        {
            get { return _isNotLive; }
            set { SetProperty(ref _isNotLive, value); }
        }

        /// <summary>
        /// TopNotPickable (regulation-blocked; a tap shows the restriction message) and TopPickable
        /// (quick picks may choose it) are separate flags. SetNonPickable always clears
        /// TopPickable, but sets TopNotPickable only for non-live entries.
        /// </summary>
        public bool TopNotPickable 
        { 
            get
            {
                return _topNotPickable;
            } 
            set
            {
                SetProperty(ref _topNotPickable, value);
            }
        }

        public bool BottomNotPickable 
        { 
            get
            {
                return _bottomNotPickable;
            } 
            set
            {
                SetProperty(ref _bottomNotPickable, value);
            }
        }

        public bool TopPickable 
        { 
            get
            {
                return _topPickable;
            } 
            set
            {
                SetProperty(ref _topPickable, value);
            }
        }

        public bool BottomPickable 
        { 
            get
            {
                return _bottomPickable;
            } 
            set
            {
                SetProperty(ref _bottomPickable, value);
            }
        }

        /// <summary>
        /// Chevrons beside each slot; UpdateDisplayChevron recomputes both from the live flag, the
        /// names and the blocked flags.
        /// </summary>
        public bool ShouldDisplayTopChevron 
        { 
            get
            {
                return _shouldDisplayTopChevron;
            } 
            set
            {
                SetProperty(ref _shouldDisplayTopChevron, value);
            }
        }

        public bool ShouldDisplayBottomChevron 
        { 
            get
            {
                return _shouldDisplayBottomChevron;
            } 
            set
            {
                SetProperty(ref _shouldDisplayBottomChevron, value);
            }
        }

        /// <summary>
        /// Black at 0.3 alpha, set in both constructors.
        /// </summary>
        public Color NotSelectableColor { 
            get
            {
                return _notSelectableColor;
            } 
            set
            {
                SetProperty(ref _notSelectableColor, value);
            } 
        }

        /// <summary>
        /// CurrentX and OffsetX write their fields directly, while CurrentY, OffsetY and ActualY go
        /// through SetProperty.
        /// </summary>
        public long CurrentX { get => _currentX; set => _currentX = value; }
        public long CurrentY { get => _currentY; set => SetProperty(ref _currentY, value); }
        public long OffsetX { get => _offsetX; set => _offsetX = value; }
        public long OffsetY { get => _offsetY; set => SetProperty(ref _offsetY, value); }
        public long ActualY { get => _actualY; set => SetProperty(ref _actualY, value); }

        /// <summary>
        /// Becomes false when SetNonPickable finds both slots blocked; ClearSelected does nothing
        /// while it is false.
        /// </summary>
        public bool IsPickable 
        {
            get
            {
                return _isPickable;
            } 
            set
            {
                SetProperty(ref _isPickable, value);
            }
        }

        /// <summary>
        /// Live entries start with the saved tie-breaker answer; EntryTextChanged updates it as the
        /// user types.
        /// </summary>
        public string TieBreakerText 
        { 
            get
            {
                return _tieBreakerText;
            } 
            set
            {
                SetProperty(ref _tieBreakerText, value);
            }
        }

        public string TieBreakerTextDesc 
        { 
            get
            {
                return _tieBreakerTextDesc;
            } 
            set
            {
                SetProperty(ref _tieBreakerTextDesc, value);
            }
        }

        public string PreText 
        { 
            get
            {
                return _preText;
            } 
            set
            {
                SetProperty(ref _preText, value);
            }
        }

        /// <summary>
        /// Italic for a plain "Your Pick"/"Their Pick" label, and bold with strike-through when the
        /// label names a predicted team that is not in the slot.
        /// </summary>
        public FontAttributes TopYourPickFontAttr 
        { 
            get
            {
                return _topYourPickFontAttr;
            } 
            set
            {
                SetProperty(ref _topYourPickFontAttr, value);
            } 
        }

        public FontAttributes BottomYourPickFontAttr 
        { 
            get
            {
                return _bottomYourPickFontAttr;
            } 
            set
            {
                SetProperty(ref _bottomYourPickFontAttr, value);
            } 
        }

        public TextDecorations TopYourPickTextDecorations 
        { 
            get
            {
                return _topYourPickTextDecorations;
            } 
            set
            {
                SetProperty(ref _topYourPickTextDecorations, value);
            } 
        }

        public TextDecorations BottomYourPickTextDecorations 
        { 
            get
            {
                return _bottomYourPickTextDecorations;
            } 
            set
            {
                SetProperty(ref _bottomYourPickTextDecorations, value);
            } 
        }

        public TextDecorations TopTeamNameTextDecorations 
        { 
            get
            {
                return _topTeamNameTextDecorations;
            } 
            set
            {
                SetProperty(ref _topTeamNameTextDecorations, value);
            } 
        }

        public TextDecorations BottomTeamNameTextDecorations 
        { 
            get
            {
                return _bottomTeamNameTextDecorations;
            } 
            set
            {
                SetProperty(ref _bottomTeamNameTextDecorations, value);
            } 
        }

        /// <summary>
        /// True only when the first tie-breaker item exists and has a Name; see the match
        /// constructor.
        /// </summary>
        public bool HasTieBreaker 
        { 
            get
            {
                return _hasTieBreaker;
            } 
            set
            {
                SetProperty(ref _hasTieBreaker, value);
            }
        }

        public Thickness TopNamePadding 
        { 
            get
            {
                return _topNamePadding;
            } 
            set
            {
                SetProperty(ref _topNamePadding, value);
            }
        }

        public Thickness BottomNamePadding 
        { 
            get
            {
                return _bottomNamePadding;
            } 
            set
            {
                SetProperty(ref _bottomNamePadding, value);
            }
        }

        /// <summary>
        /// Also splits the main grid: visible gives columns 1 and 2 a 75:25 star ratio, hidden
        /// gives 100:0 so the tie-breaker column takes no width.
        /// </summary>
        public bool TieBreakerVisible 
        { 
            get
            {
                return _tieBreakerVisible;
            } 
            set
            {
                SetProperty(ref _tieBreakerVisible, value);
                if (value)
                {
                    MainColumn1Width = new GridLength(75, GridUnitType.Star);
                    MainColumn2Width = new GridLength(25, GridUnitType.Star);
                }
                else
                {
                    MainColumn1Width = new GridLength(100, GridUnitType.Star);
                    MainColumn2Width = new GridLength(0, GridUnitType.Star);
                }
            }
        }

        public TieBreakerPickItem TieBreakerPickItem 
        { 
            get
            {
                return _tieBreakerPickItem;
            } 
            set
            {
                SetProperty(ref _tieBreakerPickItem, value);
            }
        }

        /// <summary>
        /// An empty or null label gives the name a uniform padding of 4; any text keeps 4
        /// horizontally and drops the vertical padding to 0.
        /// </summary>
        public string TopYourPick 
        { 
            get
            {
                return _topYourPick;
            } 
            set
            {
                SetProperty(ref _topYourPick, value);
                TopNamePadding = string.IsNullOrEmpty(value) ? new Thickness(4) : new Thickness(4, 0);
            }
        }

        public string BottomYourPick 
        { 
            get
            {
                return _bottomYourPick;
            } 
            set
            {
                SetProperty(ref _bottomYourPick, value);
                BottomNamePadding = string.IsNullOrEmpty(value) ? new Thickness(4) : new Thickness(4, 0);
            }
        }

        /// <summary>
        /// Splits the bottom cell's rows: visible gives the name and pick rows 50:50 star, hidden
        /// gives 100:0 so the pick row collapses.
        /// </summary>
        public bool BottomYourPickVisible 
        { 
            get
            {
                return _bottomYourPickVisible;
            } 
            set
            {
                SetProperty(ref _bottomYourPickVisible, value);

                if (value)
                {
                    BottomRowNameHeight = new GridLength(50, GridUnitType.Star);
                    BottomRowPickHeight = new GridLength(50, GridUnitType.Star);
                }
                else
                {
                    BottomRowNameHeight = new GridLength(100, GridUnitType.Star);
                    BottomRowPickHeight = new GridLength(0, GridUnitType.Star);
                }
            }
        }

        /// <summary>
        /// Same row split as BottomYourPickVisible, for the top cell.
        /// </summary>
        public bool TopYourPickVisible 
        { 
            get
            {
                return _topYourPickVisible;
            } 
            set
            {
                SetProperty(ref _topYourPickVisible, value);

                if (value)
                {
                    TopRowNameHeight = new GridLength(50, GridUnitType.Star);
                    TopRowPickHeight = new GridLength(50, GridUnitType.Star);
                }
                else
                {
                    TopRowNameHeight = new GridLength(100, GridUnitType.Star);
                    TopRowPickHeight = new GridLength(0, GridUnitType.Star);
                }
            }
        }

        public TextAlignment TopTeamNameVerticalAlignment 
        { 
            get
            {
                return _topTeamNameVerticalAlignment;
            } 
            set
            {
                SetProperty(ref _topTeamNameVerticalAlignment, value);
            }
        }

        public TextAlignment BottomTeamNameVerticalAlignment 
        { 
            get
            {
                return _bottomTeamNameVerticalAlignment;
            }
            set
            {
                SetProperty(ref _bottomTeamNameVerticalAlignment, value);
            }
        }

        public Thickness TopTeamNameMargin 
        { 
            get
            {
                return _topTeamNameMargin;
            } 
            set
            {
                SetProperty(ref _topTeamNameMargin, value);
            }
        }

        public Thickness BottomTeamNameMargin 
        { 
            get
            {
                return _bottomTeamNameMargin;
            } 
            set
            {
                SetProperty(ref _bottomTeamNameMargin, value);
            }
        }

        /// <summary>
        /// Score text shown once a match is no longer UPCOMING (match mode); UpdateMatchInfo clears
        /// it first on each call.
        /// </summary>
        public string TopScore 
        { 
            get
            {
                return _topScore;
            } 
            set
            {
                SetProperty(ref _topScore, value);
            } 
        }

        public string BottomScore 
        { 
            get
            {
                return _bottomScore;
            } 
            set
            {
                SetProperty(ref _bottomScore, value);
            } 
        }

        public Color TopScoreColor
        {
            get
            {
                return _topScoreColor;
            }
            set
            {
                SetProperty(ref _topScoreColor, value);
            } 
        }

        public Color BottomScoreColor 
        { 
            get
            {
                return _bottomScoreColor;
            } 
            set
            {
                SetProperty(ref _bottomScoreColor, value);
            } 
        }
        public Color MatchStatusColor 
        { 
            get
            {
                return _matchStatusColor;
            } 
            set
            {
                SetProperty(ref _matchStatusColor, value);
            } 
        }

        public string TopIconValue
        {
            get
            {
                return _topIconValue;
            }
            set
            {
                SetProperty(ref _topIconValue, value);
            }
        }

        public string BottomIconValue
        {
            get
            {
                return _bottomIconValue;
            }
            set
            {
                SetProperty(ref _bottomIconValue, value);
            }
        }

        /// <summary>
        /// Blue 500 by default and for final matches, and the POOL_BRACKET_CHAMP resource while a
        /// match is in progress (match mode).
        /// </summary>
        public Color MainBorderColor
        {
            get { return _mainBorderColor; }
            set { SetProperty(ref _mainBorderColor, value); }
        }

        /// <summary>
        /// Stored upper-cased, so a null value is not accepted here (ToUpper would throw).
        /// </summary>
        public string SelectedChampion {
            get
            {
                return _selectedChampion;
            }
            set
            {
                value = value.ToUpper();
                SetProperty(ref _selectedChampion, value);
            }
        }

        public bool IsChampionship {
            get { return _isChampionship; }
            set { SetProperty(ref _isChampionship, value); }
        }

        /// <summary>
        /// Computed from _isChampionship on each read; it has no setter or backing field of its
        /// own.
        /// </summary>
        public bool IsNotChampionship {
            get { return !_isChampionship; }
        }

        public long BracketWidth {
            get { return _bracketWidth; }
            set { SetProperty(ref _bracketWidth, value); }
        }

        /// <summary>
        /// Glyph string for the result check; an empty string shows nothing.
        /// </summary>
        public string TopIconCheckValue
        {
            get { return _topIconCheckValue; }
            set { SetProperty(ref _topIconCheckValue, value); }
        }

        public string BottomIconCheckValue
        {
            get { return _bottomIconCheckValue; }
            set { SetProperty(ref _bottomIconCheckValue, value); }
        }

        /// <summary>
        /// Glyph placed next to the winner on final matches; empty for the other side and before
        /// the final.
        /// </summary>
        public string TopWinningScoreValue
        {
            get { return _topWinningScoreValue; }
            set { SetProperty(ref _topWinningScoreValue, value); }
        }

        public string BottomWinningScoreValue
        {
            get { return _bottomWinningScoreValue; }
            set { SetProperty(ref _bottomWinningScoreValue, value); }
        }
        
        public ImageSource InfoIconImageSource
        {
            get { return _infoIconImageSource; }
            set { SetProperty(ref _infoIconImageSource, value); }
        }

        public bool InfoIconVisible
        {
            get { return _infoIconVisible; }
            set { SetProperty(ref _infoIconVisible, value); }
        }

        public Color TopTeamCheckColor
        {
            get { return _topTeamCheckColor; }
            set { SetProperty(ref _topTeamCheckColor, value); }
        }

        public Color BottomTeamCheckColor
        {
            get { return _bottomTeamCheckColor; }
            set { SetProperty(ref _bottomTeamCheckColor, value); }
        }

        /// <summary>
        /// 0.5 while the match is in progress and 1 once it is final; see SetTopCorrectCheck.
        /// </summary>
        public double TopTeamCheckOpacity
        {
            get { return _topTeamCheckOpacity; }
            set { SetProperty(ref _topTeamCheckOpacity, value); }
        }

        public double BottomTeamCheckOpacity
        {
            get { return _bottomTeamCheckOpacity; }
            set { SetProperty(ref _bottomTeamCheckOpacity, value); }
        }

        /// <summary>
        /// Written by the TopYourPickVisible and BottomYourPickVisible setters, not directly by the
        /// rest of this class.
        /// </summary>
        public GridLength TopRowNameHeight
        {
            get { return _topRowNameHeight; }
            set { SetProperty(ref _topRowNameHeight, value); }
        }

        public GridLength TopRowPickHeight
        {
            get { return _topRowPickHeight; }
            set { SetProperty(ref _topRowPickHeight, value); }
        }

        public GridLength BottomRowNameHeight
        {
            get { return _bottomRowNameHeight; }
            set { SetProperty(ref _bottomRowNameHeight, value); }
        }
        public GridLength BottomRowPickHeight
        {
            get { return _bottomRowPickHeight; }
            set { SetProperty(ref _bottomRowPickHeight, value); }
        }

        /// <summary>
        /// Bottom margin of the tie-breaker entry: 20 by default and 2 on Android in the match
        /// constructor.
        /// </summary>
        public Thickness EntryMargin
        {
            get { return _entryMargin; }
            set { SetProperty(ref _entryMargin, value); }
        }

        public GridLength MainColumn1Width
        {
            get { return _mainColumn1Width; }
            set { SetProperty(ref _mainColumn1Width, value); }
        }

        public GridLength MainColumn2Width
        {
            get { return _mainColumn2Width; }
            set { SetProperty(ref _mainColumn2Width, value); }
        }

        /// <summary>
        /// Row 2 means this cell's winner goes to the top slot of the next match; any other row
        /// means the bottom slot. BracketPicked reads it on the sender, and the None branch of
        /// UpdateOutcome reads it to pick which blocked flag to show.
        /// </summary>
        public bool IsTopBracket
        {
            get {
                if (_selectedRow == 2)
                {
                    return true;
                }

                return false;
            }
        }

        public Color EntryLineColor
        {
            get { return _entryLineColor; }
            set { SetProperty(ref _entryLineColor, value); }
        }

        /// <summary>
        /// White at rest; HighlightTieBreaker flashes it with the POOL_BRACKET_TIE_BREAK resource.
        /// </summary>
        public Color TieBreakerBorder
        {
            get { return _tieBreakerBorder; }
            set { SetProperty(ref _tieBreakerBorder, value); }
        }

        public GenericBracketPickItem GenericPickItem
        {
            get
            {
                return _genericPickItem;
            }
            set
            {
                SetProperty(ref _genericPickItem, value);
            }
        }

        public GenericBracketPickItemOutcome GenericTopOutcome
        {
            get
            {
                return _genericTopOutcome;
            }
            set
            {
                SetProperty(ref _genericTopOutcome, value);
            }
        }

        public GenericBracketPickItemOutcome GenericBottomOutcome
        {
            get
            {
                return _genericBottomOutcome;
            }
            set
            {
                SetProperty(ref _genericBottomOutcome, value);
            }
        }

        /// <summary>
        /// Marks one slot as not selectable: no chevron, not available to quick picks, and a
        /// placeholder name when the slot is empty. Called by the match constructor for outcomes
        /// with DisallowPicking set.
        /// </summary>
        public void SetNonPickable(SelectedTeam selectedTeam)
        {
            switch (selectedTeam)
            {
                case SelectedTeam.Top:
                    // In live entries the blocked flag is left unset, so a tap does not raise the
                    // restriction message; TopPickable is still cleared, so quick picks skip the
                    // slot.
                    if(!IsLiveEntry)
                    { 
                        TopNotPickable = true;
                    }
                    ShouldDisplayTopChevron = false;
                    TopPickable = false;
                    // Only an empty slot gets the placeholder; a real team name is kept.
                    if(TopTeamName == "")
                    { 
                        TopTeamName = "Not Selectable";
                    }
                    break;
                case SelectedTeam.Bottom:
                    if(!IsLiveEntry)
                    { 
                        BottomNotPickable = true;
                    }
                    ShouldDisplayBottomChevron = false;
                    BottomPickable = false;
                    if(BottomTeamName == "")
                    { 
                        BottomTeamName = "Not Selectable";
                    }
                    break;
            }

            // Depends on both flags: e.g. top blocked and bottom open gives true. It turns false
            // only when both slots are blocked, and a later call can set it back to true.
            if (TopNotPickable && BottomNotPickable)
            {
                IsPickable = false;
            }
            else
            {
                IsPickable = true;
            }
        }

        /// <summary>
        /// Sets status text, scores and result colours for the match as a whole; the per-slot pick
        /// labels come from UpdateOutcome. Branching compares the upper-cased MatchStatusText with
        /// UPCOMING and FINAL, so any other text is treated as in progress.
        /// </summary>
        public void UpdateMatchInfo(MatchOutcomePickItem pickItem)
        {
            // These are set through their properties, so bindings are notified of them here.
            MatchStatus = pickItem.IsStartTimeTbd ? pickItem.MatchStartTimeTbdDisplay : EntryTimeDateFormatting.FormatEntryPostedDate(pickItem.MatchStartTime);
            MatchStatusColor = ArenaColors.Get(ColorName.Blue, 400);
            MatchStatusFontAttr = FontAttributes.None;
            // Copies the start-time text before the branches below may replace MatchStatus, so
            // SelectedMatchStatus keeps the upcoming-style text.
            SelectedMatchStatus = _matchStatus;
            PickItemMatchStatus = pickItem.MatchStatus;
            // Defaults for an upcoming match: no scores, white score text and a white tie-breaker
            // border.
            TopScore = "";
            BottomScore = "";
            TopScoreColor = Color.White;
            BottomScoreColor = Color.White;
            TieBreakerBorder = Color.White;

            // Any status other than UPCOMING shows the scores and an upper-cased bold status; e.g.
            // "Final" and "Halftime" both pass.
            if (pickItem.MatchStatusText.ToUpper() != "UPCOMING")
            {
                TopScore = _topOutcome.Score.ToString() ?? "";
                BottomScore = _bottomOutcome.Score.ToString() ?? "";
                MatchStatus = pickItem.MatchStatusText?.ToUpper();
                MatchStatusFontAttr = FontAttributes.Bold;

                // In progress: check glyphs are cleared and redrawn only for an outcome that is
                // both correct and the user's pick, at half opacity through the inProgress
                // argument.
                if (pickItem.MatchStatusText.ToUpper() != "FINAL")
                {
                    TopIconCheckValue = "";
                    BottomIconCheckValue = "";

                    MainBorderColor = (Color)Application.Current.Resources["POOL_BRACKET_CHAMP"];
                    MatchStatusColor = ArenaColors.Get(ColorName.Yellow, 400);

                    if (_topOutcome.CorrectOutcome && _topOutcome.isSelected == true)
                    {
                        SetTopCorrectCheck(true);
                    }

                    if (_bottomOutcome.CorrectOutcome && _bottomOutcome.isSelected == true)
                    {
                        SetBottomCorrectCheck(true);
                    }
                }
                else
                {
                    // Final: the correct side gets white name and score and the winning glyph, the
                    // other side is dimmed to Blue 400 with no glyph. If neither outcome is marked
                    // correct, both sides are dimmed.
                    MainBorderColor = ArenaColors.Get(ColorName.Blue, 500);
                    MatchStatusColor = ArenaColors.Get(ColorName.Teal, 400);

                    Color topColor = _topOutcome.CorrectOutcome ? Color.White : ArenaColors.Get(ColorName.Blue, 400);
                    TopTeamNameColor = topColor;
                    TopScoreColor = topColor;
                    TopWinningScoreValue = _topOutcome.CorrectOutcome ? "\uf04B" : "";

                    Color bottomColor = _bottomOutcome.CorrectOutcome ? Color.White : ArenaColors.Get(ColorName.Blue, 400);
                    BottomTeamNameColor = bottomColor;
                    BottomScoreColor = bottomColor;
                    BottomWinningScoreValue = _bottomOutcome.CorrectOutcome ? "\uf04B" : "";
                }
            }
            
        }

        /// <summary>
        /// Generic counterpart keyed on PickItemStatus. It writes _selectedMatchStatus directly
        /// without a notification, shows no scores, and sets MatchStatus only once the status is
        /// FINAL.
        /// </summary>
        public void UpdateMatchInfo(GenericBracketPickItem pickItem)
        {
            MatchStatusColor = ArenaColors.Get(ColorName.Blue, 400);
            MatchStatusFontAttr = FontAttributes.None;
            _selectedMatchStatus = pickItem.PickItemStatus;
            PickItemMatchStatus = pickItem.PickItemStatus;

            if (pickItem.PickItemStatus.ToUpper() != "UPCOMING")
            {
                MatchStatusFontAttr = FontAttributes.Bold;

                if (pickItem.PickItemStatus.ToUpper() != "FINAL")
                {
                    MatchStatusColor = ArenaColors.Get(ColorName.Yellow, 400);
                }
                else
                {
                    MatchStatus = pickItem.PickItemStatus?.ToUpper();
                    MatchStatusColor = ArenaColors.Get(ColorName.Teal, 400);
                    TopWinningScoreValue = _genericTopOutcome.CorrectOutcome ? "\uf04B" : "";
                    TopTeamNameColor = _genericTopOutcome.CorrectOutcome ? Color.White : ArenaColors.Get(ColorName.Blue, 400);
                    BottomWinningScoreValue = _genericBottomOutcome.CorrectOutcome ? "\uf04B" : "";
                    BottomTeamNameColor = _genericBottomOutcome.CorrectOutcome ? Color.White : ArenaColors.Get(ColorName.Blue, 400);
                }
            }
        }

        /// <summary>
        /// Order matters here: outcomes are padded and assigned to slots first, pickability is
        /// applied before UpdateOutcome so empty blocked slots show the placeholder, and the saved
        /// pick is restored last with isInitSelection true so the outcome selector is not told of
        /// it.
        /// </summary>
        public BracketsOutcomeViewModel(IGamingNavigationContext navigationContext, ISportCustomizer sportCustomizer, IOutcomeSelector outcomeSelector, DKPoolsSportingEvent currentSport, MatchOutcomePickItem pickItem, int selectedRow, Random r, Command<BracketsOutcomeViewModel> displayActionSheetTop, Command<BracketsOutcomeViewModel> displayActionSheetBottom, bool isChampionship, Pool pool, List<TieBreakerPickItem> tieBreakerPickItems, bool isLive, bool isMine, string roundName, List<MatchOutcomePickItem> firstRoundPickItems = null)
        {
            _random = r;
            _roundName = roundName;
            IsLiveEntry = isLive;
            _pool = pool;
            _isMine = isMine;
            // "Their" unless the entry belongs to the viewer.
            _yourString = "Their";

            if(_isMine)
            {
                _yourString = "Your";
            }

            _firstRoundPickItems = firstRoundPickItems;

            IsNotLive = !IsLiveEntry;
            _navigationContext = navigationContext;
            _sportCustomizer = sportCustomizer;
            _currentSport = currentSport;
            _pickItem = pickItem;
            _tieBreakerPickItems = tieBreakerPickItems;
            IsPickable = true;
            IsPicked = false;
            MainBorderColor = ArenaColors.Get(ColorName.Blue, 500);
            EntryLineColor = ArenaColors.Get(ColorName.Blue, 800);
            EntryMargin = new Thickness(0, 0, 0, 20);

            // On Android the tie-breaker entry line is transparent and its bottom margin shrinks
            // from 20 to 2.
            if (Device.RuntimePlatform == "Android")
            {
                EntryLineColor = Color.Transparent;
                EntryMargin = new Thickness(0, 0, 0, 2);
            }

            // An item with no outcomes yet gets an empty top and an empty bottom outcome. They are
            // added to pickItem.Outcomes itself, so the caller's item is changed and the indexing
            // below at [0] and [1] is valid.
            if (pickItem.Outcomes.Count == 0)
            {
                MatchOutcomePickItemOutcome topOutcome = new MatchOutcomePickItemOutcome();
                topOutcome.isTopBracketItem = true;
                topOutcome.isSelected = false;

                MatchOutcomePickItemOutcome bottomOutcome = new MatchOutcomePickItemOutcome();
                bottomOutcome.isTopBracketItem = false;
                bottomOutcome.isSelected = false;

                pickItem.Outcomes.Add(topOutcome);
                pickItem.Outcomes.Add(bottomOutcome);
            }

            // With a single outcome the missing side is appended with the opposite flag; e.g. a
            // lone bottom outcome gets a new top outcome at index 1.
            if (pickItem.Outcomes.Count == 1)
            {
                if(pickItem.Outcomes[0].isTopBracketItem == true)
                {
                    MatchOutcomePickItemOutcome bottomOutcome = new MatchOutcomePickItemOutcome();
                    bottomOutcome.isTopBracketItem = false;
                    bottomOutcome.isSelected = false;

                    pickItem.Outcomes.Add(bottomOutcome);
                }
                else
                {
                    MatchOutcomePickItemOutcome topOutcome = new MatchOutcomePickItemOutcome();
                    topOutcome.isTopBracketItem = true;
                    topOutcome.isSelected = false;

                    pickItem.Outcomes.Add(topOutcome);
                }
            }

            // After the padding above there are always at least two outcomes, and the top one is
            // found by its flag, not its position. A null flag on the first outcome counts as
            // bottom.
            _topOutcome = pickItem.Outcomes[0].isTopBracketItem == true ? pickItem.Outcomes[0] : pickItem.Outcomes[1];
            // E.g. Outcomes [bottom, top] gives _topOutcome = Outcomes[1] and _bottomOutcome =
            // Outcomes[0].
            _bottomOutcome = pickItem.Outcomes[0].isTopBracketItem == true ? pickItem.Outcomes[1] : pickItem.Outcomes[0];

            PickItemMatchStatus = pickItem.MatchStatus;

            // Both slots start open; SetNonPickable then closes any side whose outcome has
            // DisallowPicking set to true.
            TopNotPickable = false;
            TopPickable = true;
            if(_topOutcome.DisallowPicking == true)
            {
                SetNonPickable(SelectedTeam.Top);
            }
            
            BottomNotPickable = false;
            BottomPickable = true;
            if(_bottomOutcome.DisallowPicking == true)
            {
                SetNonPickable(SelectedTeam.Bottom);
            }
            
            // Reset the label, padding, margin, colours and check glyph before UpdateOutcome,
            // which may overwrite them for live entries.
            TopYourPick = "";
            TopNamePadding = new Thickness(4);

            BottomYourPick = "";
            BottomNamePadding = new Thickness(4);

            TopTeamNameMargin = new Thickness(0);
            BottomTeamNameMargin = new Thickness(0);

            TopTeamNameColor = Color.White;
            BottomTeamNameColor = Color.White;

            TopIconCheckValue = "";
            BottomIconCheckValue = "";

            // Fills both slots from their outcomes, then clears the selected-team fields through
            // the None branch. _selectedOutcome is only used as that call's argument, which the
            // None branch does not read.
            UpdateOutcome(SelectedTeam.Top, TopOutcome, pickItem.MatchStatus);
            UpdateOutcome(SelectedTeam.Bottom, BottomOutcome, pickItem.MatchStatus);

            _selectedOutcome = _topOutcome;

            UpdateOutcome(SelectedTeam.None, _selectedOutcome, pickItem.MatchStatus);

            _outcomeSelector = outcomeSelector;

            UpdateMatchInfo(pickItem);

            // Assigned here, after the UpdateOutcome calls above, which therefore read
            // IsTopBracket with the default row 0.
            _selectedRow = selectedRow;

            // Icons come from the pool's event category rather than from currentSport; both slots
            // start with the primary small icon.
            DKPoolsSportingEvent sport = DKPoolsSportingEventType.FromLong(pool.EventCategoryId);
            IconValue = _sportCustomizer.GetSmallIcon(sport);
            IconValue2 = _sportCustomizer.GetSecondarySmallIcon(sport);
            IconOverlayValue = _sportCustomizer.GetSmallIconOverlay(sport);
            OverlayColor = Color.Black.MultiplyAlpha(0.2);
            TopIconValue = IconValue;
            BottomIconValue = IconValue;
            _triangleColor = Color.Black.MultiplyAlpha(0.2);

            TopClicked = new Command(TopClickedCommand);
            BottomClicked = new Command(BottomClickedCommand);
            InfoTapped = new Command(InfoTappedCommand);

            // Restores a saved pick: the bottom check runs last, so if both outcomes are flagged
            // selected the bottom wins. A null isSelected counts as not selected.
            _currentlySelected = SelectedTeam.None;

            if (_topOutcome.isSelected.HasValue)
            {
                if (_topOutcome.isSelected == true)
                {
                    _currentlySelected = SelectedTeam.Top;
                }
            }
            if (_bottomOutcome.isSelected.HasValue)
            {
                if (_bottomOutcome.isSelected == true)
                {
                    _currentlySelected = SelectedTeam.Bottom;
                }
            }

            _roundNumber = pickItem.RoundNumber;

            // isInitSelection true restores the highlight without calling the outcome selector,
            // and shouldSwitch false sends no BracketPickedMessage.
            HandleSelectionChange(_currentlySelected, false, true);
            // Second call after the restored pick, so for a final match the result colours from
            // UpdateMatchInfo replace the selection highlight on the team names.
            UpdateMatchInfo(pickItem);
            _selectedMatchStatusVisible = false;

            // Only row-2 cells show the selected match status.
            if (_selectedRow == 2)
            {
                _selectedMatchStatusVisible = true;
            }

            _displayActionSheetTop = displayActionSheetTop;
            _displayActionSheetBottom = displayActionSheetBottom;

            DisplayActionSheetTop = new Command(ShowActionSheetTop);
            DisplayActionSheetBottom = new Command(ShowActionSheetBottom);
            DisplayNotPickable = new Command(ShowNotPickable);
            EntryFocused = new Command(EntryDoFocus);

            _championshipImage = ImageUtility.ImageFromLocalResource("bracketsChampionshipImage.png", ImageDirectory.Misc);
            _isChampionship = isChampionship;

            TieBreakerText = "";
            TieBreakerTextDesc = "";

            HasTieBreaker = false;

            // Only the first tie-breaker item is used, and only if it has a Name; the description
            // gets a trailing colon. A live entry shows the saved answer, while an editable entry
            // starts with empty text.
            if (_tieBreakerPickItems.AnyAndNotNull() && _tieBreakerPickItems[0].Name != null)
            {
                TieBreakerPickItem = _tieBreakerPickItems[0];
                HasTieBreaker = true;
                TieBreakerTextDesc = _tieBreakerPickItems[0].Name + ":";

                if (IsLiveEntry)
                {
                    if (TieBreakerPickItem.SelectedAnswer != null)
                    {
                        TieBreakerText = TieBreakerPickItem.SelectedAnswer.ToString() ?? "";
                    }
                }
            }

            NotSelectableColor = Color.Black.MultiplyAlpha(0.3);
            
            // Every instance listens for picks made anywhere; BracketPicked keeps only those from
            // a cell whose child pick item is this one.
            SafeMessagingCenter.Subscribe<Application, BracketsOutcomeViewModel>(this, DKPoolsMessagingCenterKeys.BracketPickedMessage.ToString(), BracketPicked);

            // Start from !isChampionship; UpdateDisplayChevron right after recomputes both flags
            // from the live flag, the names and the blocked flags.
            ShouldDisplayTopChevron = !isChampionship;
            ShouldDisplayBottomChevron = !isChampionship;
            UpdateDisplayChevron();

            // Editable entries centre the names and show no pick labels.
            if (!IsLiveEntry)
            {
                BottomTeamNameVerticalAlignment = TextAlignment.Center;
                TopTeamNameVerticalAlignment = TextAlignment.Center;

                TopYourPick = "";
                BottomYourPick = "";
                BottomYourPickVisible = false;
                TopYourPickVisible = false;
                TopNamePadding = new Thickness(4);
                BottomNamePadding = new Thickness(4);
            }

            // Cell width is taken from BracketPositions(1), as in the generic constructor.
            var positional = new BracketPositions(1);
            BracketWidth = positional.CellWidth;

            TieBreakerVisible = false;

            // The tie-breaker column shows only on the championship cell that has a tie-breaker
            // item.
            if (_isChampionship && _hasTieBreaker)
            {
                TieBreakerVisible = true;
            }

            // The section name takes precedence over the round name for the heading; both are
            // upper-cased, so roundName must not be null when the item has no section name.
            if (pickItem.BracketSectionName != null)
            {
                PreText = pickItem.BracketSectionName.ToUpper();
            }
            else
            {
                PreText = roundName.ToUpper();
            }
        }

        /// <summary>
        /// Generic counterpart: participants instead of teams, with no seeds, team colours, scores,
        /// DisallowPicking handling, tie-breaker, team-card or entry-focus commands. For live
        /// round-1 cells it decides the check or strike-through here from GenericBracketStatus.
        /// </summary>
        public BracketsOutcomeViewModel(IGamingNavigationContext navigationContext, ISportCustomizer sportCustomizer, IOutcomeSelector outcomeSelector, DKPoolsSportingEvent currentSport, GenericBracketPickItem pickItem, int selectedRow, Random r, Command<BracketsOutcomeViewModel> displayActionSheetTop, Command<BracketsOutcomeViewModel> displayActionSheetBottom, bool isChampionship, Pool pool, List<TieBreakerPickItem> tieBreakerPickItems, bool isLive, bool isMine, string roundName)
        {
            _roundName = roundName;
            IsLiveEntry = isLive;
            _isMine = isMine;
            _yourString = "Their";

            if (_isMine)
            {
                _yourString = "Your";
            }

            IsNotLive = !IsLiveEntry;
            _navigationContext = navigationContext;
            _sportCustomizer = sportCustomizer;
            _genericPickItem = pickItem;
            _tieBreakerPickItems = tieBreakerPickItems;
            IsPickable = true;
            IsPicked = false;
            EntryLineColor = ArenaColors.Get(ColorName.Blue, 800);

            if (Device.RuntimePlatform == "Android")
            {
                EntryLineColor = Color.Transparent;
            }

            // Same padding to two outcomes as the match constructor, using the IsTopBracketItem
            // flag of generic outcomes.
            if (pickItem.Outcomes.Count == 0)
            {
                GenericBracketPickItemOutcome topOutcome = new GenericBracketPickItemOutcome();
                topOutcome.IsTopBracketItem = true;
                topOutcome.IsSelected = false;

                GenericBracketPickItemOutcome bottomOutcome = new GenericBracketPickItemOutcome();
                bottomOutcome.IsTopBracketItem = false;
                bottomOutcome.IsSelected = false;

                pickItem.Outcomes.Add(topOutcome);
                pickItem.Outcomes.Add(bottomOutcome);
            }

            if (pickItem.Outcomes.Count == 1)
            {
                if (pickItem.Outcomes[0].IsTopBracketItem == true)
                {
                    GenericBracketPickItemOutcome bottomOutcome = new GenericBracketPickItemOutcome();
                    bottomOutcome.IsTopBracketItem = false;
                    bottomOutcome.IsSelected = false;

                    pickItem.Outcomes.Add(bottomOutcome);
                }
                else
                {
                    GenericBracketPickItemOutcome topOutcome = new GenericBracketPickItemOutcome();
                    topOutcome.IsTopBracketItem = true;
                    topOutcome.IsSelected = false;

                    pickItem.Outcomes.Add(topOutcome);
                }
            }

            // Top and bottom are found by flag, not position; e.g. Outcomes [bottom, top] gives
            // top = Outcomes[1].
            _genericTopOutcome = pickItem.Outcomes[0].IsTopBracketItem == true ? pickItem.Outcomes[0] : pickItem.Outcomes[1];
            _genericBottomOutcome = pickItem.Outcomes[0].IsTopBracketItem == true ? pickItem.Outcomes[1] : pickItem.Outcomes[0];

            PickItemMatchStatus = pickItem.PickItemStatus;

            // Generic outcomes carry no pick restriction, so both slots stay open.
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

            // Fills both slots, then clears the selected-team fields through the None branch,
            // whose outcome argument is not read.
            UpdateOutcome(SelectedTeam.Top, _genericTopOutcome, pickItem.PickItemStatus);
            UpdateOutcome(SelectedTeam.Bottom, _genericBottomOutcome, pickItem.PickItemStatus);
            UpdateOutcome(SelectedTeam.None, _genericTopOutcome, pickItem.PickItemStatus);
            
            _outcomeSelector = outcomeSelector;
            UpdateMatchInfo(pickItem);
            _selectedRow = selectedRow;

            TopClicked = new Command(TopClickedCommand);
            BottomClicked = new Command(BottomClickedCommand);
            
            // IsSelected is a plain bool here; as in the match path, a selected bottom outcome
            // overrides a selected top one.
            _currentlySelected = SelectedTeam.None;

            if (_genericTopOutcome.IsSelected)
            {
                _currentlySelected = SelectedTeam.Top;
            }
            if (_genericBottomOutcome.IsSelected)
            {
                _currentlySelected = SelectedTeam.Bottom;
            }

            _roundNumber = pickItem.RoundNumber;

            // Restores the saved pick without telling the outcome selector and without
            // broadcasting it.
            HandleSelectionChange(_currentlySelected, false, true);
            UpdateMatchInfo(pickItem);
            _selectedMatchStatusVisible = false;

            if (_selectedRow == 2)
            {
                _selectedMatchStatusVisible = true;
            }

            DisplayActionSheetTop = new Command(ShowActionSheetTop);
            DisplayActionSheetBottom = new Command(ShowActionSheetBottom);
            DisplayNotPickable = new Command(ShowNotPickable);
            _displayActionSheetTop = displayActionSheetTop;
            _displayActionSheetBottom = displayActionSheetBottom;

            _championshipImage = ImageUtility.ImageFromLocalResource("bracketsChampionshipImage.png", ImageDirectory.Misc);
            _isChampionship = isChampionship;

            NotSelectableColor = Color.Black.MultiplyAlpha(0.3);

            SafeMessagingCenter.Subscribe<Application, BracketsOutcomeViewModel>(this, DKPoolsMessagingCenterKeys.BracketPickedMessage.ToString(), BracketPicked);

            ShouldDisplayTopChevron = !isChampionship;
            ShouldDisplayBottomChevron = !isChampionship;
            UpdateDisplayChevron();

            // Live entries hide both pick labels; only round-1 cells are judged here.
            if (IsLiveEntry)
            {
                TopYourPickVisible = false;
                BottomYourPickVisible = false;

                if (pickItem.RoundNumber == 1)
                {
                    TopTeamCheckColor = Color.Transparent;
                    BottomTeamCheckColor = Color.Transparent;

                    // Only the side the user picked is judged: if the top is not selected, the
                    // bottom is examined whether or not it was picked. The check appears when the
                    // bracket is still intact or the final result is correct, and a wrong final
                    // pick strikes the name. The status is compared with "Final" exactly, case
                    // included.
                    if (_genericTopOutcome.IsSelected)
                    {
                        if (_genericTopOutcome.GenericBracketStatus?.Intact == true || (pickItem.PickItemStatus == "Final" && _genericTopOutcome.CorrectOutcome))
                        {
                            TopIconCheckValue = "\uf058";
                            TopTeamCheckColor = ArenaColors.Get(ColorName.Green, 400);
                        }
                        else if (pickItem.PickItemStatus == "Final")
                        {
                            SetTopPickIncorrect();
                        }
                    }
                    else
                    {
                        if (_genericBottomOutcome.GenericBracketStatus?.Intact == true || (pickItem.PickItemStatus == "Final" && _genericBottomOutcome.CorrectOutcome))
                        {
                            BottomIconCheckValue = "\uf058";
                            BottomTeamCheckColor = ArenaColors.Get(ColorName.Green, 400);
                        }
                        else if (pickItem.PickItemStatus == "Final")
                        {
                            SetBottomPickIncorrect();
                        }
                    }
                }
            }
            else
            {
                // Editable entries centre the names and show no pick labels.
                BottomTeamNameVerticalAlignment = TextAlignment.Center;
                TopTeamNameVerticalAlignment = TextAlignment.Center;

                TopYourPick = "";
                BottomYourPick = "";
                BottomYourPickVisible = false;
                TopYourPickVisible = false;
            }

            var positional = new BracketPositions(1);
            BracketWidth = positional.CellWidth;

            PreText = roundName.ToUpper();
        }

        /// <summary>
        /// Flashes the tie-breaker border four times: the POOL_BRACKET_TIE_BREAK resource and white
        /// alternate every 300 ms, about 2.4 s in all, ending on white. The work is queued on the
        /// main thread and the method returns before it finishes.
        /// </summary>
        public void HighlightTieBreaker()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                TieBreakerBorder = (Color)Application.Current.Resources["POOL_BRACKET_TIE_BREAK"];
                await Task.Delay(300);
                TieBreakerBorder = Color.White;
                await Task.Delay(300);
                TieBreakerBorder = (Color)Application.Current.Resources["POOL_BRACKET_TIE_BREAK"];
                await Task.Delay(300);
                TieBreakerBorder = Color.White;
                await Task.Delay(300);
                TieBreakerBorder = (Color)Application.Current.Resources["POOL_BRACKET_TIE_BREAK"];
                await Task.Delay(300);
                TieBreakerBorder = Color.White;
                await Task.Delay(300);
                TieBreakerBorder = (Color)Application.Current.Resources["POOL_BRACKET_TIE_BREAK"];
                await Task.Delay(300);
                TieBreakerBorder = Color.White;
                await Task.Delay(300);
            });
        }

        /// <summary>
        /// Shows an outcome in the top slot and copies its team fields into _topOutcome, so a
        /// winner pushed in from the previous round becomes this slot's team for later picks and id
        /// lookups. isSelected, CorrectOutcome and BracketStatus are not copied.
        /// </summary>
        private void SetTopOutcome(MatchOutcomePickItemOutcome outcome)
        {
            TopTeamSeed = "";
            // Seed text is empty when the outcome has no seed.
            if(outcome.Seed != null)
            {
                TopTeamSeed = outcome.Seed.ToString() ?? "";
            }

            TopTeamName = outcome.teamMarket;
            TopTeamColor = GetPrimaryTeamColor(outcome.TeamColors);
            TopTeamColor2 = GetSecondaryTeamColor(outcome.TeamColors);

            // Re-evaluates the info icon from the bottom name alone, replacing what the
            // TopTeamName setter chose; e.g. top null and bottom "Bears" gives info-enabled.png.
            InfoIconImageSource = BottomTeamName != "" ? ImageUtility.ImageFromLocalResource("info-enabled.png", ImageDirectory.Misc) : ImageUtility.ImageFromLocalResource("info-disabled.png", ImageDirectory.Misc);
            InfoIconVisible = true;

            // TopTeamId keeps its previous value when the outcome has no team id.
            if(outcome.teamId != null)
            {
                TopTeamId = outcome.teamId.Value;
            }

            _topOutcome.teamId = outcome.teamId;
            _topOutcome.teamMarket = outcome.teamMarket;
            _topOutcome.Seed = outcome.Seed;
            _topOutcome.TeamColors = outcome.TeamColors;
            _topOutcome.pickItemOutcomeId = outcome.pickItemOutcomeId;
        }

        /// <summary>
        /// Bottom-slot mirror of SetTopOutcome; the info icon is judged from the top name alone.
        /// </summary>
        private void SetBottomOutcome(MatchOutcomePickItemOutcome outcome)
        {
            BottomTeamSeed = "";
            
            if(outcome.Seed != null)
            {
                BottomTeamSeed = outcome.Seed.ToString() ?? "";
            }
            BottomTeamName = outcome.teamMarket;
            BottomTeamColor = GetPrimaryTeamColor(outcome.TeamColors);
            BottomTeamColor2 = GetSecondaryTeamColor(outcome.TeamColors);

            InfoIconImageSource = TopTeamName != "" ? ImageUtility.ImageFromLocalResource("info-enabled.png", ImageDirectory.Misc) : ImageUtility.ImageFromLocalResource("info-disabled.png", ImageDirectory.Misc);
            InfoIconVisible = true;

            if (outcome.teamId != null)
            {
                BottomTeamId = outcome.teamId.Value;
            }

            _bottomOutcome.teamId = outcome.teamId;
            _bottomOutcome.teamMarket = outcome.teamMarket;
            _bottomOutcome.Seed = outcome.Seed;
            _bottomOutcome.TeamColors = outcome.TeamColors;
            _bottomOutcome.pickItemOutcomeId = outcome.pickItemOutcomeId;
        }

        /// <summary>
        /// Generic slots use the outcome id as the team id, since generic outcomes have no team id;
        /// only the id and participant are copied into _genericTopOutcome.
        /// </summary>
        private void SetTopOutcome(GenericBracketPickItemOutcome outcome)
        {
            TopTeamName = outcome.Participant;
            
            if(outcome.PickItemOutcomeId != null)
            {
                TopTeamId = outcome.PickItemOutcomeId.Value;
            }

            _genericTopOutcome.PickItemOutcomeId = outcome.PickItemOutcomeId;
            _genericTopOutcome.Participant = outcome.Participant;
        }

        private void SetBottomOutcome(GenericBracketPickItemOutcome outcome)
        {
            BottomTeamName = outcome.Participant;
            
            if (outcome.PickItemOutcomeId != null)
            {
                BottomTeamId = outcome.PickItemOutcomeId.Value;
            }

            _genericBottomOutcome.PickItemOutcomeId = outcome.PickItemOutcomeId;
            _genericBottomOutcome.Participant = outcome.Participant;
        }

        /// <summary>
        /// Shows the check glyph in green. Callers pass inProgress true for matches still in
        /// progress, giving 0.5 opacity; a final result gets full opacity 1.
        /// </summary>
        private void SetTopCorrectCheck(bool inProgress = false)
        {
            TopIconCheckValue = "\uf058";
            TopTeamCheckColor = ArenaColors.Get(ColorName.Green, 400);
            TopTeamCheckOpacity = inProgress ? .5 : 1;
        }

        private void SetBottomCorrectCheck(bool inProgress = false)
        {
            BottomIconCheckValue = "\uf058";
            BottomTeamCheckColor = ArenaColors.Get(ColorName.Green, 400);
            BottomTeamCheckOpacity = inProgress ? .5 : 1;
        }

        /// <summary>
        /// Puts the name of the team the user predicted into the pick label, bold and struck
        /// through, used when a different team occupies the slot.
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
        /// Strikes through the slot's own team name and dims it to Blue 400, used when the user's
        /// pick in this slot lost or the bracket was broken.
        /// </summary>
        private void SetTopPickIncorrect()
        {
            TopTeamNameTextDecorations = TextDecorations.Strikethrough;
            TopTeamNameColor = ArenaColors.Get(ColorName.Blue, 400);
        }

        private void SetBottomPickIncorrect()
        {
            BottomTeamNameTextDecorations = TextDecorations.Strikethrough;
            BottomTeamNameColor = ArenaColors.Get(ColorName.Blue, 400);
        }

        /// <summary>
        /// Labels the slot "Your Pick" or "Their Pick" in italics; the TopYourPick setter then
        /// tightens the name padding.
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
        /// Live entries hide both chevrons. Otherwise a slot shows one when its name is not "" and
        /// it is not blocked; e.g. a blocked slot with the placeholder name stays hidden. The
        /// result replaces whatever the constructor set from isChampionship.
        /// </summary>
        private void UpdateDisplayChevron()
        {
            if (IsLiveEntry)
            {
                ShouldDisplayTopChevron = false;
                ShouldDisplayBottomChevron = false;
            }
            else
            {
                ShouldDisplayTopChevron = TopTeamName != "" && TopNotPickable == false;
                ShouldDisplayBottomChevron = BottomTeamName != "" && BottomNotPickable == false;
            }
        }

        /// <summary>
        /// Stores the typed tie-breaker text and broadcasts RecalculatePickCountsMessage so
        /// listeners can recount picks.
        /// </summary>
        public void EntryTextChanged(string newValue)
        {
            TieBreakerText = newValue;
            SafeMessagingCenter.Send(Application.Current, DKPoolsMessagingCenterKeys.RecalculatePickCountsMessage.ToString());
        }

        /// <summary>
        /// Receives picks broadcast by HandleSelectionChange. It acts only when the sender's
        /// ChildPickItemId equals this cell's PickItemId, then writes the sender's chosen outcome
        /// into this cell's top slot if the sender is a top bracket (row 2), otherwise the bottom
        /// slot. E.g. a row-2 cell whose ChildPickItemId is 42 picks its top team; the cell with
        /// PickItemId 42 shows that team in its top slot.
        /// </summary>
        private void BracketPicked(object sender, BracketsOutcomeViewModel pickedModel)
        {
            if (pickedModel.PickItem != null && PickItem.PickItemId == pickedModel.PickItem.ChildPickItemId)
            {
                var item = pickedModel.PickItem;
                MatchOutcomePickItemOutcome outcome;
                // Broadcasts happen only for Top or Bottom picks, so any other value here takes
                // the bottom outcome.
                if (pickedModel.CurrentlySelected == SelectedTeam.Top)
                {
                    outcome = pickedModel.TopOutcome;
                }
                else
                {
                    outcome = pickedModel.BottomOutcome;
                }

                if (pickedModel.IsTopBracket)
                {
                    UpdateOutcome(SelectedTeam.Top, outcome, item.MatchStatus);
                }
                else
                {
                    UpdateOutcome(SelectedTeam.Bottom, outcome, item.MatchStatus);
                }
            }

            // Generic counterpart, matched on GenericPickItem ids and passing the sender's
            // PickItemStatus.
            if (pickedModel.GenericPickItem != null && GenericPickItem.PickItemId == pickedModel.GenericPickItem.ChildPickItemId)
            {
                var item = pickedModel.GenericPickItem;
                GenericBracketPickItemOutcome outcome;
                if (pickedModel.CurrentlySelected == SelectedTeam.Top)
                {
                    outcome = pickedModel.GenericTopOutcome;
                }
                else
                {
                    outcome = pickedModel.GenericBottomOutcome;
                }

                if (pickedModel.IsTopBracket)
                {
                    UpdateOutcome(SelectedTeam.Top, outcome, item.PickItemStatus);
                }
                else
                {
                    UpdateOutcome(SelectedTeam.Bottom, outcome, item.PickItemStatus);
                }
            }
        }

        /// <summary>
        /// Runs the action sheet command given to the constructor with this instance, if one was
        /// given.
        /// </summary>
        private void ShowActionSheetTop(object obj)
        {
            if(_displayActionSheetTop != null)
            {
                _displayActionSheetTop.Execute(this);
            }
        }

        private void ShowActionSheetBottom(object obj)
        {
            if(_displayActionSheetBottom != null)
            {
                _displayActionSheetBottom.Execute(this);
            }
        }

        /// <summary>
        /// Ignored in live entries. After a 250 ms delay on the main thread, focuses the
        /// tie-breaker entry only if it is not already focused, then enables it.
        /// </summary>
        private void EntryDoFocus(object obj)
        {
            if (IsLiveEntry)
            {
                return;
            }

            if (EntryField != null)
            {

                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Task.Delay(250);

                    if (EntryField.IsFocused == false)
                    {
                        EntryField.Focus();
                        EntryField.IsEnabled = true;
                    }
                });
            }
        }

        /// <summary>
        /// Shows the regulation restriction message; reached from the DisplayNotPickable command
        /// and from taps on a blocked slot.
        /// </summary>
        private void ShowNotPickable(object obj)
        {
            ErrorMessageUtility.ShowErrorMessage(_navigationContext, "Regulation Restriction", "Due to gaming restrictions, this team can not be selected in this contest. They will be displayed in the contest but may not be chosen as the winner of any game.\n\nIn the event where two ineligible teams play, the entire game will not be counted in the final scoring.");
        }

        /// <summary>
        /// Tap handler: live entries ignore it, otherwise the pick is made with broadcasting
        /// enabled.
        /// </summary>
        private void TopClickedCommand()
        {
            if (IsLiveEntry)
            {
                return;
            }
            TopSelected(true);
        }

        private void BottomClickedCommand()
        {
            if (IsLiveEntry)
            {
                return;
            }
            BottomSelected(true);
        }

        /// <summary>
        /// Opens the team card popup for this match. It returns at once unless both of the first
        /// two outcomes have team names. The popup's close command pops it; once the push
        /// completes, the modal view model is marked open and a "team_card" click is tracked with
        /// the pool's game type and category. It reads _pickItem and _pool, which only the match
        /// constructor sets.
        /// </summary>
        private async void InfoTappedCommand()
        {
            if (_pickItem.Outcomes?.Count < 2 || string.IsNullOrEmpty(_pickItem.Outcomes[0].teamMarket) || string.IsNullOrEmpty(_pickItem.Outcomes[1].teamMarket))
            {
                return;
            }

            Command closeCommand = new Command(() => _navigationContext.PopPopupAsync(true));
            var vm = new BracketTeamCardModalViewModel(closeCommand, _pickItem, _firstRoundPickItems, _roundName);
            var view = new BracketTeamCardModal() { BindingContext = vm };
            await _navigationContext.PushPopupAsync(view, true);
            vm.IsPageOpen = true;
            var eventProperties = TrackingUtility.CreatePicksScreenEventParameters("click", "pools_pick_selection", null, _pool.GameTypeName, _pool.EventCategoryName, "team_card");
            Tracker?.TrackEvent("pools", eventProperties, false);
        }

        /// <summary>
        /// obj is a boxed bool: true from a tap (the pick is broadcast to the child cell) and null
        /// from quick picks (no broadcast). A blocked slot shows the restriction message instead.
        /// The highlight colours are set only if HandleSelectionChange accepts the pick.
        /// </summary>
        public void TopSelected(object obj)
        {
            if (TopNotPickable)
            {
                ShowNotPickable(null);
                return;
            }

            bool shouldSwitch = false;
            if (obj != null)
            {
                shouldSwitch = (bool)obj;
            }

            if (HandleSelectionChange(SelectedTeam.Top, shouldSwitch))
            {
                _currentlySelected = SelectedTeam.Top;
                TopTeamNameColor = ArenaColors.Get(ColorName.Blue, 900);
                TopTeamNameBackgroundColor = Color.White;
                BottomTeamNameColor = Color.White;
                BottomTeamNameBackgroundColor = ArenaColors.Get(ColorName.Blue, 800);
            }
        }

        /// <summary>
        /// Bottom-slot mirror of TopSelected.
        /// </summary>
        public void BottomSelected(object obj)
        {
            if (BottomNotPickable)
            {
                ShowNotPickable(null);
                return;
            }

            bool shouldSwitch = false;
            if (obj != null)
            {
                shouldSwitch = (bool)obj;
            }

            if (HandleSelectionChange(SelectedTeam.Bottom, shouldSwitch))
            {
                _currentlySelected = SelectedTeam.Bottom;
                TopTeamNameColor = Color.White;
                TopTeamNameBackgroundColor = ArenaColors.Get(ColorName.Blue, 800);
                BottomTeamNameColor = ArenaColors.Get(ColorName.Blue, 900);
                BottomTeamNameBackgroundColor = Color.White;
            }
        }

        /// <summary>
        /// Applies one quick-pick strategy to this cell. Unless overridePick is true, a cell that
        /// is already picked is left alone. Seeds stand in for strength: the lower seed is the
        /// favourite, and 9999 marks a missing seed. Every pick goes through TopSelected or
        /// BottomSelected with null, so none of them is broadcast.
        /// </summary>
        public void SelectOutcome(QuickPicksViewModel.QuickPickType selectionType, bool overridePick)
        {
            if(overridePick == false && _isPicked == true)
            {
                return;
            }

            // E.g. top seed 3 and bottom seed 6: Favorites picks top and Underdog picks bottom.
            // Top 3 with no bottom seed (9999): Favorites picks nothing because the other seed is
            // unknown, while Underdog picks the bottom.
            long topOutcomeValue = 9999;
            long bottomOutcomeValue = 9999;

            if (_topOutcome != null)
            {
                if(_topOutcome.Seed != null)
                {
                    topOutcomeValue = _topOutcome.Seed.Value;
                }
            }

            if (_bottomOutcome != null)
            {
                if (_bottomOutcome.Seed != null)
                {
                    bottomOutcomeValue = _bottomOutcome.Seed.Value;
                }
            }

            switch (selectionType)
            {
                // AwayTeam maps to the bottom slot and HomeTeam to the top; if that slot is not
                // pickable the cell stays unpicked.
                case QuickPicksViewModel.QuickPickType.AwayTeam:
                    if (BottomPickable)
                    {
                        BottomSelected(null);
                        return;
                    }
                    break;
                case QuickPicksViewModel.QuickPickType.HomeTeam:
                    if (TopPickable)
                    {
                        TopSelected(null);
                        return;
                    }
                    break;
                case QuickPicksViewModel.QuickPickType.Favorites:

                    // If the favourite's slot is not pickable, the other side is taken instead,
                    // again only when the favourite's seed is known. Equal seeds, including two
                    // missing ones, pick nothing.
                    if (topOutcomeValue < bottomOutcomeValue)
                    {
                        if (TopPickable)
                        {
                            if (bottomOutcomeValue != 9999)
                            {
                                TopSelected(null);
                                return;
                            }
                        }
                        else if (BottomPickable)
                        {
                            if (topOutcomeValue != 9999)
                            {
                                BottomSelected(null);
                                return;
                            }
                        }
                    }
                    else if (topOutcomeValue > bottomOutcomeValue)
                    {
                        if (BottomPickable)
                        {
                            if (topOutcomeValue != 9999)
                            {
                                BottomSelected(null);
                                return;
                            }
                        }
                        else if (TopPickable)
                        {
                            if (bottomOutcomeValue != 9999)
                            {
                                TopSelected(null);
                                return;
                            }
                        }
                    }
                    break;
                // With both sides open a random boolean decides. Otherwise a blocked top gives the
                // bottom when that is pickable, and any other case calls TopSelected, which itself
                // refuses a blocked top.
                case QuickPicksViewModel.QuickPickType.RandomPick:
                    if(TopPickable && BottomPickable)
                    {
                        if (NumberGeneratorUtility.GetRandomBoolean(_random))
                        {
                            TopSelected(null);
                            return;
                        }
                        else
                        {
                            BottomSelected(null);
                            return;
                        }
                    }
                    else
                    {
                        if (TopNotPickable == true)
                        {
                            if (BottomPickable)
                            {
                                BottomSelected(null);
                                return;
                            }
                        }
                        else
                        {
                            TopSelected(null);
                            return;
                        }
                    }
                    break;
                case QuickPicksViewModel.QuickPickType.Underdog:

                    // Prefers the higher seed number, falling back to the other side when that
                    // slot is not pickable; equal seeds pick nothing. Unlike Favorites, a missing
                    // seed (9999) simply counts as the weakest.
                    if(topOutcomeValue > bottomOutcomeValue)
                    {
                        if(TopPickable)
                        {
                            TopSelected(null);
                            return;
                        }
                        else if(BottomPickable)
                        {
                            BottomSelected(null);
                            return;
                        }
                    }
                    else if(topOutcomeValue < bottomOutcomeValue)
                    {
                        if (BottomPickable)
                        {
                            BottomSelected(null);
                            return;
                        }
                        else if (TopPickable)
                        {
                            TopSelected(null);
                            return;
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Falls back to the GRAY_8 application resource when there are no team colours; empty
        /// slots pass null on purpose to get this colour.
        /// </summary>
        public Color GetPrimaryTeamColor(TeamColors teamColors)
        {
            if (teamColors == null)
            {
                return (Color)Application.Current.Resources["GRAY_8"];
            }

            return teamColors.PrimaryColor;
        }

        /// <summary>
        /// Falls back to the GRAY_4 application resource when there are no team colours.
        /// </summary>
        public Color GetSecondaryTeamColor(TeamColors teamColors)
        {
            if (teamColors == null)
            {
                return (Color)Application.Current.Resources["GRAY_4"];
            }

            return teamColors.SecondaryColor;
        }

        /// <summary>
        /// Refreshes one slot (Top or Bottom) from an outcome, or with None clears the
        /// selected-team fields. For live entries it adds pick labels, checks and strike-throughs
        /// by match status; the status strings "InProgress", "Upcoming" and "Final" are compared
        /// exactly, case included.
        /// </summary>
        public void UpdateOutcome(SelectedTeam selectedTeam, MatchOutcomePickItemOutcome outcome, string matchStatus)
        {

            switch (selectedTeam)
            {
                case SelectedTeam.Top:
                    #region Top Outcome
                    // An empty slot shows "" or the placeholder when blocked, with fallback
                    // colours and a disabled info icon.
                    if (outcome.teamMarket == null || outcome.teamMarket == "")
                    {
                        TopTeamName = "";

                        if (TopNotPickable)
                        {
                            TopTeamName = "Not Selectable";
                        }

                        TopTeamSeed = "";
                        TopTeamColor = GetPrimaryTeamColor(null);
                        TopTeamColor2 = GetSecondaryTeamColor(null);
                        InfoIconImageSource = ImageUtility.ImageFromLocalResource("info-disabled.png", ImageDirectory.Misc);
                        InfoIconVisible = true;
                    }
                    else
                    {
                        SetTopOutcome(outcome);

                        // The dark-on-white highlight is used only in editable entries, and only
                        // for the slot currently picked.
                        if (!IsLiveEntry && _currentlySelected == SelectedTeam.Top)
                        {
                            TopTeamNameColor = ArenaColors.Get(ColorName.Blue, 900);
                            TopTeamNameBackgroundColor = Color.White;
                        }
                        else
                        {
                            TopTeamNameColor = Color.White;
                            TopTeamNameBackgroundColor = ArenaColors.Get(ColorName.Blue, 800);
                        }
                    }

                    // If this slot holds the pick, the champion label follows the team name that
                    // was just set.
                    if (IsPicked && _currentlySelected == SelectedTeam.Top)
                    {
                        SelectedChampion = _topTeamName;
                    }

                    // The pick label is reset before the live branches, which may set it again.
                    TopYourPick = "";
                    TopYourPickVisible = false;
                    TopNamePadding = new Thickness(4);

                    if (IsLiveEntry && matchStatus == "InProgress")
                    {
                        if (outcome.BracketStatus == null)
                        {
                            if (outcome.isSelected == true)
                            {
                                SetTopYourPick();
                            }
                        }
                        else
                        {

                            // When the expected outcome is this slot's team and it was picked, the
                            // slot gets the pick label. When another team occupies the slot, the
                            // predicted team's name is shown struck through in the pick label.
                            if (outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId == outcome.pickItemOutcomeId && outcome.isSelected == true)
                            {
                                SetTopYourPick();
                            }
                            else if (outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId != outcome.pickItemOutcomeId)
                            {
                                SetTopYourPickIncorrect(outcome.BracketStatus?.ExpectedPickItemOutcome?.teamMarket ?? "");
                            }
                        }

                        // A correct, selected outcome gets a half-opacity check while the match is
                        // in progress.
                        if (outcome.CorrectOutcome && outcome.isSelected == true)
                        {
                            SetTopCorrectCheck(true);
                        }
                    }

                    if (IsLiveEntry && matchStatus == "Upcoming")
                    {
                        // An outcome id of 0 means no team has reached the slot yet, so the slot
                        // shows the expected team from BracketStatus. A broken bracket (Intact
                        // false) strikes that name; otherwise an expected team the user selected
                        // gets the pick label. A broken bracket with a different team already in
                        // the slot strikes the predicted name in the label instead.
                        if(outcome.pickItemOutcomeId == 0 && outcome.BracketStatus != null)
                        {
                            if (outcome.BracketStatus.ExpectedPickItemOutcome != null)
                            {
                                SetTopOutcome(outcome.BracketStatus.ExpectedPickItemOutcome);
                            }

                            if(outcome.BracketStatus?.Intact == false)
                            {
                                SetTopPickIncorrect();
                            }
                            else if(outcome.BracketStatus?.ExpectedPickItemOutcome?.isSelected == true)
                            {
                                SetTopYourPick();
                            }
                        }
                        else if (outcome.BracketStatus?.Intact == false && outcome.pickItemOutcomeId != outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId)
                        {
                            SetTopYourPickIncorrect(outcome.BracketStatus?.ExpectedPickItemOutcome?.teamMarket ?? "");
                            
                        }

                        // A selected outcome always ends with the plain pick label, overwriting
                        // any label text set above.
                        if (outcome.isSelected == true)
                        {
                            SetTopYourPick();
                        }
                    }

                    if (IsLiveEntry && matchStatus == "Final")
                    {
                        // Without bracket status the result alone decides: a correct pick gets the
                        // full-opacity check and a wrong pick a struck-through name.
                        if(outcome.BracketStatus == null)
                        {
                            if(outcome.CorrectOutcome && outcome.isSelected == true)
                            {
                                SetTopCorrectCheck();
                            }
                            else if(!outcome.CorrectOutcome && outcome.isSelected == true)
                            {
                                SetTopPickIncorrect();
                            }
                        }
                        else
                        {
                            // With bracket status and a real team (id not 0): a mismatch with the
                            // expected outcome shows the struck predicted name, and a match
                            // decides check or strike by CorrectOutcome. An id of 0 leaves the
                            // slot undecorated.
                            if(outcome.pickItemOutcomeId != 0 && outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId != outcome.pickItemOutcomeId)
                            {
                                SetTopYourPickIncorrect(outcome.BracketStatus?.ExpectedPickItemOutcome?.teamMarket ?? "");
                            }
                            else if(outcome.pickItemOutcomeId != 0 && outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId == outcome.pickItemOutcomeId && outcome.CorrectOutcome && outcome.isSelected == true)
                            {
                                SetTopCorrectCheck();
                            }
                            else if(outcome.pickItemOutcomeId != 0 && outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId == outcome.pickItemOutcomeId && !outcome.CorrectOutcome && outcome.isSelected == true)
                            {
                                SetTopPickIncorrect();
                            }
                        }
                    }
                    break;
                #endregion
                // Bottom-slot mirror of the Top branch above.
                case SelectedTeam.Bottom:
                    #region Bottom Outcome
                    if (outcome.teamMarket == null || outcome.teamMarket == "")
                    {
                        BottomTeamName = "";
                        if (BottomNotPickable)
                        {
                            BottomTeamName = "Not Selectable";
                        }
                        BottomTeamSeed = "";
                        BottomTeamColor = GetPrimaryTeamColor(null);
                        BottomTeamColor2 = GetSecondaryTeamColor(null);
                        InfoIconImageSource = ImageUtility.ImageFromLocalResource("info-disabled.png", ImageDirectory.Misc);
                        InfoIconVisible = true;
                    }
                    else
                    {
                        SetBottomOutcome(outcome);

                        if (!IsLiveEntry && _currentlySelected == SelectedTeam.Bottom)
                        {
                            BottomTeamNameColor = ArenaColors.Get(ColorName.Blue, 900);
                            BottomTeamNameBackgroundColor = Color.White;
                        }
                        else
                        {
                            BottomTeamNameColor = Color.White;
                            BottomTeamNameBackgroundColor = ArenaColors.Get(ColorName.Blue, 800);
                        }

                    }

                    if (IsPicked && _currentlySelected == SelectedTeam.Bottom)
                    {
                        SelectedChampion = _bottomTeamName;
                    }

                    BottomYourPick = "";
                    BottomYourPickVisible = false;
                    BottomNamePadding = new Thickness(4);

                    if (IsLiveEntry && matchStatus == "InProgress")
                    {
                        if (outcome.BracketStatus == null)
                        {
                            if (outcome.isSelected == true)
                            {
                                SetBottomYourPick();
                            }
                        }
                        else
                        {

                            if (outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId == outcome.pickItemOutcomeId && outcome.isSelected == true)
                            {
                                SetBottomYourPick();
                            }
                            else if (outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId != outcome.pickItemOutcomeId)
                            {
                                SetBottomYourPickIncorrect(outcome.BracketStatus?.ExpectedPickItemOutcome?.teamMarket ?? "");
                            }
                        }

                        if (outcome.CorrectOutcome && outcome.isSelected == true)
                        {
                            SetBottomCorrectCheck(true);
                        }
                    }

                    if (IsLiveEntry && matchStatus == "Upcoming")
                    {
                        if (outcome.pickItemOutcomeId == 0 && outcome.BracketStatus != null)
                        {
                            if (outcome.BracketStatus.ExpectedPickItemOutcome != null)
                            {
                                SetBottomOutcome(outcome.BracketStatus.ExpectedPickItemOutcome);
                            }

                            if (outcome.BracketStatus?.Intact == false)
                            {
                                SetBottomPickIncorrect();
                            }
                            else if (outcome.BracketStatus?.ExpectedPickItemOutcome?.isSelected == true)
                            {
                                SetBottomYourPick();
                            }
                        }
                        else if (outcome.BracketStatus?.Intact == false && outcome.pickItemOutcomeId != outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId)
                        {
                            SetBottomYourPickIncorrect(outcome.BracketStatus?.ExpectedPickItemOutcome?.teamMarket ?? "");

                        }

                        if (outcome.isSelected == true)
                        {
                            SetBottomYourPick();
                        }
                    }

                    if (IsLiveEntry && matchStatus == "Final")
                    {
                        if (outcome.BracketStatus == null)
                        {
                            if (outcome.CorrectOutcome && outcome.isSelected == true)
                            {
                                SetBottomCorrectCheck();
                            }
                            else if (!outcome.CorrectOutcome && outcome.isSelected == true)
                            {
                                SetBottomPickIncorrect();
                            }
                        }
                        else
                        {
                            if(outcome.pickItemOutcomeId != 0 && outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId != outcome.pickItemOutcomeId)
                            {
                                SetBottomYourPickIncorrect(outcome.BracketStatus?.ExpectedPickItemOutcome?.teamMarket ?? "");
                            }
                            else if (outcome.pickItemOutcomeId != 0 && outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId == outcome.pickItemOutcomeId && outcome.CorrectOutcome && outcome.isSelected == true)
                            {
                                SetBottomCorrectCheck();
                            }
                            else if (outcome.pickItemOutcomeId != 0 && outcome.BracketStatus?.ExpectedPickItemOutcome?.pickItemOutcomeId == outcome.pickItemOutcomeId && !outcome.CorrectOutcome && outcome.isSelected == true)
                            {
                                SetBottomPickIncorrect();
                            }
                        }
                    }
                    break;
                #endregion
                // Clears the selected-team fields; a blocked slot on this cell's own side (top
                // when IsTopBracket) shows the placeholder. The outcome argument is not read here,
                // so ClearSelected passes null.
                case SelectedTeam.None:
                    #region None
                    SelectedTeamName = "";
                    if (IsTopBracket)
                    {
                        if (TopNotPickable)
                        {
                            SelectedTeamName = "Not Selectable";
                        }
                    }
                    else
                    {
                        if (BottomNotPickable)
                        {
                            SelectedTeamName = "Not Selectable";
                        }
                    }
                    SelectedTeamSeed = "";
                    SelectedTeamColor = (Color)Application.Current.Resources["GRAY_8"];
                    SelectedTeamId = 0;
                    SelectedChampion = _selectedTeamName;
                    break;
                    #endregion
            }

            // Live entries hide the info icon; the empty string goes through ImageSource's
            // implicit conversion from string.
            if (IsLiveEntry)
            {
                InfoIconImageSource = "";
                InfoIconVisible = false;   
            }

            UpdateDisplayChevron();
            
        }

        /// <summary>
        /// Same flow as the match overload, with Participant and UserSelectedPickItemOutcome in
        /// place of teamMarket and ExpectedPickItemOutcome. Differences: empty bottom slots keep
        /// their seed and colours, in-progress matches get no check, final checks leave the opacity
        /// unchanged, and the info icon is not touched.
        /// </summary>
        public void UpdateOutcome(SelectedTeam selectedTeam, GenericBracketPickItemOutcome outcome, string matchStatus)
        {
            
            switch (selectedTeam)
            {
                case SelectedTeam.Top:
                    #region Top
                    if (outcome.Participant == null || outcome.Participant == "")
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
                        SetTopOutcome(outcome);

                        if (!IsLiveEntry && _currentlySelected == SelectedTeam.Top)
                        {
                            TopTeamNameColor = ArenaColors.Get(ColorName.Blue, 900);
                            TopTeamNameBackgroundColor = Color.White;
                        }
                        else
                        {
                            TopTeamNameColor = Color.White;
                            TopTeamNameBackgroundColor = ArenaColors.Get(ColorName.Blue, 800);
                        }
                    }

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

                    TopYourPick = "";
                    TopYourPickVisible = false;
                    TopNamePadding = new Thickness(4);

                    if (IsLiveEntry && matchStatus == "InProgress")
                    {
                        if (outcome.GenericBracketStatus == null)
                        {
                            if (outcome.IsSelected == true)
                            {
                                SetTopYourPick();
                            }
                        }
                        else
                        {

                            if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId == outcome.PickItemOutcomeId && outcome.IsSelected == true)
                            {
                                SetTopYourPick();
                            }
                            else if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId != outcome.PickItemOutcomeId)
                            {
                                SetTopYourPickIncorrect(outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.Participant ?? "");
                            }
                        }
                    }

                    if (IsLiveEntry && matchStatus == "Upcoming")
                    {
                        // An outcome id of 0 means no participant has reached the slot yet, so the
                        // slot shows the user's selected participant from GenericBracketStatus,
                        // struck through if the bracket is broken.
                        if (outcome.PickItemOutcomeId == 0 && outcome.GenericBracketStatus != null)
                        {
                            if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome != null)
                            {
                                SetTopOutcome(outcome.GenericBracketStatus?.UserSelectedPickItemOutcome);
                            }

                            if (outcome.GenericBracketStatus?.Intact == false)
                            {
                                SetTopPickIncorrect();
                            }
                            else if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.IsSelected == true)
                            {
                                SetTopYourPick();
                            }
                        }
                        else if (outcome.GenericBracketStatus?.Intact == false && outcome.PickItemOutcomeId != outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId)
                        {
                            SetTopYourPickIncorrect(outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.Participant ?? "");
                        }

                        if (outcome.IsSelected == true)
                        {
                            SetTopYourPick();
                        }
                    }

                    if (IsLiveEntry && matchStatus == "Final")
                    {
                        if (outcome.GenericBracketStatus == null)
                        {
                            if (outcome.CorrectOutcome && outcome.IsSelected == true)
                            {
                                // Sets the glyph and colour directly; TopTeamCheckOpacity keeps
                                // its previous value.
                                TopIconCheckValue = "\uf058";
                                TopTeamCheckColor = ArenaColors.Get(ColorName.Green, 400);
                            }
                            else if (!outcome.CorrectOutcome && outcome.IsSelected == true)
                            {
                                SetTopPickIncorrect();
                            }
                        }
                        else
                        {
                            if (outcome.PickItemOutcomeId != 0 && outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId != outcome.PickItemOutcomeId)
                            {
                                SetTopYourPickIncorrect(outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.Participant ?? "");
                            }
                            else if (outcome.PickItemOutcomeId != 0 && outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId == outcome.PickItemOutcomeId && outcome.CorrectOutcome && outcome.IsSelected == true)
                            {
                                TopIconCheckValue = "\uf058";
                                TopTeamCheckColor = ArenaColors.Get(ColorName.Green, 400);
                            }
                            else if (outcome.PickItemOutcomeId != 0 && outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId == outcome.PickItemOutcomeId && !outcome.CorrectOutcome && outcome.IsSelected == true)
                            {
                                SetTopPickIncorrect();
                            }
                        }
                    }
                    break;
                #endregion
                // Bottom-slot mirror of the Top branch above; here the champion label is updated
                // only when the slot has a participant.
                case SelectedTeam.Bottom:
                    #region Bottom
                    if (outcome.Participant == null || outcome.Participant == "")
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

                        if (!IsLiveEntry && _currentlySelected == SelectedTeam.Bottom)
                        {
                            BottomTeamNameColor = ArenaColors.Get(ColorName.Blue, 900);
                            BottomTeamNameBackgroundColor = Color.White;
                        }
                        else
                        {
                            BottomTeamNameColor = Color.White;
                            BottomTeamNameBackgroundColor = ArenaColors.Get(ColorName.Blue, 800);
                        }

                        if (IsPicked && _currentlySelected == SelectedTeam.Bottom)
                        {
                            SelectedChampion = _bottomTeamName;
                        }
                    }

                    BottomYourPick = "";
                    BottomYourPickVisible = false;
                    BottomNamePadding = new Thickness(4);

                    if (IsLiveEntry && matchStatus == "InProgress")
                    {
                        if (outcome.GenericBracketStatus == null)
                        {
                            if (outcome.IsSelected == true)
                            {
                                SetBottomYourPick();
                            }
                        }
                        else
                        {

                            if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId == outcome.PickItemOutcomeId && outcome.IsSelected == true)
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
                        if (outcome.PickItemOutcomeId == 0 && outcome.GenericBracketStatus != null)
                        {
                            if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome != null)
                            {
                                SetBottomOutcome(outcome.GenericBracketStatus?.UserSelectedPickItemOutcome);
                            }

                            if (outcome.GenericBracketStatus?.Intact == false)
                            {
                                SetBottomPickIncorrect();
                            }
                            else if (outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.IsSelected == true)
                            {
                                SetBottomYourPick();
                            }
                        }
                        else if (outcome.GenericBracketStatus?.Intact == false && outcome.PickItemOutcomeId != outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId)
                        {
                            SetBottomYourPickIncorrect(outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.Participant ?? "");
                        }

                        if (outcome.IsSelected == true)
                        {
                            SetBottomYourPick();
                        }
                    }

                    if (IsLiveEntry && matchStatus == "Final")
                    {
                        if (outcome.GenericBracketStatus == null)
                        {
                            if (outcome.CorrectOutcome && outcome.IsSelected == true)
                            {
                                BottomIconCheckValue = "\uf058";
                                BottomTeamCheckColor = ArenaColors.Get(ColorName.Green, 400);
                            }
                            else if (!outcome.CorrectOutcome && outcome.IsSelected == true)
                            {
                                SetBottomPickIncorrect();
                            }
                        }
                        else
                        {
                            if (outcome.PickItemOutcomeId != 0 && outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId != outcome.PickItemOutcomeId)
                            {
                                SetBottomYourPickIncorrect(outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.Participant ?? "");
                            }
                            else if (outcome.PickItemOutcomeId != 0 && outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId == outcome.PickItemOutcomeId && outcome.CorrectOutcome && outcome.IsSelected == true)
                            {
                                BottomIconCheckValue = "\uf058";
                                BottomTeamCheckColor = ArenaColors.Get(ColorName.Green, 400);
                            }
                            else if (outcome.PickItemOutcomeId != 0 && outcome.GenericBracketStatus?.UserSelectedPickItemOutcome?.PickItemOutcomeId == outcome.PickItemOutcomeId && !outcome.CorrectOutcome && outcome.IsSelected == true)
                            {
                                SetBottomPickIncorrect();
                            }
                        }
                    }
                    break;
                #endregion
                case SelectedTeam.None:
                    #region None
                    SelectedTeamName = "";
                    if (IsTopBracket)
                    {
                        if (TopNotPickable)
                        {
                            SelectedTeamName = "Not Selectable";
                        }
                    }
                    else
                    {
                        if (BottomNotPickable)
                        {
                            SelectedTeamName = "Not Selectable";
                        }
                    }
                    SelectedTeamSeed = "";
                    SelectedTeamId = 0;
                    SelectedChampion = _selectedTeamName;
                    break;
                    #endregion
            }

            UpdateDisplayChevron();
        }

        /// <summary>
        /// Picks the slot whose outcome id matches and is not blocked; no match gives None, which
        /// clears the pick. shouldSwitch is true, so an accepted Top or Bottom pick is broadcast to
        /// the child cell.
        /// </summary>
        public void Select(MatchOutcomePickItemOutcome outcome)
        {
            SelectedTeam selection = SelectedTeam.None;
            if(TopOutcome.pickItemOutcomeId == outcome.pickItemOutcomeId && TopNotPickable == false)
            {
                selection = SelectedTeam.Top;
            }else if(BottomOutcome.pickItemOutcomeId == outcome.pickItemOutcomeId && BottomNotPickable == false)
            {
                selection = SelectedTeam.Bottom;
            }
            HandleSelectionChange(selection, true);
        }

        /// <summary>
        /// Generic counterpart of Select, matched on PickItemOutcomeId.
        /// </summary>
        public void Select(GenericBracketPickItemOutcome outcome)
        {
            SelectedTeam selection = SelectedTeam.None;
            if(GenericTopOutcome.PickItemOutcomeId == outcome.PickItemOutcomeId && TopNotPickable == false)
            {
                selection = SelectedTeam.Top;
            }else if(GenericBottomOutcome.PickItemOutcomeId == outcome.PickItemOutcomeId && BottomNotPickable == false)
            {
                selection = SelectedTeam.Bottom;
            }
            HandleSelectionChange(selection, true);
        }

        /// <summary>
        /// Clears the selected name, seed, colour and id through their properties, so their
        /// bindings are notified.
        /// </summary>
        public void ResetSelectedTeam()
        {
            IsPicked = false;
            _currentlySelected = SelectedTeam.None;
            SelectedTeamName = "";
            SelectedTeamSeed = "";
            SelectedTeamColor = (Color)Application.Current.Resources["GRAY_8"];
            SelectedTeamId = 0;
            SelectedChampion = _selectedTeamName;
            // Name colours and the name and cell backgrounds go back to white and transparent,
            // unlike the None branch of HandleSelectionChange, which gives the names Blue 800
            // backgrounds.
            TopTeamNameColor = Color.White;
            BottomTeamNameColor = Color.White;
            TopTeamNameBackgroundColor = Color.Transparent;
            BottomTeamNameBackgroundColor = Color.Transparent;
            TopCellBackground = Color.Transparent;
            BottomCellBackground = Color.Transparent;
        }

        /// <summary>
        /// Removes the user's pick; does nothing when nothing is picked or when both slots are
        /// blocked. The canvas is repainted and the colours reset afterwards.
        /// </summary>
        public void ClearSelected()
        {
            if (IsPickable == true && IsPicked == true)
            {
                ResetSelectedTeam();
                
                if(_pickItem != null)
                {
                    MatchOutcomePickItemOutcome outcome = null;
                    // The None branch does not read the outcome, so a typed null just selects the
                    // overload that matches the mode.
                    UpdateOutcome(SelectedTeam.None, outcome, "");
                }
                else
                {
                    GenericBracketPickItemOutcome outcome = null;
                    UpdateOutcome(SelectedTeam.None, outcome, "");
                }
                UpdateDisplayChevron();
                
                if (RepaintCanvas != null)
                {
                    if(RepaintCanvas.CanExecute(null))
                    {
                        RepaintCanvas.Execute(null);
                    }
                }

                TopTeamNameColor = Color.White;
                BottomTeamNameColor = Color.White;

                TopCellBackground = Color.Transparent;
                BottomCellBackground = Color.Transparent;
            }
        }

        /// <summary>
        /// Empties one slot, e.g. when the team feeding it is no longer picked upstream. If the
        /// slot held the pick (compared by name), the pick is reset first. The outcome's team
        /// fields are wiped, so HandleSelectionChange later refuses that side because its teamId is
        /// null.
        /// </summary>
        public void ClearSelection(SelectedTeam selectedTeam)
        {
            switch (selectedTeam)
            {
                case SelectedTeam.Top:
                    if (_selectedTeamName == _topTeamName)
                    {
                        ResetSelectedTeam();
                    }
                    TopTeamName = "";

                    if(TopNotPickable)
                    { 
                        TopTeamName = "Not Selectable";
                    }

                    TopTeamSeed = "";
                    TopTeamNameColor = Color.White;
                    TopTeamNameBackgroundColor = Color.Transparent;
                    ShouldDisplayTopChevron = false;
                    TopTeamColor = GetPrimaryTeamColor(null);
                    TopTeamColor2 = GetSecondaryTeamColor(null);
                    // Written directly, so TopTeamId bindings are not notified of the zero.
                    _topTeamId = 0;
                    if(_topOutcome != null)
                    {
                        _topOutcome.teamId = null;
                        _topOutcome.teamMarket = "";
                        _topOutcome.Seed = null;
                        _topOutcome.TeamColors = null;
                    }

                    // By now _topTeamName is "" or the placeholder, so the champion label shows
                    // that.
                    SelectedChampion = _topTeamName;
                    TopCellBackground = Color.Transparent;

                    if (TopBackground != null)
                    { 
                        TopBackground.InvalidateSurface();
                    }

                    // In generic mode the participant is cleared as well; its outcome id is kept.
                    if(_genericTopOutcome != null)
                    {
                        _genericTopOutcome.Participant = "";
                    }

                    break;
                case SelectedTeam.Bottom:
                    if (_selectedTeamName == _bottomTeamName)
                    {
                        ResetSelectedTeam();
                    }
                    BottomTeamName = "";

                    if(BottomNotPickable)
                    { 
                        BottomTeamName = "Not Selectable";
                    }

                    BottomTeamNameColor = Color.White;
                    BottomTeamNameBackgroundColor = Color.Transparent;
                    ShouldDisplayBottomChevron = false;
                    BottomTeamSeed = "";
                    BottomTeamColor = GetPrimaryTeamColor(null);
                    BottomTeamColor2 = GetSecondaryTeamColor(null);
                    _bottomTeamId = 0;
                    if(_bottomOutcome != null)
                    {
                        _bottomOutcome.teamId = null;
                        _bottomOutcome.teamMarket = "";
                        _bottomOutcome.Seed = null;
                        _bottomOutcome.TeamColors = null;
                    }
                    SelectedChampion = _bottomTeamName;
                    BottomCellBackground = Color.Transparent;

                    if (BottomBackground != null)
                    { 
                        BottomBackground.InvalidateSurface();
                    }

                    if(_genericBottomOutcome != null)
                    {
                        _genericBottomOutcome.Participant = "";
                    }
                    break;
            }
        }

        /// <summary>
        /// Core of picking. In live entries it only clears the name backgrounds and returns false.
        /// It also returns false, with no change, when the requested side has no team yet. On
        /// success it records the pick, tells the outcome selector unless isInitSelection is set,
        /// updates the highlight, and with shouldSwitch broadcasts BracketPickedMessage so the
        /// child cell receives the team. None always succeeds and clears the pick.
        /// </summary>
        private bool HandleSelectionChange(SelectedTeam newSelection, bool shouldSwitch, bool isInitSelection = false)
        { 
                // Generic mode: participants are identified by outcome id, and no cell backgrounds
                // or repaint are used.
                if(_genericPickItem != null)
                {
                    if(IsLiveEntry)
                    {
                        BottomTeamNameBackgroundColor = Color.Transparent;
                        TopTeamNameBackgroundColor = Color.Transparent;
                        return false;
                    }
                    bool shouldContinue = true;

                    switch (newSelection)
                    {
                        case SelectedTeam.Bottom:
                            // A generic side without an outcome id has no participant to pick.
                            if (_genericBottomOutcome.PickItemOutcomeId == null)
                            {
                                shouldContinue = false;
                            }
                            else
                            {
                                SelectedTeamName = BottomTeamName;
                                SelectedTeamSeed = BottomTeamSeed;
                                IsPicked = true;
                                _currentlySelected = SelectedTeam.Bottom;

                                // The selector gets a plain outcome event and a bracket event
                                // carrying the pick item and which slot of the child this cell
                                // feeds.
                                if (_outcomeSelector != null && isInitSelection == false)
                                {
                                    _outcomeSelector.OnOutcomeSelected(_genericBottomOutcome);
                                    _outcomeSelector.OnBracketOutcomeSelected(_genericBottomOutcome, _genericPickItem, IsTopBracket);
                                }

                                SelectedChampion = BottomTeamName;
                            }
                            break;
                        case SelectedTeam.Top:
                            if (_genericTopOutcome.PickItemOutcomeId == null)
                            {
                                shouldContinue = false;
                            }
                            else
                            {
                                SelectedTeamName = TopTeamName;
                                SelectedTeamSeed = TopTeamSeed;
                                IsPicked = true;
                                _currentlySelected = SelectedTeam.Top;

                                if (_outcomeSelector != null && isInitSelection == false)
                                {
                                    _outcomeSelector.OnOutcomeSelected(_genericTopOutcome);
                                    _outcomeSelector.OnBracketOutcomeSelected(_genericTopOutcome, _genericPickItem, IsTopBracket);
                                }

                                SelectedChampion = TopTeamName;
                            }
                            break;
                        case SelectedTeam.None:
                            SelectedTeamName = "";
                            TopTeamNameColor = Color.White;
                            TopTeamNameBackgroundColor = ArenaColors.Get(ColorName.Blue, 800);
                            BottomTeamNameColor = Color.White;
                            BottomTeamNameBackgroundColor = ArenaColors.Get(ColorName.Blue, 800);
                            SelectedTeamSeed = "";
                            IsPicked = false;
                            _selectedTeamId = 0;
                            SelectedChampion = SelectedTeamName;
                            _currentlySelected = SelectedTeam.None;
                            break;
                    }

                    if (shouldContinue)
                    {
                        UpdateDisplayChevron();

                        if (_currentlySelected == SelectedTeam.Top)
                        {
                            TopTeamNameColor = ArenaColors.Get(ColorName.Blue, 900);
                            TopTeamNameBackgroundColor = Color.White;
                            BottomTeamNameColor = Color.White;
                            BottomTeamNameBackgroundColor = ArenaColors.Get(ColorName.Blue, 800);
                        }
                        
                        // A generic bottom pick gives the top name a transparent background, while
                        // a top pick gives the bottom name Blue 800.
                        if (_currentlySelected == SelectedTeam.Bottom)
                        {
                            TopTeamNameColor = Color.White;
                            TopTeamNameBackgroundColor = Color.Transparent;
                            BottomTeamNameColor = ArenaColors.Get(ColorName.Blue, 900);
                            BottomTeamNameBackgroundColor = Color.White;
                        }
                    }

                    // None is never broadcast; BracketPicked handles only Top and Bottom picks.
                    if (shouldContinue && newSelection != SelectedTeam.None)
                    {
                        if (shouldSwitch)
                        {
                            SafeMessagingCenter.Send(Application.Current, DKPoolsMessagingCenterKeys.BracketPickedMessage.ToString(), this);
                        }
                    }

                    return shouldContinue;
                }
                else
                {
                    if (IsLiveEntry)
                    {
                        BottomTeamNameBackgroundColor = Color.Transparent;
                        TopTeamNameBackgroundColor = Color.Transparent;
                        return false;
                    }
                    bool shouldContinue = true;

                    switch (newSelection)
                    {
                        case SelectedTeam.Bottom:
                            // && binds tighter than ||: the bottom is refused if the match outcome
                            // has no team id, or, when a generic outcome exists, if it has no
                            // outcome id. In match mode the generic fields are null, so only the
                            // team id counts.
                            if (_bottomOutcome != null && _bottomOutcome.teamId == null || _genericBottomOutcome != null && _genericBottomOutcome.PickItemOutcomeId == null)
                            {
                                shouldContinue = false;
                            }
                            else
                            {
                                SelectedTeamColor = _bottomTeamColor;
                                SelectedTeamName = BottomTeamName;
                                SelectedTeamSeed = BottomTeamSeed;
                                IsPicked = true;

                                // The stored id and name are written to the fields directly after
                                // the SelectedTeamName property; ClearSelection later compares
                                // _selectedTeamName with the slot name to decide whether to reset
                                // the pick.
                                if (_bottomOutcome != null && _bottomOutcome.teamId != null)
                                {
                                    _selectedTeamId = _bottomOutcome.teamId.Value;
                                    _selectedTeamName = _bottomOutcome.teamMarket;
                                }

                                _currentlySelected = SelectedTeam.Bottom;

                                // Either the match or the generic outcome is reported, never both,
                                // with the pick item and IsTopBracket of this cell.
                                if (_outcomeSelector != null && isInitSelection == false)
                                {
                                    if (_bottomOutcome != null)
                                    {
                                        _outcomeSelector.OnOutcomeSelected(_bottomOutcome);
                                        _outcomeSelector.OnBracketOutcomeSelected(_bottomOutcome, _pickItem, IsTopBracket);
                                    }
                                    else if (_genericBottomOutcome != null)
                                    {
                                        _outcomeSelector.OnOutcomeSelected(_genericBottomOutcome);
                                        _outcomeSelector.OnBracketOutcomeSelected(_genericBottomOutcome, _genericPickItem, IsTopBracket);
                                    }
                                }

                                SelectedChampion = BottomTeamName;
                            }
                            break;
                        case SelectedTeam.Top:
                            if (_topOutcome != null && _topOutcome.teamId == null || _genericTopOutcome != null && _genericTopOutcome.PickItemOutcomeId == null)
                            {
                                shouldContinue = false;
                            }
                            else
                            {
                                SelectedTeamColor = _topTeamColor;
                                SelectedTeamName = TopTeamName;
                                SelectedTeamSeed = TopTeamSeed;
                                IsPicked = true;

                                if (_topOutcome != null && _topOutcome.teamId != null)
                                {
                                    _selectedTeamId = _topOutcome.teamId.Value;
                                    _selectedTeamName = _topOutcome.teamMarket;
                                }

                                _currentlySelected = SelectedTeam.Top;

                                if (_outcomeSelector != null && isInitSelection == false)
                                {
                                    if (_topOutcome != null)
                                    {
                                        _outcomeSelector.OnOutcomeSelected(_topOutcome);
                                        _outcomeSelector.OnBracketOutcomeSelected(_topOutcome, _pickItem, IsTopBracket);
                                    }
                                    else if (_genericTopOutcome != null)
                                    {
                                        _outcomeSelector.OnOutcomeSelected(_genericTopOutcome);
                                        _outcomeSelector.OnBracketOutcomeSelected(_genericTopOutcome, _genericPickItem, IsTopBracket);
                                    }
                                }

                                SelectedChampion = TopTeamName;
                            }
                            break;
                        case SelectedTeam.None:
                            SelectedTeamName = "";
                            TopTeamNameColor = Color.White;
                            TopTeamNameBackgroundColor = ArenaColors.Get(ColorName.Blue, 800);
                            BottomTeamNameColor = Color.White;
                            BottomTeamNameBackgroundColor = ArenaColors.Get(ColorName.Blue, 800);
                            SelectedTeamSeed = "";
                            SelectedTeamColor = (Color)Application.Current.Resources["GRAY_8"];
                            IsPicked = false;
                            _selectedTeamId = 0;
                            SelectedChampion = SelectedTeamName;
                            _currentlySelected = SelectedTeam.None;
                            break;
                    }

                    if (shouldContinue)
                    {
                        UpdateDisplayChevron();

                        // The picked side gets the POOL_BRACKET_SELECTED cell background and
                        // dark-on-white name; the other side goes transparent with a white name.
                        if (_currentlySelected == SelectedTeam.Top)
                        {
                            TopCellBackground = (Color)Application.Current.Resources["POOL_BRACKET_SELECTED"];
                            TopTeamNameColor = ArenaColors.Get(ColorName.Blue, 900);
                            TopTeamNameBackgroundColor = Color.White;
                            BottomCellBackground = Color.Transparent;
                            BottomTeamNameColor = Color.White;
                            BottomTeamNameBackgroundColor = ArenaColors.Get(ColorName.Blue, 800);
                        }
                        if (_currentlySelected == SelectedTeam.Bottom)
                        {
                            TopCellBackground = Color.Transparent;
                            TopTeamNameColor = Color.White;
                            TopTeamNameBackgroundColor = Color.Transparent;
                            BottomCellBackground = (Color)Application.Current.Resources["POOL_BRACKET_SELECTED"];
                            BottomTeamNameColor = ArenaColors.Get(ColorName.Blue, 900);
                            BottomTeamNameBackgroundColor = Color.White;
                        }

                        if(_currentlySelected == SelectedTeam.None)
                        {
                            TopCellBackground = Color.Transparent;
                            BottomCellBackground = Color.Transparent;
                        }

                        // Asks the owner to redraw the connectors after the highlight changes, if
                        // a repaint command is set and can run.
                        if (RepaintCanvas != null)
                        {
                            if (RepaintCanvas.CanExecute(null))
                            {
                                RepaintCanvas.Execute(null);
                            }
                        }
                    }


                    if (shouldContinue && newSelection != SelectedTeam.None)
                    {
                        if (shouldSwitch)
                        {
                            SafeMessagingCenter.Send(Application.Current, DKPoolsMessagingCenterKeys.BracketPickedMessage.ToString(), this);
                        }
                    }

                    return shouldContinue;
                }
        }

        /// <summary>
        /// Records the starting position without moving the view or notifying bindings.
        /// </summary>
        public void SetInitialPosition(long x, long y)
        {
            _currentX = x;
            _currentY = y;
        }

        /// <summary>
        /// Animates the view to an absolute position by translating it from its laid-out place over
        /// 300 ms with linear easing. E.g. view.X = 100 and x = 250 gives an offset of 150; the
        /// offset is stored so later moves start from the new target.
        /// </summary>
        public void MoveTo(View view, long x, long y)
        {
            var newOffsetX = x - (long)view.X;
            var newOffsetY = y - (long)view.Y;

            _currentX = x;
            _currentY = y;
            _offsetX = newOffsetX;
            _offsetY = newOffsetY;

            view.TranslateTo(newOffsetX, newOffsetY, 300, Easing.Linear);
        }

        /// <summary>
        /// Maps the picked team's name to an outcome id through the caller's lookup. Match mode is
        /// used when both match outcomes exist, generic mode otherwise. A name missing from the
        /// lookup adds nothing, and if both slots share the selected name both ids are added. E.g.
        /// selected "Hawks" with lookup {Hawks: 17} gives [17].
        /// </summary>
        public List<long> GetSelectedOutcomeIds(Dictionary<string, long> teamPickOutcomeIdLookup)
        {
            var ids = new List<long>();

            if(_topOutcome != null && _bottomOutcome != null) {
                if (SelectedTeamName == TopTeamName && _topOutcome.teamMarket != null && teamPickOutcomeIdLookup.ContainsKey(_topOutcome.teamMarket))
                {
                    ids.Add(teamPickOutcomeIdLookup[_topOutcome.teamMarket]);
                }

                if (SelectedTeamName == BottomTeamName && _bottomOutcome.teamMarket != null && teamPickOutcomeIdLookup.ContainsKey(_bottomOutcome.teamMarket))
                {
                    ids.Add(teamPickOutcomeIdLookup[_bottomOutcome.teamMarket]);
                }
            }
            else
            {
                if (SelectedTeamName == TopTeamName && _genericTopOutcome.Participant != null && teamPickOutcomeIdLookup.ContainsKey(_genericTopOutcome.Participant))
                {
                    ids.Add(teamPickOutcomeIdLookup[_genericTopOutcome.Participant]);
                }

                if (SelectedTeamName == BottomTeamName && _genericBottomOutcome.Participant != null && teamPickOutcomeIdLookup.ContainsKey(_genericBottomOutcome.Participant))
                {
                    ids.Add(teamPickOutcomeIdLookup[_genericBottomOutcome.Participant]);
                }
            }

            return ids;
        }

        /// <summary>
        /// Only re-runs UpdateMatchInfo with the new item. The stored pick item and outcomes are
        /// not replaced, so scores and CorrectOutcome flags are still read from the outcomes this
        /// view model already holds.
        /// </summary>
        public void UpdatePickItem(MatchOutcomePickItem pickItem)
        {
            UpdateMatchInfo(pickItem);
        }

        /// <summary>
        /// Only re-runs the generic UpdateMatchInfo; the winners are read from the stored generic
        /// outcomes.
        /// </summary>
        public void UpdatePickItem(GenericBracketPickItem pickItem)
        {
            UpdateMatchInfo(pickItem);
        }

        /// <summary>
        /// Slot of a pick: Top, Bottom, or None for no pick.
        /// </summary>
        public enum SelectedTeam
        {
            Top,
            Bottom,
            None
        }
    }
}
