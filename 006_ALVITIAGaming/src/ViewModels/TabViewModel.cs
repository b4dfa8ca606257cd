/*
 * View model for one tab in a tab strip, bound by the view for name, colors, badge, rank and
 * selection. The constructors differ in where the tab's identity comes from: a SportModel (its
 * DisplayGroupId is the tab id), an explicit name and tab id, or a caller-supplied click command
 * with no controller. With a controller, OnClickCommand asks it to select this tab. When the
 * controller raises TabSelected, each subscribed tab compares the id with its own and sets
 * IsSelected, which refreshes every bound property. Color getters resolve by ColorModes and app
 * resources, and Dispose detaches the event handlers and the "ColorChange" message.
 */
using System;
using System.Linq;
using ALVITIA.Gaming.Models;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.Pages.PlayerPages;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class TabViewModel : BaseViewModel, ITabViewModel
    {
        /// <summary>
        /// Static uses fixed fallbacks (white selected text and the GRAY_3 background).
        /// DynamicLight and DynamicDark read theme resources.
        /// </summary>
        public enum ColorModes
        {
            Static,
            DynamicLight,
            DynamicDark
        }
        
        /// <summary>
        /// The setter does not compare the old value, so every assignment raises a change for all
        /// properties. For an IsNew tab, OnNewSelectedAction also runs on every assignment of true,
        /// including a repeated one.
        /// </summary>
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                OnPropertyChanged((string)null);

                if (_isSelected && IsNew)
                {
                    OnNewSelectedAction?.Invoke();
                }
            }
        }

        private int _fontSize = 12;

        public int FontSize
        {
            get => _fontSize;
            set
            {
                _fontSize = value;
                OnPropertyChanged(nameof(FontSize));
            }
        }

        private Color _unselectedSportColor = Color.Transparent;
        
        private SportModel _sportModel;
        
        private Color _sportColor;
        private ITabController _tabController;
        /// <summary>
        /// Only the SportModel-and-command constructor keeps this DynamicLight default. The others
        /// assign their colorMode argument, which defaults to Static.
        /// </summary>
        private ColorModes _colorMode = ColorModes.DynamicLight;

        /// <summary>
        /// The SportModel setter fills Name, the sport color and TabId. Clicks are ignored while
        /// IsEnabled is false.
        /// </summary>
        public TabViewModel(SportModel sportModel, ITabController tabController, ColorModes colorMode = ColorModes.Static, int? rank = null)
        {
            SportModel = sportModel;
            _tabController = tabController;

            OnClickCommand = new Command(() =>
            {
                if (!IsEnabled)
                {
                    return;
                }

                _tabController.SelectTab(sportModel.DisplayGroupId);
            });

            _tabController.TabSelected += TabSelectedByDisplayGroupId;
            _colorMode = colorMode;
            Rank = rank;
            
            InitColorMode();
        }

        private void TabSelectedByDisplayGroupId(object sender, string selectedTabId)
        {
            IsSelected = SportModel.DisplayGroupId == selectedTabId;
        }

        /// <summary>
        /// InitColorMode runs before the null check. A null controller therefore still gets the
        /// color subscription, but Name, TabId, Rank and OnClickCommand stay unset.
        /// </summary>
        public TabViewModel(string name, Color color, string tabId, ITabController tabController,
            Color? selectedTextColor = null, Color? unselectedTextColor = null, 
            IGamingNavigationContext gamingNavigationContext = null, bool isNew = false, Action tabSelectedAction = null,
            bool isEnabled = true, ColorModes colorMode = ColorModes.Static, string eventSpaceKey = null, bool showDivider = false)
        {
           
            _colorMode = colorMode;
            InitColorMode();
            if (tabController == null)
            {
                return;
            }

            Name = name.ToUpper();
            _sportColor = color;
            this.TabId = tabId;
            // A numeric tab id gives a 1-based rank: "0" becomes 1 and "4" becomes 5. A
            // non-numeric id leaves Rank null.
            if (int.TryParse(tabId, out int converted))
            {
                Rank = converted + 1;
            }

            IsNew = isNew;
            OnNewSelectedAction = tabSelectedAction;
            ShowDivider = showDivider;
            _tabController = tabController;
            IsEnabled = isEnabled;
            EventSpaceKey = eventSpaceKey;
            // Only a tab id of exactly "12" sets IsEventSpace.
            if (TabId == "12")
            {
                IsEventSpace = true;
            }
            if (gamingNavigationContext != null)
            {
                SetPageIdentifier(gamingNavigationContext);
            }

            OnClickCommand = new Command(() =>
            {
                if (!IsEnabled)
                {
                    return;
                }

                _tabController.SelectTab(tabId);
            });

            _tabController.TabSelected += TabSelectedByTabId;
            
            // Each text color is overridden only when supplied. Otherwise selected text falls back
            // to GetSelectedColor, and unselected text keeps the #9E9E9E initializer.
            if (selectedTextColor.HasValue)
            {
                _selectedTextColor = selectedTextColor;
            }

            if (unselectedTextColor.HasValue)
            {
                _unselectedTextColor = unselectedTextColor;
            }
        }

        /// <summary>
        /// Subscribes only while the light-mode feature is on. It then calls the handler once so
        /// that bindings pick up the current theme's colors straight away.
        /// </summary>
        private void InitColorMode()
        {
            if (FeatureManager.IsLightModeEnabled())
            {
                SafeMessagingCenter.Subscribe<object>(this, "ColorChange", SwitchColorMode);
                SwitchColorMode(null);
            }
        }

        private void TabSelectedByTabId(object sender, string selectedTabId)
        {
            IsSelected = TabId == selectedTabId;
        }

        /// <summary>
        /// With no controller, selection is driven from outside through SetIsSelected or
        /// IsSelected, and clicks run the supplied command as given.
        /// </summary>
        public TabViewModel(string name, Color color, Command onClickCommand, bool forceUppercase = true,
            bool isBadgeEnabled = false, string badgeText = "", Rectangle badgeBounds = new Rectangle(),
            ColorModes colorMode = ColorModes.Static)
        {
            if (forceUppercase)
            {
                Name = name.ToUpper();
            }
            else
            {
                Name = name;
            }

            _sportColor = color;
            OnClickCommand = onClickCommand;
            _colorMode = colorMode;
            InitColorMode();
            IsBadgeEnabled = isBadgeEnabled;
            BadgeText = badgeText;
            BadgeBounds = badgeBounds;
        }

        /// <summary>
        /// The update is posted to the main thread because these properties are bound. Their
        /// private setters raise nothing, so a change is raised explicitly, and only when the value
        /// actually differs.
        /// </summary>
        public void UpdateBadge(bool isBadgeEnabled, string badgeText)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                if (IsBadgeEnabled != isBadgeEnabled)
                {
                    IsBadgeEnabled = isBadgeEnabled;
                    OnPropertyChanged(nameof(IsBadgeEnabled));
                }

                if (BadgeText != badgeText)
                {
                    BadgeText = badgeText;
                    OnPropertyChanged(nameof(BadgeText));
                }
            });
        }

        /// <summary>
        /// No colorMode is assigned here, so the DynamicLight default applies. No controller is
        /// attached.
        /// </summary>
        public TabViewModel(SportModel sportModel, Command onClickCommand)
        {
            SportModel = sportModel;
            OnClickCommand = onClickCommand;
            InitColorMode();
        }

        /// <summary>
        /// Removing both handlers is harmless when only one was added, since removing an
        /// unsubscribed delegate does nothing. Clearing the controller makes a second call skip
        /// this block.
        /// </summary>
        public void Dispose()
        {
            if (_tabController != null)
            {
                _tabController.TabSelected -= TabSelectedByTabId;
                _tabController.TabSelected -= TabSelectedByDisplayGroupId;
                _tabController = null;
            }

            OnClickCommand = null;
            OnNewSelectedAction = null;
            
            SafeMessagingCenter.Unsubscribe<object>(this, "ColorChange");
        }

        /// <summary>
        /// The value must not be null, because its Name is read at once. Name is upper-cased, and
        /// TabId becomes the model's DisplayGroupId.
        /// </summary>
        public SportModel SportModel
        {
            get => _sportModel;
            set
            {
                _sportModel = value;

                Name = _sportModel.Name.ToUpper();
                _sportColor = _sportModel.PrimaryColor;
                this.TabId = _sportModel.DisplayGroupId;

                OnPropertyChanged((string)null);
            }
        }
        
        private Color? _selectedTextColor = null;
        private Color? _unselectedTextColor = Color.FromHex("#9E9E9E");
        
        public bool IsRedDotVisible
        {
            get => _isRedDotVisible;
            set => SetProperty(ref _isRedDotVisible, value);
        }

        /// <summary>
        /// Unselected text is _unselectedTextColor in every mode. Selected text is white in
        /// DynamicDark; DynamicLight and Static go through GetSelectedColor.
        /// </summary>
        public Color? TextColor
        {
            get
            {
                if (_colorMode == ColorModes.DynamicLight)
                {
                    if (!IsSelected)
                    {
                        return _unselectedTextColor;
                    }

                    return GetSelectedColor();
                }
                else if (_colorMode == ColorModes.DynamicDark)
                {
                    if (!IsSelected)
                    {
                        return _unselectedTextColor;
                    }

                    return Color.White;
                }
                
                if (!IsSelected)
                {
                    return _unselectedTextColor;
                }

                return GetSelectedColor();
            }
        }

        /// <summary>
        /// An unselected tab shows Transparent unless UpdateSportColor supplied another unselected
        /// color.
        /// </summary>
        public Color SportColor
        {
            get
            {
                if (!IsSelected)
                {
                    return _unselectedSportColor;
                }

                return _sportColor;
            }
        }

        public Func<Color?> BackgroundColorOverride { get; set; }

        /// <summary>
        /// The override wins only when it returns a value. If it returns null, the mode-based
        /// resource is used: PRIMARY_TABS, DARK_TABS, or GRAY_3 for Static.
        /// </summary>
        public Color? BackgroundColor
        {
            get
            {
                if (BackgroundColorOverride != null)
                {
                    Color? overridenColor = BackgroundColorOverride.Invoke();
                    if (overridenColor.HasValue)
                    {
                        return overridenColor.GetValueOrDefault();
                    }
                }

                if (_colorMode == ColorModes.DynamicLight)
                {
                    return (Color) Application.Current.Resources["PRIMARY_TABS"];
                }
                else if (_colorMode == ColorModes.DynamicDark)
                {
                    return (Color) Application.Current.Resources["DARK_TABS"];
                }
                
                return (Color) Application.Current.Resources["GRAY_3"];
            }
        }
        /// <summary>
        /// DynamicDark falls through to GRAY_4, the same as Static.
        /// </summary>
        public Color? SportColorBackgroundColor
        {
            get
            {
                if (_colorMode == ColorModes.DynamicLight)
                {
                    return (Color) Application.Current.Resources["PRIMARY_TABS"];
                }
                
                return (Color) Application.Current.Resources["GRAY_4"];
            }
        }

        [TrackProperty("Text")]
        public string Name { get; private set; }
        /// <summary>
        /// Derived from the upper-cased Name, so a tab named "soccer" gets
        /// "SOCCER-network-bar-tab".
        /// </summary>
        public string NetworkBarTabAutomationId => Name + "-network-bar-tab";
        [TrackProperty("event_name")]
        public string PageIdentifier { get; private set; }
        private bool _isRedDotVisible;

        [TrackProperty("Rank")]
        public int? Rank { get; set; } = null;
        
        [TrackProperty("BetEventId")]
        public long BetEventId { get; set; } = 0;

        public string TabId { get; private set; }
        public bool IsNew { get; private set; } = false;
        public bool IsEventSpace { get; private set; } = false;
        public bool ShowDivider { get; private set; }
        public string EventSpaceKey { get; private set; }

        public Action OnNewSelectedAction { get; private set; } = null;

        private bool _isSelected;

        public Command OnClickCommand { get; set; }
        public string BadgeText { get; private set; }
        public bool IsBadgeEnabled { get; private set; }
        public Color BadgeColor { get; }
        public Rectangle BadgeBounds { get; }

        private bool _isEnabled = true;

        public bool IsEnabled
        {
            get => _isEnabled;
            set => SetProperty(ref _isEnabled, value);
        }
        
        /// <summary>
        /// Reads the top page of the inner navigation stack. A league page supplies its title and a
        /// player page supplies the player name. Any other page, an empty stack or a thrown
        /// exception leaves PageIdentifier null, so construction continues either way.
        /// </summary>
        private void SetPageIdentifier(IGamingNavigationContext gamingNavigationContext)
        {
            try
            {
                var pages = gamingNavigationContext.GetInnerNavigation().NavigationStack.ToList();
                if (pages.Count == 0)
                {
                    return;
                }

                var lastPage = pages.ElementAt(pages.Count - 1);
                if (lastPage is LeaguePage)
                {
                    if (lastPage.BindingContext is LeaguePageViewModel leaguePageViewModel)
                    {
                        PageIdentifier = leaguePageViewModel.PageTitle;
                    }
                }
                else if (lastPage is PlayerPage)
                {
                    if (lastPage.BindingContext is PlayerPageViewModel playerPageViewModel)
                    {
                        PageIdentifier = playerPageViewModel.PlayerName;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void SetIsSelected()
        {
            IsSelected = true;
        }

        /// <summary>
        /// Raises only the three theme-dependent colors. SportColor does not read resources, so it
        /// is left out.
        /// </summary>
        private void SwitchColorMode(object obj)
        {
            OnPropertyChanged("TextColor");
            OnPropertyChanged("BackgroundColor");
            OnPropertyChanged("SportColorBackgroundColor");
        }

        /// <summary>
        /// A null unselected color resets it to Transparent. Only SportColor is raised.
        /// </summary>
        public void UpdateSportColor(Color sportColor, Color? unselectedSportColor = null)
        {
            _sportColor = sportColor;
            _unselectedSportColor = unselectedSportColor ?? Color.Transparent;
            OnPropertyChanged("SportColor");
        }

        /// <summary>
        /// Precedence is: an explicit selected color first, then white for Static, then the
        /// TAB_SELECTED_TXT resource.
        /// </summary>
        private Color GetSelectedColor()
        {
            if (_selectedTextColor.HasValue)
            {
                return _selectedTextColor.Value;
            }

            if (_colorMode == ColorModes.Static)
            {
                return Color.White;
            }
                    
            return (Color) Application.Current?.Resources["TAB_SELECTED_TXT"];
        }
    }
}
