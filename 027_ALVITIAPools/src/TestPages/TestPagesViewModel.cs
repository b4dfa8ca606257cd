/*
 * Supplies test pages with fixed in-memory sample data: match pick rows, an entry overview
 * computed from them, an optional list of pool summaries, and a command that opens the pool
 * details modal. The constructor runs its steps in order, filling MatchPicks first because its
 * last step counts entries from that collection. Services come from the dependency locators when
 * each method runs, so those locators must be ready before the view model is built or the command
 * fires. The class is its own outcome selector, but its selection handlers are empty, so taps on
 * pick rows change nothing here.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Formatters;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc.Renderers;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Pools.Views.Cells;
using ALVITIA.Inf.Native.CommonViews;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.TestPages
{
    /// <summary>Test view model for the test pages.</summary>
    public class TestPagesViewModel : BaseViewModel, IOutcomeSelector
    {
        #region Properties
        
        /// <summary>
        /// Backing field for the entry overview; assigned once in the constructor through
        /// SetProperty.
        /// </summary>
        private EntryOverviewViewModel _entryOverViewModel;
        /// <summary>Test entry overview view model.</summary>
        public EntryOverviewViewModel EntryOverViewModel
        {
            get
            {
                return _entryOverViewModel;
            }
            set
            {
				SetProperty(ref _entryOverViewModel, value);
            }
        }

        /// <summary>
        /// The setter assigns the field without raising a property-changed notification, so a view
        /// bound before a new command is assigned keeps the old one; the constructor sets it once.
        /// </summary>
        private ICommand _openDetailsPage;
        public ICommand OpenDetailsPage
        {
            get
            {
                return _openDetailsPage;
            }
            set
            {
                _openDetailsPage = value;
            }
        }

        /// <summary>
        /// Starts as an empty collection in the constructor and is only filled when MockPoolData is
        /// called.
        /// </summary>
        private ObservableCollection<PoolSummaryCellViewModel> _poolSummaries;
        public ObservableCollection<PoolSummaryCellViewModel> PoolSummaries
        {
            get
            {
                return _poolSummaries;
            }
            set
            {
                // The whole collection is swapped rather than edited, so this notification is what
                // makes bound lists pick up the new items.
                _poolSummaries = value;
                OnPropertyChanged(nameof(PoolSummaries));
            }
        }

        private ObservableCollection<OutcomeTeamPickViewModel> _matchPicks;
        public ObservableCollection<OutcomeTeamPickViewModel> MatchPicks
        {
            get
            {
                return _matchPicks;
            }
            set
            {
                // Replaced as a whole by MockMatchPicks; the notification lets bound views rebind
                // to the new collection.
                _matchPicks = value;
                OnPropertyChanged(nameof(MatchPicks));
            }
        }
        
        #endregion
        
        /// <summary>
        /// One renderer instance is shared by the entry overview, the pool summaries and the
        /// details modal, so they all render pick sets through the same object.
        /// </summary>
        IPickSetRendering _pickSetRendering = new PickSetRendering();
        
        public TestPagesViewModel()
        {
            this.PoolSummaries = new ObservableCollection<PoolSummaryCellViewModel>();
            // Must run before the last constructor step, which reads MatchPicks; without it that
            // call would meet a null collection.
            this.MockMatchPicks();

            // The overview gets its own pick-set display filled from a fresh call to
            // GetMockMatchItems, so its items are separate objects from those behind MatchPicks.
            PickSetDisplay pickSetDisplay = new Models.PickSetDisplay();
            pickSetDisplay.PickSetId = 34;
            pickSetDisplay.PickSetTypeId = 1;
            pickSetDisplay.MatchOutcomePickItems = GetMockMatchItems();
            // The rendering style is chosen from this display, so the display's fields must be set
            // before this call.
            var renderingStyle = _pickSetRendering.RendererForPickSetDisplay(pickSetDisplay);

            this.EntryOverViewModel = new EntryOverviewViewModel(null, _pickSetRendering, renderingStyle, 5, null, null, pickSetDisplay, 0);

            // Services are resolved each time the command runs, not when it is created; the
            // modal's view model receives the shared renderer and a fixed group key.
            this.OpenDetailsPage = new Command(async () =>
            {
                IGamingNavigationContext context = PoolsApp.Instance.DependencyLocator.Get<IGamingNavigationContext>();
                ILobbyApiClient lobbyApiClient = PoolsApp.Instance.DependencyLocator.Get<ILobbyApiClient>();
                string testGroupKey = "2a0d5dd6-f230-4234-80ba-d3c27029b600";

                // The details modal is wrapped in a navigation page that takes its bar colour from
                // the application's TOP_BAR resource.
                var test = new CloseOptionNavigationPage(new PoolDetailsModal { BindingContext = new PoolDetailsViewModal(context, lobbyApiClient, _pickSetRendering, testGroupKey) }, context, (Color)Application.Current.Resources["TOP_BAR"]);
                // Gives the navigation page's first toolbar item the accessibility name Close.
                AutomationProperties.SetName(test.ToolbarItems.FirstOrDefault(), "Close");
                test.BarTextColor = Color.White;
                await context.PushModalAsync(test);
            });

            // Counts entries and totals from the match pick rows only; the grid and bracket lists
            // are passed empty.
            this.EntryOverViewModel.CalculateEntryCountAndTotal(this.MatchPicks.ToList(), new List<IndividualEventGridViewModel>(), new List<BracketOutcomeViewModel>());
        }
        
        /// <summary>
        /// Turns each mock pool into a summary row in the lobby state and replaces PoolSummaries
        /// with the result; the constructor does not call it.
        /// </summary>
        public void MockPoolData()
        {
            var pools = this.GetMockData();

            // The navigation context comes from the gaming app's locator here, but from the pools
            // app's locator in the constructor's command and in MockMatchPicks.
            var navigationContext = Gaming.App.DependencyLocator.Get<IGamingNavigationContext>();
            var sportCustomizer = PoolsApp.Instance.DependencyLocator.Get<ISportCustomizer>();

            var viewModels = pools.Select(pol =>
            {
                return new PoolSummaryCellViewModel(navigationContext, null, sportCustomizer, _pickSetRendering, PoolSummaryCellViewModel.PoolState.Lobby, pol, null, null, null, null);
            }).ToList();

            this.PoolSummaries = new ObservableCollection<PoolSummaryCellViewModel>(viewModels);
        }

        /// <summary>
        /// Builds one pick row per mock match item and replaces MatchPicks with them.
        /// </summary>
        public void MockMatchPicks()
        {
            var sportCustomizer = PoolsApp.Instance.DependencyLocator.Get<ISportCustomizer>();
            var navigationContext = PoolsApp.Instance.DependencyLocator.Get<IGamingNavigationContext>();
            List<MatchOutcomePickItem> picks = this.GetMockMatchItems();

            // All rows share this one pool and the single empty pick-set display below.
            Pool poolDetails = new Pool()
            {
                MaxEntriesPerUser = 0,
                PickSetTypeId = 2
            };

            PickSetDisplay pickSetDisplay = new PickSetDisplay();

            var viewModels = picks.Select(pickItem =>
            {
                // Each row gets this view model as its outcome selector, so its selection
                // callbacks land in the empty handlers at the end of the class; each row also gets
                // its own Random instance.
                return new OutcomeTeamPickViewModel(navigationContext, sportCustomizer, pickItem, null, this, new Random(), poolDetails, true, pickSetDisplay);
            }).ToList();

            this.MatchPicks = new ObservableCollection<OutcomeTeamPickViewModel>(viewModels);
        }

        /// <summary>
        /// Returns a new list on each call with four pools that share key, names, fee and counts;
        /// only the entry-open time varies, and the last two pools are identical. The times are
        /// parsed from server-format strings by DateFormatter.
        /// </summary>
        public List<Pool> GetMockData()
        {
            var pools = new List<Pool>() {
                new Pool {
                    PoolKey = "2a0d5dd6-f230-4234-80ba-d3c27029b600",
                    Name = "NFL Week 1 Pick-Em",
                    Blurb = "Pick all the games for NFL Week 1!",
                    PoolStartTime = DateFormatter.FormatDateFromServer("2018-09-01T13:00:00.0000000Z"),
                    EntryOpenTime = DateFormatter.FormatDateFromServer("2018-08-31T13:09:00.0000000Z"),
                    EventCategoryId = 1,
                    EventCategoryName = "NFL",
                    EntryFee = 5.00,
                    MaxTotalEntries = 200000,
                    CurrentEntryCount = 150000.00,
                    CurrentPrizePool = 750000.00
                },
                new Pool {
                    PoolKey = "2a0d5dd6-f230-4234-80ba-d3c27029b600",
                    Name = "NFL Week 1 Pick-Em",
                    Blurb = "Pick all the games for NFL Week 1!",
                    PoolStartTime = DateFormatter.FormatDateFromServer("2018-09-01T13:00:00.0000000Z"),
                    EntryOpenTime = DateFormatter.FormatDateFromServer("2018-09-01T12:35:45.0000000Z"),
                    EventCategoryId = 1,
                    EventCategoryName = "NFL",
                    EntryFee = 5.00,
                    MaxTotalEntries = 200000,
                    CurrentEntryCount = 150000.00,
                    CurrentPrizePool = 750000.00
                },
                new Pool {
                    PoolKey = "2a0d5dd6-f230-4234-80ba-d3c27029b600",
                    Name = "NFL Week 1 Pick-Em",
                    Blurb = "Pick all the games for NFL Week 1!",
                    PoolStartTime = DateFormatter.FormatDateFromServer("2018-09-01T13:00:00.0000000Z"),
                    EntryOpenTime = DateFormatter.FormatDateFromServer("2018-08-30T13:00:00.0000000Z"),
                    EventCategoryId = 1,
                    EventCategoryName = "NFL",
                    EntryFee = 5.00,
                    MaxTotalEntries = 200000,
                    CurrentEntryCount = 150000.00,
                    CurrentPrizePool = 750000.00
                },
                new Pool {
                    PoolKey = "2a0d5dd6-f230-4234-80ba-d3c27029b600",
                    Name = "NFL Week 1 Pick-Em",
                    Blurb = "Pick all the games for NFL Week 1!",
                    PoolStartTime = DateFormatter.FormatDateFromServer("2018-09-01T13:00:00.0000000Z"),
                    EntryOpenTime = DateFormatter.FormatDateFromServer("2018-08-30T13:00:00.0000000Z"),
                    EventCategoryId = 1,
                    EventCategoryName = "NFL",
                    EntryFee = 5.00,
                    MaxTotalEntries = 200000,
                    CurrentEntryCount = 150000.00,
                    CurrentPrizePool = 750000.00
                }
            };

            return pools;
        }

        /// <summary>
        /// Returns five new match items on each call, every one with the same start time and the
        /// same two outcomes; they differ only in which outcomes are marked selected. Because each
        /// call builds fresh objects, the constructor's two calls yield unrelated item sets.
        /// </summary>
        public List<MatchOutcomePickItem> GetMockMatchItems()
        {
            return new List<MatchOutcomePickItem>() {
                new MatchOutcomePickItem {
                    MatchStartTime = DateFormatter.FormatDateFromServer("2018-09-01T13:00:00.0000000Z"),
                    Outcomes = new List<MatchOutcomePickItemOutcome>() {
                        new MatchOutcomePickItemOutcome {
                            // First item: only the second outcome is marked selected.
                            teamCode = "MIA",
                            teamMarketAbbreviation = "MIA",
                            teamName = "Miami",
                            currentRecord = "6 - 9",
                            spreadPoints = "+5.5",
                            isSelected = false
                        },
                        new MatchOutcomePickItemOutcome {
                            teamCode = "ARI",
                            teamMarketAbbreviation = "ARI",
                            teamName = "Arizona",
                            currentRecord = "2 - 4",
                            spreadPoints = "-5.5",
                            isSelected = true
                        },
                    }
                },
                new MatchOutcomePickItem {
                    MatchStartTime = DateFormatter.FormatDateFromServer("2018-09-01T13:00:00.0000000Z"),
                    Outcomes = new List<MatchOutcomePickItemOutcome>() {
                        new MatchOutcomePickItemOutcome {
                            // Second item marks both outcomes selected, as does the fourth.
                            teamCode = "MIA",
                            teamMarketAbbreviation = "MIA",
                            teamName = "Miami",
                            currentRecord = "6 - 9",
                            spreadPoints = "+5.5",
                            isSelected = true
                        },
                        new MatchOutcomePickItemOutcome {
                            teamCode = "ARI",
                            teamMarketAbbreviation = "ARI",
                            teamName = "Arizona",
                            currentRecord = "2 - 4",
                            spreadPoints = "-5.5",
                            isSelected = true
                        },
                    }
                },
                new MatchOutcomePickItem {
                    MatchStartTime = DateFormatter.FormatDateFromServer("2018-09-01T13:00:00.0000000Z"),
                    Outcomes = new List<MatchOutcomePickItemOutcome>() {
                        new MatchOutcomePickItemOutcome {
                            // Third item leaves isSelected unset, as does the fifth, so it keeps
                            // its default value.
                            teamCode = "MIA",
                            teamMarketAbbreviation = "MIA",
                            teamName = "Miami",
                            currentRecord = "6 - 9",
                            spreadPoints = "+5.5"
                        },
                        new MatchOutcomePickItemOutcome {
                            teamCode = "ARI",
                            teamMarketAbbreviation = "ARI",
                            teamName = "Arizona",
                            currentRecord = "2 - 4",
                            spreadPoints = "-5.5"
                        },
                    }
                },
                new MatchOutcomePickItem {
                    MatchStartTime = DateFormatter.FormatDateFromServer("2018-09-01T13:00:00.0000000Z"),
                    Outcomes = new List<MatchOutcomePickItemOutcome>() {
                        new MatchOutcomePickItemOutcome {
                            teamCode = "MIA",
                            teamMarketAbbreviation = "MIA",
                            teamName = "Miami",
                            currentRecord = "6 - 9",
                            spreadPoints = "+5.5",
                            isSelected = true
                        },
                        new MatchOutcomePickItemOutcome {
                            teamCode = "ARI",
                            teamMarketAbbreviation = "ARI",
                            teamName = "Arizona",
                            currentRecord = "2 - 4",
                            spreadPoints = "-5.5",
                            isSelected = true
                        },
                    }
                },
                new MatchOutcomePickItem {
                    MatchStartTime = DateFormatter.FormatDateFromServer("2018-09-01T13:00:00.0000000Z"),
                    Outcomes = new List<MatchOutcomePickItemOutcome>() {
                        new MatchOutcomePickItemOutcome {
                            teamCode = "MIA",
                            teamMarketAbbreviation = "MIA",
                            teamName = "Miami",
                            currentRecord = "6 - 9",
                            spreadPoints = "+5.5"
                        },
                        new MatchOutcomePickItemOutcome {
                            teamCode = "ARI",
                            teamMarketAbbreviation = "ARI",
                            teamName = "Arizona",
                            currentRecord = "2 - 4",
                            spreadPoints = "-5.5"
                        },
                    }
                },
            };
        }

        /// <summary>
        /// This and the other selector handlers below have empty bodies, so selections made on the
        /// test page are not recorded anywhere.
        /// </summary>
        public void OnOutcomeSelected(MatchOutcomePickItemOutcome outcome)
        {
            
        }

        public void OnOutcomeDeselected(MatchOutcomePickItemOutcome outcome)
        {
            
        }

        /// <summary>
        /// Called with the pick row and a flag when both outcomes of a row change together; ignored
        /// here.
        /// </summary>
        public void OnBothOutcomesSelected(OutcomeTeamPickViewModel teamPick, bool selected)
        {
            
        }

        /// <summary>
        /// Bracket handlers receive the outcome, its pick item and whether it sits in the top
        /// bracket, and ignore all three.
        /// </summary>
        public void OnBracketOutcomeSelected(MatchOutcomePickItemOutcome outcome, MatchOutcomePickItem pickItem, bool topBracket)
        {

        }

        /// <summary>
        /// Overload for generic bracket outcomes; like the match-outcome version it does nothing.
        /// </summary>
        public void OnOutcomeSelected(GenericBracketPickItemOutcome outcome)
        {

        }

        public void OnBracketOutcomeSelected(GenericBracketPickItemOutcome outcome, GenericBracketPickItem pickItem, bool topBracket)
        {
            
        }
    }
}
