/*
 * Builds a storybook page that shows one merchandising widget and lets the user add and remove
 * parlay cards with settings chosen at runtime. The constructor gives the widget its own view
 * model with one starting card, then builds pickers and check boxes whose change handlers write
 * into private setting fields. AddCard reads those fields when it builds a card, so a change
 * affects cards added later, not cards already shown. CreateCard turns the settings into a card
 * from a fixed list of selections and fixed image addresses. When the page leaves its parent, the
 * view model is disposed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Arena.Iconography;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Native.Views;
using ALVITIA.Native.ViewModels;
using Xamarin.Forms;
using Label = ALVITIA.Native.Arena.Label;

namespace ALVITIA.Storybook
{
    public partial class MerchandisingWidgetPage
    {
        /// <summary>
        /// Picker labels only. OnInsertionDelayChanged maps the picked index to seconds by
        /// position, so the order here must match its switch.
        /// </summary>
        private static readonly List<string> _insertionDelays = new List<string>
        {
            "0 seconds",
            "1 second",
            "5 seconds",
            "15 seconds"
        };

        /// <summary>
        /// Picker labels only. OnInsertionDurationChanged maps index 2 to 1,800 and index 3 to
        /// 3,600 seconds, so reordering these breaks the mapping.
        /// </summary>
        private static readonly List<string> _insertionDurations = new List<string>
        {
            "5 seconds",
            "15 seconds",
            "30 minutes",
            "60 minutes"
        };

        /// <summary>
        /// Used for the "Random" bet count option.
        /// </summary>
        private static readonly Random _random = new Random();

        /// <summary>
        /// Index 3 draws from Random.Next(50, 2_000), whose upper bound is exclusive, so the value
        /// falls between 50 and 1999.
        /// </summary>
        private static readonly List<string> _betCounts = new List<string>
        {
            "0",
            "100",
            "1500",
            "Random (50 - 2K)"
        };

        /// <summary>
        /// Index i means i + 1 selections, which OnNumSelectionsChanged computes.
        /// </summary>
        private static readonly List<string> _numSelectionOptions = new List<string>()
        {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"
        };

        private static readonly Uri _backgroundUri = new Uri(
            "https://assets.example/sportsbook/configuration/images/20220919T081741_Big_Chungus(1).jpg");

        private static readonly Uri _logoUri = new Uri(
            "https://assets.example/sportsbook/configuration/images/merchandising-v2-test-logo-0.png");

        /// <summary>
        /// One icon string is computed once and shared by every selection below.
        /// </summary>
        private static readonly string _icon = SportIcons.Get(new SportIcons.IconIds { DisplayGroupId = "5313" }, true);

        /// <summary>
        /// These instances are shared by every card, because List.GetRange copies the list but not
        /// its elements. The eighth entry is the only one without TeamLogoMetadata, and a card
        /// includes it only when eight selections are requested.
        /// </summary>
        private static readonly List<SelectionCellViewModel> _allSelections = new List<SelectionCellViewModel>
        {
            new SelectionCellViewModel
            {
                SelectionName = "MIN Vikings (16 Aug)",
                Icon = _icon,
                TeamLogoMetadata = new TeamLogoMetadata
                {
                    EventGroupId = "88670561",
                    TeamName = "MIN Vikings"
                }
            },

            new SelectionCellViewModel
            {
                SelectionName = "PHI Eagles (12 Aug)",
                Icon = _icon,
                TeamLogoMetadata = new TeamLogoMetadata
                {
                    EventGroupId = "88670561",
                    TeamName = "PHI Eagles"
                }
            },

            new SelectionCellViewModel
            {
                SelectionName = "LA Rams (14 Aug)",
                Icon = _icon,
                TeamLogoMetadata = new TeamLogoMetadata
                {
                    EventGroupId = "88670561",
                    TeamName = "LA Rams"
                }
            },

            new SelectionCellViewModel
            {
                SelectionName = "CIN Bengals (8 Aug)",
                Icon = _icon,
                TeamLogoMetadata = new TeamLogoMetadata
                {
                    EventGroupId = "88670561",
                    TeamName = "CIN Bengals"
                }
            },

            new SelectionCellViewModel
            {
                SelectionName = "WAS Commanders (16 Aug)",
                Icon = _icon,
                TeamLogoMetadata = new TeamLogoMetadata
                {
                    EventGroupId = "88670561",
                    TeamName = "WAS Commanders"
                }
            },

            new SelectionCellViewModel
            {
                SelectionName = "DAL Cowboys (16 Aug)",
                Icon = _icon,
                TeamLogoMetadata = new TeamLogoMetadata
                {
                    EventGroupId = "88670561",
                    TeamName = "DAL Cowboys"
                }
            },

            new SelectionCellViewModel
            {
                SelectionName = "NY Giants (16 Aug)",
                Icon = _icon,
                TeamLogoMetadata = new TeamLogoMetadata
                {
                    EventGroupId = "88670561",
                    TeamName = "NY Giants"
                }
            },

            new SelectionCellViewModel
            {
                SelectionName = "NY Jets (16 Aug)",
                Icon = _icon
            }
        };

        /// <summary>
        /// Background and text colours shared by all generated pickers and check boxes.
        /// </summary>
        private static readonly Color _controlColor =
            ArenaColors.Get(ColorName.Primary, 800);

        private static readonly Color _controlFontColor = ArenaColors.Get(ColorName.White);

        private const int CONTROL_FONT_SIZE = 12;

        /// <summary>
        /// This is set to null in OnParentSet once the page is detached.
        /// </summary>
        private MerchandizingWidgetViewModel _viewModel;

        private readonly ICalculateBetService _calculateBetService;
        private readonly IBetSlipService _betSlipService;

        /// <summary>
        /// The field defaults must match each control's initial index, because the change handlers
        /// are attached after the initial index is set and do not run for it. The duration is set
        /// to 3,600 in the constructor to match its last picker entry.
        /// </summary>
        private int _insertionDelaySeconds, _insertionDurationSeconds;
        /// <summary>
        /// A default of 0 matches the bet count picker's initial index 0 ("0").
        /// </summary>
        private int _betCount;
        /// <summary>
        /// A default of 8 matches the last picker entry, "8".
        /// </summary>
        private int _numSelections = 8;

        /// <summary>
        /// These defaults become the initial check box states in the constructor, so the fields and
        /// controls start in agreement.
        /// </summary>
        private bool _useDarkMode = true, _useBackground, _useLogo;

        public MerchandisingWidgetPage()
        {
            InitializeComponent();

            BackgroundColor = ArenaColors.Get(ColorName.Primary, 900);

            _insertionDurationSeconds = 3_600;

            _betSlipService = new BetSlipService();
            _calculateBetService = new CalculateBetService();

            _viewModel = new MerchandizingWidgetViewModel();

            // The starting card uses CreateCard's defaults except for a bet count of 1,500. The
            // async call is not awaited, and the constructor carries on while the cards are set.
            _viewModel.SetCardsAsync(new[]
            {
                CreateCard(betCount: 1_500)
            }.ToList()).DKHandleExceptionDefault();

            // The widget binds to its own view model, while the rest of the page binds to the page
            // itself.
            MerchandisingWidget.BindingContext = _viewModel;

            // The commands are created before BindingContext is set at the end, so bindings to
            // them resolve to non-null values.
            AddCommand = new Command(AddCard);
            RemoveFirstCommand = new Command(() => RemoveCard(true));
            RemoveLastCommand = new Command(() => RemoveCard());

            var insertionDelayView = CreatePicker("Insertion Delay", _insertionDelays, 0, OnInsertionDelayChanged);
            var insertionDurationView = CreatePicker("Insertion Duration", _insertionDurations,
                _insertionDurations.Count - 1, OnInsertionDurationChanged);
            var betCountView = CreatePicker("Bet Count", _betCounts, 0, OnBetCountChanged);
            var numSelectionsView = CreatePicker("Num Selections", _numSelectionOptions,
                _numSelectionOptions.Count - 1, OnNumSelectionsChanged);
            var themeView = CreateCheckBox("Dark Mode", _useDarkMode, OnThemeChecked);
            var backgroundImageView = CreateCheckBox("Background Image", _useBackground, OnBackgroundChecked);
            var logoImageView = CreateCheckBox("Logo Image", _useLogo, OnLogoChecked);

            FirstRow.Children.Add(insertionDelayView);
            FirstRow.Children.Add(insertionDurationView);

            SecondRow.Children.Add(betCountView);
            SecondRow.Children.Add(numSelectionsView);

            ThirdRow.Children.Add(themeView);
            ThirdRow.Children.Add(backgroundImageView);
            ThirdRow.Children.Add(logoImageView);

            // This is set last, so the bindings see the commands and controls that were just
            // built.
            BindingContext = this;
        }

        public Command AddCommand { get; }
        public Command RemoveFirstCommand { get; }
        public Command RemoveLastCommand { get; }

        private void AddCard()
        {
            // The check box state is turned into a theme here: checked gives Dark and unchecked
            // gives Light.
            var card = CreateCard(_insertionDelaySeconds, _insertionDurationSeconds, _betCount, _numSelections,
                _useDarkMode ? MerchWidgetColorTheme.Dark : MerchWidgetColorTheme.Light, _useBackground, _useLogo);

            _viewModel.AddCard(card);
        }

        private void RemoveCard(bool removeFirst = false)
        {
            // With no cards there is nothing to remove, and indexing Cards below would throw.
            if (!_viewModel.Cards.Any())
                return;

            // With removeFirst the card at index 0 is removed; otherwise the card at Count - 1 is
            // removed.
            var card = removeFirst ? _viewModel.Cards[0] : _viewModel.Cards[_viewModel.Cards.Count - 1];

            _viewModel.RemoveCard(card);
        }

        private ContentCardViewModel CreateCard(int addDelaySeconds = 0,
            int durationSeconds = 3_600, 
            int betCount = 1_500,
            int numSelections = 8,
            MerchWidgetColorTheme theme = MerchWidgetColorTheme.Dark,
            bool useBackground = false,
            bool useLogo = false)
        {
            // Inputs are clamped: delay to at least 0, duration to at least 1 second, and
            // selections to between 1 and the size of _allSelections (8). For example, a request
            // for 12 selections becomes 8, and a request for 0 becomes 1.
            addDelaySeconds = Math.Max(0, addDelaySeconds);
            durationSeconds = Math.Max(1, durationSeconds);
            numSelections = Math.Max(1, numSelections);
            numSelections = Math.Min(numSelections, _allSelections.Count);

            // A null address means the card shows no background image or logo.
            var backgroundUri = useBackground ? _backgroundUri : null;
            var logoUri = useLogo ? _logoUri : null;

            return new ContentCardViewModel
            {
                BetTypeDisplay = TagModelEnum.Parlay,
                Title = "NFL Parlay",
                SubTitle = "Subtitle goes here and can span over two lines subtitle goes here",
                StartTime = DateTime.UtcNow.AddSeconds(addDelaySeconds),
                EndTime = DateTime.UtcNow.AddSeconds(addDelaySeconds + durationSeconds),
                ColorTheme = theme,
                BackgroundImageUrl = backgroundUri,
                LogoUrl = logoUri,
                BetCount = betCount,
                BetCountEnabled = true,
                Selections = _allSelections.GetRange(0, numSelections),
                OddsComponentViewModel =
                    new CardOddsComponentViewModel(new CardBetModel(_calculateBetService, _betSlipService, null,
                        new[]
                        {
                            new ContentCardSelection()
                            {
                                // These are fixed odds selections for the bet model. They are
                                // separate from the display selections taken from _allSelections.
                                SelectionId = "1"
                            },
                            new ContentCardSelection()
                            {
                                SelectionId = "2"
                            }
                        }, 
                        "123", 0, "1", "2", "Home"))
            };
        }

        /// <summary>
        /// Returns a vertical stack with the label above the picker. The handler receives the
        /// Picker as sender, which every picker handler here checks for.
        /// </summary>
        private static View CreatePicker(string title, IList source, int initialIndex, EventHandler handler)
        {
            var label = new Label
            {
                Text = title,
                FontSize = CONTROL_FONT_SIZE,
                TextColor = _controlFontColor
            };

            var picker = new Picker
            {
                Title = title,
                ItemsSource = source,
                SelectedIndex = initialIndex,
                FontSize = CONTROL_FONT_SIZE,
                BackgroundColor = _controlColor,
                TextColor = _controlFontColor
            };

            // Subscribing after SelectedIndex is set means the handler does not fire for the
            // initial index.
            picker.SelectedIndexChanged += handler;

            var layout = new StackLayout();
            layout.Children.Add(label);
            layout.Children.Add(picker);

            return layout;
        }

        /// <summary>
        /// Returns a horizontal stack with no spacing, with the check box to the left of its label.
        /// </summary>
        private static View CreateCheckBox(string title, bool initialChecked, EventHandler<CheckedChangedEventArgs> handler)
        {
            var label = new Label
            {
                Text = title,
                FontSize = CONTROL_FONT_SIZE,
                TextColor = _controlFontColor,
                VerticalOptions = LayoutOptions.Center
            };

            var checkBox = new CheckBox
            {
                IsChecked = initialChecked,
                VerticalOptions = LayoutOptions.Center
            };

            // As with the pickers, this is attached after IsChecked is set, so the initial state
            // raises no event.
            checkBox.CheckedChanged += handler;

            var layout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0
            };

            layout.Children.Add(checkBox);
            layout.Children.Add(label);

            return layout;
        }

        private void OnInsertionDurationChanged(object sender, EventArgs e)
        {
            // The handler ignores events from anything other than a Picker and leaves the field
            // unchanged.
            if (sender is not Picker picker)
                return;

            // Index 0 gives 5 s, 1 gives 15 s, 2 gives 1,800 s (30 minutes). Index 3 and any other
            // value, including -1 for no selection, give 3,600 s.
            _insertionDurationSeconds = picker.SelectedIndex switch
            {
                0 => 5,
                1 => 15,
                2 => 1_800,
                _ => 3_600
            };
        }

        private void OnInsertionDelayChanged(object sender, EventArgs e)
        {
            if (sender is not Picker picker)
                return;

            // Index 1 gives 1 s, 2 gives 5 s, 3 gives 15 s. Index 0, -1 and anything else give no
            // delay.
            _insertionDelaySeconds = picker.SelectedIndex switch
            {
                1 => 1,
                2 => 5,
                3 => 15,
                _ => 0
            };
        }

        private void OnBetCountChanged(object sender, EventArgs e)
        {
            if (sender is not Picker picker)
                return;

            // The random value is drawn when the selection changes, so every card added afterwards
            // reuses it until another index is picked. Any unlisted index gives 0.
            _betCount = picker.SelectedIndex switch
            {
                1 => 100,
                2 => 1500,
                3 => _random.Next(50, 2_000),
                _ => 0
            };
        }

        private void OnNumSelectionsChanged(object sender, EventArgs e)
        {
            if (sender is not Picker picker)
                return;

            var index = picker.SelectedIndex;

            // Indexes 0 to 6 map to 1 to 7 selections. Index 7, no selection (-1) and anything
            // larger all give 8. For example, index 2 gives 3.
            if (index is < 0 or > 6)
            {
                _numSelections = 8;
            }
            else
            {
                _numSelections = picker.SelectedIndex + 1;
            }
        }

        private void OnThemeChecked(object sender, CheckedChangedEventArgs e)
        {
            // Only e.Value is used. The type check just ignores events from other senders.
            if (sender is not CheckBox)
                return;

            // Read by AddCard to choose between the Dark and Light themes.
            _useDarkMode = e.Value;
        }

        private void OnBackgroundChecked(object sender, CheckedChangedEventArgs e)
        {
            if (sender is not CheckBox)
                return;

            // Read by AddCard to decide whether a card gets _backgroundUri.
            _useBackground = e.Value;
        }

        private void OnLogoChecked(object sender, CheckedChangedEventArgs e)
        {
            if (sender is not CheckBox)
                return;

            // Read by AddCard to decide whether a card gets _logoUri.
            _useLogo = e.Value;
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();

            // A null Parent means the page has been removed from its parent, so the view model is
            // disposed and released.
            if (Parent == null)
            {
                _viewModel.Dispose();
                _viewModel = null;
            }
        }
    }
}
