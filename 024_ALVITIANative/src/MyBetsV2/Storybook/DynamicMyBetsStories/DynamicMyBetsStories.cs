/*
 * Builds sample data for a paginated bets list and a scoreboard whose event state cycles over
 * time. PaginationBetStories builds a MyBetsPageV2 and binds it to a DynamicPaginationViewModel.
 * That view model's content gets a PaginationWorkflow and an initial array of three hand-built
 * bets. Each run of the workflow's PaginationCommand raises a loading flag, builds a batch of bets
 * labelled with a page counter, waits three seconds, appends the batch to its Bets state, then
 * lowers the flag. DynamicEventStatusUpdatesViewModel reacts to ticks from its base by moving an
 * event through not started, in progress and closed, changing tags and the first team's label
 * text; the two-team variant also carries score rows.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Native.MyBetsV2.Storybook.MyBetsStories;
using ALVITIA.Native.MyBetsV2.Storybook.DynamicMyBetsStories.Pagination;
using ALVITIA.Native.MyBetsV2.Storybook.DynamicMyBetsStories.Workflows;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;
using ALVITIA.Native.MyBetsV2.Views;
using ALVITIA.Native.Storybook;
using ALVITIA.Foundation.Core;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Storybook.DynamicMyBetsStories
{
    /// <summary>
    /// Story listed under MyBetsChapters that shows a bets list able to load more entries through a
    /// pagination workflow.
    /// </summary>
    public class PaginationBetStories : Story<MyBetsChapters>
    {
        public override string Title => "Pagination";

        /// <summary>
        /// Builds a new workflow, page and view model on every call, so each opening of the story
        /// starts again from page 1 with no extra bets loaded.
        /// </summary>
        public override Page Page()
        {
            // The argument sets the batch size, so each run of the pagination command adds five
            // bets.
            var paginationWorkflow = new PaginationWorkflow(5);
            var page = new MyBetsPageV2(null);
            // The content view model gets the workflow together with three starting bets: an
            // outright with one team, a single with every info line set, and an expandable parlay
            // whose BetsInfo holds two legs. Tab is fixed to All.
            var viewModel = new DynamicPaginationViewModel
            {
                Content = new DynamicStorybookMyBetsContentViewModel(paginationWorkflow, (new[] {
                    new StorybookBetViewModel()
                    {
                        // The outright bet passes a single team and null as the second team to
                        // CreateTeamScore, and leaves info1 empty.
                        BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                            status: BetStatus.Open,
                            attentionTag: string.Empty,
                            title: "Outright Bet with Live And Watch match",
                            odds: "+1000",
                            blurb: "",
                            cancelReason: "",
                            voidReason: "",
                            boostType: null,
                            boostDescription: "",
                            MatchImage: "https://picsum.photos/200",
                            statusMarker: "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'",
                            betStatus: "Open",
                            gamePart: "",
                            attention: "",
                            info1: null,
                            info2: new StorybookInfoViewModel {Title="Wager: $500.00    To Pay: $550.00"},
                            info3: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Live|BetScoreInfoStatus.Watch, "Feb 23, 2022, 1:12:14PM", new StorybookTeamInfoViewModel { Name="Formula 1 World Championship 2022" }, null),
                            displayCashOut: false,
                            expandable: false,
                            expanded: false,
                            hasAvailableReplays: null,
                            tipsManagement: null,
                            isLoaded: false
                        ),
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel()
                    {
                        // Single with all information
                        BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                            status: BetStatus.Open,
                            attentionTag: string.Empty,
                            title: "Single with all information",
                            odds: "+3.5",
                            blurb: "",
                            cancelReason: "",
                            voidReason: "",
                            boostType: null,
                            boostDescription: "",
                            MatchImage: "https://picsum.photos/200",
                            statusMarker: "Spread",
                            betStatus: "Open",
                            gamePart: "Reason for voiding: Covid-19",
                            attention: "Blurbs goes here and can span over multiple lines of text or just one line of text.",
                            info1: new StorybookInfoViewModel {Title="Current [statsName]:", Info="29"},
                            info2: new StorybookInfoViewModel {Title="Wager: $5.00    To pay: $6.26"},
                            info3: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Live|BetScoreInfoStatus.Watch, "2:16 Q3, 1st & 10 ATL 75", null, null),
                            displayCashOut: false,
                            expandable: false,
                            expanded: false,
                            hasAvailableReplays: null,
                            tipsManagement: null,
                            isLoaded: false
                        ),
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        CashOutViewModel = new DynamicStorybookCashOutViewModel(new CashOutInProgressWorkFlow("", 1, null)),
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    // Parlay with two bets
                    new StorybookBetViewModel
                    {
                    IsExpandable = true,
                        BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                            status: BetStatus.Open,
                            attentionTag: "",
                            title: "2 PICKS SGP WITH 2 OPEN BETS",
                            odds: "+2000",
                            blurb: "",
                            cancelReason: "",
                            voidReason: "",
                            boostType: null,
                            boostDescription: "",
                            MatchImage: "",
                            statusMarker: "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Watch'",
                            betStatus: "Open",
                            gamePart: "",
                            attention: "",
                            info1: null,
                            info2: new StorybookInfoViewModel {Title="Wager: $500.00    To Pay: $650.78"},
                            info3: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch, "2:16 Q3, 1st & 10 ATL 75",
                                MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons")),
                            displayCashOut: true,
                            expandable: false,
                            expanded: false,
                            hasAvailableReplays: null,
                            tipsManagement: null,
                            isLoaded: false
                        ),
                        BetsInfo =
                        new IBetInfoViewModel[]
                        {
                            MyBetsStorybookBuilder.CreateBetInfo(
                                status: BetStatus.Open,
                                attentionTag: "",
                                title: "ATL Falcons",
                                odds: "+400",
                                blurb: "",
                                cancelReason: "",
                                voidReason: "",
                                boostType: null,
                                boostDescription: "",
                                MatchImage: "",
                                statusMarker: "Next Touchdown",
                                betStatus: "",
                                gamePart: "",
                                attention: "",
                                info1: null,
                                info2: null,
                                info3: null,
                                displayCashOut: false,
                                expandable: false,
                                expanded: false,
                                hasAvailableReplays: null,
                                tipsManagement: null,
                                isLoaded: false
                            ),
                            MyBetsStorybookBuilder.CreateBetInfo(
                                status: BetStatus.Open,
                                attentionTag: "",
                                title: "ATL Falcons",
                                odds: "+400",
                                blurb: "",
                                cancelReason: "",
                                voidReason: "",
                                boostType: null,
                                boostDescription: "",
                                MatchImage: "",
                                statusMarker: "Next Touchdown",
                                betStatus: "",
                                gamePart: "",
                                attention: "Blurbs goes here and can span over multiple lines of text or just one line of text.",
                                info1: null,
                                info2: null,
                                info3: null,
                                displayCashOut: false,
                                expandable: false,
                                expanded: false,
                                hasAvailableReplays: null,
                                tipsManagement: null,
                                isLoaded: false
                            )
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    }
                })),
                Tab = BetTab.All
            };
            // The binding context is assigned only once the view model tree is fully built, so the
            // page binds to a complete object.
            page.BindingContext = viewModel;
            return page;
        }
    }
}

namespace ALVITIA.Native.MyBetsV2.Storybook.DynamicMyBetsStories.Workflows
{
    /// <summary>
    /// Simulates a pagination source: each command run adds a fixed-size batch of generated bets
    /// after an artificial delay.
    /// </summary>
    public class PaginationWorkflow : IPaginationWorkflow
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so bindings to it stay valid for the
        /// workflow's lifetime.
        /// </summary>
        public ICommand PaginationCommand { get; }

        /// <summary>
        /// True from the start of a command run until its batch has been appended; the view can
        /// show a loading indicator from it.
        /// </summary>
        public State<bool> IsLoadingMore { get; } = new State<bool>(false, "IsLoadingMore");
        /// <summary>
        /// Starts empty and is only ever appended to here. The story's three starting bets live in
        /// the content view model, not in this collection.
        /// </summary>
        public State<RangedObservableCollection<IBetViewModel>> Bets { get; } = new State<RangedObservableCollection<IBetViewModel>>(new RangedObservableCollection<IBetViewModel>(), "Bets");
        /// <summary>
        /// Starts at 1 so that the first generated batch is labelled as page 2, following the
        /// initial bets treated as page 1.
        /// </summary>
        private int _pageCount = 1;

        /// <summary>
        /// additionalBetsCount is captured by the command's lambda. A value of zero or less skips
        /// the loop, but the flag is still toggled and the three-second wait still runs.
        /// </summary>
        public PaginationWorkflow(int additionalBetsCount = 5)
        {
            // Command receives the async lambda as a plain delegate, so an execution returns to
            // its caller at the first await and the append finishes later.
            PaginationCommand = new Command(async () =>
            {
                // Raised before the batch is built so the loading state is visible during the
                // whole delay.
                IsLoadingMore.Value = true;
                // Incremented before titles are built. On the first run it becomes 2, giving
                // titles "Bet #1 from page #2" through "Bet #5 from page #2"; the second run uses
                // page #3.
                _pageCount++;
                // The batch is collected locally so it can be appended in one AddRange call
                // instead of one item at a time.
                var res = new List<IBetViewModel>();

                for (var i = 0; i < additionalBetsCount; i++)
                {
                    // Every generated bet has the same content, including the receipt id; only the
                    // title differs, by index and page.
                    res.Add(new StorybookBetViewModel
                    {
                        BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                            status: BetStatus.Open,
                            attentionTag: string.Empty,
                            title: $"Bet #{i + 1} from page #{_pageCount}",
                            odds: "",
                            blurb: "",
                            cancelReason: "",
                            voidReason: "",
                            boostType: null,
                            boostDescription: "",
                            MatchImage: "https://picsum.photos/200",
                            statusMarker: "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'",
                            betStatus: "Open",
                            gamePart: "",
                            attention: "",
                            info1: null,
                            info2: new StorybookInfoViewModel { Title = "Wager: $500.00    To pay: $550.00" },
                            info3: MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch,
                                "Feb 23, 2022, 1:12:14PM",
                                new StorybookTeamInfoViewModel { Name = "Formula 1 World Championship 2022" },
                                null),
                            displayCashOut: false,
                            expandable: false,
                            expanded: false,
                            hasAvailableReplays: null,
                            tipsManagement: null,
                            isLoaded: false
                        ),
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    });
                }

                // Simulated network latency. The bets are already built, but they only reach the
                // list after this wait.
                await Task.Delay(TimeSpan.FromSeconds(3));

                // The append runs on the existing collection passed into Mutate rather than
                // assigning a new collection to Bets.
                Bets.Mutate(b =>
                {
                    // AddRange appends the whole batch after the items already present, so earlier
                    // pages stay in place.
                    b.AddRange(res);
                });

                // Lowered only after the append, so the indicator stays up until the new bets are
                // in the list.
                IsLoadingMore.Value = false;
            });
        }
    }
}

namespace ALVITIA.Native.MyBetsV2.Storybook.DynamicMyBetsStories.Scoreboard
{
    /// <summary>
    /// Scoreboard view model for a story that changes state over time. It walks an event through
    /// its lifecycle on each tick, as an outright with one team or as a two-team match with scores.
    /// </summary>
    public class DynamicEventStatusUpdatesViewModel : DynamicStoryViewModel, ITeamScoreInfoViewModel
    {
        /// <summary>
        /// Fixed at construction; it picks which branch OnTick takes and whether Team2 and Scores
        /// are created.
        /// </summary>
        private readonly bool _isOutright;
        private BetScoreInfoStatus _tags;
        /// <summary>
        /// The properties below have private setters that raise NotifyPropertyChanged, so only this
        /// class changes them and every change refreshes bound views.
        /// </summary>
        public BetScoreInfoStatus Tags
        {
            get { return _tags; }
            private set { _tags = value; NotifyPropertyChanged(nameof(Tags)); }
        }

        private ITeamInfoViewModel _team1;
        public ITeamInfoViewModel Team1
        {
            get { return _team1; }
            private set { _team1 = value; NotifyPropertyChanged(nameof(Team1)); }
        }
        private ITeamInfoViewModel _team2;
        public ITeamInfoViewModel Team2
        {
            get { return _team2; }
            private set { _team2 = value; NotifyPropertyChanged(nameof(Team2)); }
        }

        private IEnumerable<IScoreInfoViewModel> _scores;
        public IEnumerable<IScoreInfoViewModel> Scores
        {
            get { return _scores; }
            private set { _scores = value; NotifyPropertyChanged(nameof(Scores)); }
        }

        private EventStatus _status;
        public EventStatus Status
        {
            get { return _status; }
            private set { _status = value; NotifyPropertyChanged(nameof(Status)); }
        }

        private string _gamePart;
        public string GamePart
        {
            get { return _gamePart; }
            private set { _gamePart = value; NotifyPropertyChanged(nameof(GamePart)); }
        }

        private TimeSpan? _eventTimer;
        public TimeSpan? EventTimer
        {
            get { return _eventTimer; }
            private set { _eventTimer = value; NotifyPropertyChanged(nameof(EventTimer)); }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            private set { _description = value; NotifyPropertyChanged(nameof(Description)); }
        }

        /// <summary>
        /// Derived from Team2 rather than from _isOutright. The constructor creates Team2 only for
        /// the two-team case, and Team2 is never reassigned, so the two always agree.
        /// </summary>
        public bool IsOutright => Team2 == null;

        /// <summary>
        /// Plain auto-property: setting it raises no change notification.
        /// </summary>
        public bool IsScoresVisible { get; set; }
        /// <summary>
        /// Getter-only and never assigned, so it is always false.
        /// </summary>
        public bool IsFinalScoreVisible { get; }

        /// <summary>
        /// Starts every instance as not started with only the Watch tag. Outright instances keep
        /// Team2 and Scores null.
        /// </summary>
        public DynamicEventStatusUpdatesViewModel(bool isOutright)
        {
            _isOutright = isOutright;
            Status = EventStatus.NotStarted;
            Tags = BetScoreInfoStatus.Watch;
            Description = "4/4/2022 7:52PM EST";
            Team1 = new StorybookTeamInfoViewModel { Name = "Team name 1" };
            if (!isOutright)
            {
                Team2 = new StorybookTeamInfoViewModel { Name = "Team name 2" };
                // Five score rows: the first is marked as the current score and has no
                // description; the others carry descriptions "4" down to "1".
                Scores = new ObservableCollection<IScoreInfoViewModel>
                {
                    new StorybookScoreInfoViewModel
                    {
                        Team1 = "0",
                        Team2 = "2",
                        IsCurrentScore = true
                    },
                    new StorybookScoreInfoViewModel
                    {
                        Team1 = "1",
                        Team2 = "5",
                        Description = "4"
                    },
                    new StorybookScoreInfoViewModel
                    {
                        Team1 = "8",
                        Team2 = "9",
                        Description = "3"
                    },
                    new StorybookScoreInfoViewModel
                    {
                        Team1 = "5",
                        Team2 = "4",
                        Description = "2"
                    },
                    new StorybookScoreInfoViewModel
                    {
                        Team1 = "4",
                        Team2 = "8",
                        Description = "1"
                    }
                };
            }
        }

        /// <summary>
        /// Each tick advances one step: NotStarted to InProgress to Closed and back to NotStarted,
        /// so three ticks complete a cycle. The tick number itself is not used here.
        /// </summary>
        protected override void OnTick(int tick)
        {
            base.OnTick(tick);
            switch (Status)
            {
                case EventStatus.NotStarted:
                    // Outright start: the Live tag is added alongside Watch and the single team's
                    // label becomes "LIVE".
                    if (_isOutright)
                    {
                        Status = EventStatus.InProgress;
                        Tags = BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch;
                        // Team1 is set only in the constructor, as a StorybookTeamInfoViewModel,
                        // so this type test matches and the label can be changed on the concrete
                        // object.
                        if (Team1 is StorybookTeamInfoViewModel team)
                        {
                            team.Name = "LIVE";
                        }
                    }
                    else if(!_isOutright)
                    {
                        // Two-team start keeps only the Watch tag. It marks Team1 as serving and
                        // sets a game part and timer, which the outright branch never sets.
                        Status = EventStatus.InProgress;
                        Tags = BetScoreInfoStatus.Watch;
                        if (Team1 is StorybookTeamInfoViewModel team1With2Teams)
                        {
                            team1With2Teams.Name = "LIVE";
                            team1With2Teams.IsServe = true;
                        }

                        GamePart = "H1";
                        // Ten minutes. This class never changes it afterwards, so it stays at
                        // 10:00 while the event is in progress.
                        EventTimer = new TimeSpan(0, 10, 0);
                    }
                    break;
                case EventStatus.InProgress:
                    // Closing the two-team event also clears the serve marker set at start; in the
                    // outright branch, Live is dropped from the tags.
                    if (!_isOutright)
                    {
                        Status = EventStatus.Closed;
                        Tags = BetScoreInfoStatus.Watch;
                        if (Team1 is StorybookTeamInfoViewModel team1With2Teams)
                        {
                            // The Team1 label doubles as the status text shown for the event:
                            // LIVE, ENDED and PRE-LIVE across the cycle.
                            team1With2Teams.Name = "ENDED";
                            team1With2Teams.IsServe = false;
                        }
                    }
                    else if (_isOutright)
                    {
                        Status = EventStatus.Closed;
                        Tags = BetScoreInfoStatus.Watch;
                        if (Team1 is StorybookTeamInfoViewModel team)
                        {
                            team.Name = "ENDED";
                        }
                    }
                    break;
                // Reset is shared by both variants. GamePart and EventTimer are not cleared, so
                // after the first cycle a two-team event still shows "H1" and 10:00 while not
                // started.
                case EventStatus.Closed:
                    {
                        // Returning to NotStarted lets the next tick start the cycle again, so the
                        // story loops for as long as ticks arrive.
                        Status = EventStatus.NotStarted;
                        Tags = BetScoreInfoStatus.Watch;
                        if (Team1 is StorybookTeamInfoViewModel team1with2Teams)
                        {
                            team1with2Teams.Name = "PRE-LIVE";
                            // Clearing IsServe here covers the two-team case; for an outright it
                            // only sets a flag that the start branch never raised.
                            team1with2Teams.IsServe = false;
                        }
                    }
                    break;
                // Any other EventStatus value leaves the state unchanged, so ticks would have no
                // visible effect.
                default:
                    break;
            }
        }
    }
}
