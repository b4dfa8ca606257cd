/*
 * Builds a fixed gallery of same-game-parlay bet cards for the storybook, entirely from literal
 * values. The single Page override constructs a MyBetsPageV2 view. It passes eleven hand-built
 * StorybookBetViewModel entries, together with tab and flag arguments, to CreateWithContent. The
 * result is assigned as the page's binding context. Each entry pairs a header BetInfo with a
 * BetsInfo list, and an item in that list may carry its own nested array of legs, so one card can
 * show a grouped SGP inside a larger bet. The Title property supplies the name the story is shown
 * under.
 */
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;
using ALVITIA.Native.MyBetsV2.Views;
using ALVITIA.Native.Storybook;
using static ALVITIA.Native.MyBetsV2.Storybook.MyBetsStorybookBuilder;

namespace ALVITIA.Native.MyBetsV2.Storybook.MyBetsStories {
    /// <summary>
    /// Plugs into the storybook through the generic Story base, with AllBetTypesChapter as the type
    /// argument. Two members are overridden: Page builds the screen and Title names it. No fields
    /// or state are kept between calls, so every call to Page rebuilds the whole set of view models
    /// from scratch.
    /// </summary>
    public class SGPxBetStories : Story<AllBetTypesChapter> {
        
        /// <summary>
        /// Returns a freshly built page on each call. The sample bets are declared inline, in the
        /// order the cards should appear. The first two entries differ only in the SGP item's boost
        /// arguments: the second passes an ineligibility label with BoostType.Info where the first
        /// passes an empty string and null. The next three entries change where the SGP group sits
        /// among the top-level items: after a single leg, before it, or alone.
        /// </summary>
        public override Xamarin.Forms.Page Page() {
            // The view is the same MyBetsPageV2 type that the app's My Bets screen is built from,
            // constructed here with null as its only argument. Its content comes entirely from the
            // BindingContext assigned next, not from anything passed to the constructor.
            var page = new MyBetsPageV2(null);
            // Xamarin.Forms bindings resolve against BindingContext, so assigning it before the
            // page is returned lets every bound element read these view models on first display.
            // CreateWithContent is imported statically from MyBetsStorybookBuilder and takes the
            // entry array, the BetTab and MainTab to select, and two booleans. CreateBetInfo takes
            // its many arguments by position only, so an added or reordered argument shifts the
            // meaning of everything after it. Within every nested leg array, the last leg passes
            // false in the flag slot where the earlier legs pass true. Entries one to ten keep the
            // same pattern across their top-level BetsInfo items. When legs are reordered, that
            // flag has to move with the position, or the pattern no longer holds.
            page.BindingContext = CreateWithContent(new[] {
                new StorybookBetViewModel {
                    // Every entry sets IsExpandable to true and gives its header BetInfo the
                    // status BetStatus.Crossed. All entries reuse the same Description and
                    // ReceiptId strings, so cards cannot be told apart by those fields. Team
                    // scores combine BetScoreInfoStatus.Live and Watch with a bitwise OR, which
                    // treats the enum as a set of flags. The final round-robin entry departs from
                    // these patterns: it uses Watch alone, empty score strings and a settled count
                    // as its status text instead of "Open". It is also the only entry that
                    // supplies a sharing view model and a BetCombinationsContainerViewModel built
                    // by CreateBetCombinations(2, 10); every other entry leaves SharingViewModel
                    // null and never sets the combinations container.
                    IsExpandable = true,
                    BetInfo = CreateBetInfo(BetStatus.Crossed, "", "SGPx with Ineligible Boost", "", "+500", "+1000", "+100% BOOST", BoostType.BoostActive, "", "", "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'", "Open", "", "", null,
                        new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, null, null, false, true, false, null, null, false),
                    BetsInfo = new[] {
                        CreateBetInfo(BetStatus.Winning, "", "ATL Falcons", "+100", "", "", "", null, "", "", "Market Name", "", "", "", null, new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, "2:16 Q3, 1st & 10 ATL 75", CreateTeamInfo(false, "30", "ATL Falcons"), CreateTeamInfo(true, "40", "ATL Falcons")), null, false, false, true, null, null, false),
                        CreateBetInfo(BetStatus.Losing, "", "4 PICKS SGP", "+100", "", "", "", null, "", "", "", "", "", "", null, null,
                            CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, "2:16 Q3, 1st & 10 ATL 75", CreateTeamInfo(false, "30", "ATL Falcons"), CreateTeamInfo(true, "40", "ATL Falcons")), null, false, false, false, null,
                            new[] {
                                CreateBetInfo(BetStatus.Crossed, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "20"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Losing, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "40"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Open, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "50"
                                    }, null, null, null, false, false, false, null, null, false)
                            }, false)
                    },
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    SharingViewModel = null
                },
                new StorybookBetViewModel {
                    IsExpandable = true,
                    BetInfo = CreateBetInfo(BetStatus.Crossed, "", "SGPx with Ineligible Boost", "", "+500", "+1000", "+100% BOOST", BoostType.BoostActive, "", "", "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'", "Open", "", "", null,
                        new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, null, null, false, true, false, null, null, false),
                    BetsInfo = new[] {
                        CreateBetInfo(BetStatus.Winning, "", "ATL Falcons", "+100", "", "", "", null, "", "", "Market Name", "", "", "", null, new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, "2:16 Q3, 1st & 10 ATL 75", CreateTeamInfo(false, "30", "ATL Falcons"), CreateTeamInfo(true, "40", "ATL Falcons")), null, false, false, true, null, null, false),
                        CreateBetInfo(BetStatus.Losing, "", "4 PICKS SGP", "+100", "", "", "PICK INELIGIBLE FOR PARLAY BOOST", BoostType.Info, "", "", "", "", "", "", null, null,
                            CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, "2:16 Q3, 1st & 10 ATL 75", CreateTeamInfo(false, "30", "ATL Falcons"), CreateTeamInfo(true, "40", "ATL Falcons")), null, false, false, false, null,
                            new[] {
                                CreateBetInfo(BetStatus.Crossed, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "20"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Losing, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "40"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Open, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "50"
                                    }, null, null, null, false, false, false, null, null, false)
                            }, false)
                    },
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    SharingViewModel = null
                },
                new StorybookBetViewModel {
                    IsExpandable = true,
                    BetInfo = CreateBetInfo(BetStatus.Crossed, "", "SGPx on Last Leg", "+2000", "", "", "", null, "", "", "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'", "Open", "", "", null,
                        new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, null, null, false, true, false, null, null, false),
                    BetsInfo = new[] {
                        CreateBetInfo(BetStatus.Winning, "", "ATL Falcons", "+100", "", "", "", null, "", "", "Market Name", "", "", "", null, new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, "2:16 Q3, 1st & 10 ATL 75", CreateTeamInfo(false, "30", "ATL Falcons"), CreateTeamInfo(true, "40", "ATL Falcons")), null, false, false, true, null, null, false),
                        CreateBetInfo(BetStatus.Losing, "", "4 PICKS SGP", "+100", "", "", "", null, "", "", "", "", "", "", null, null,
                            CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, "2:16 Q3, 1st & 10 ATL 75", CreateTeamInfo(false, "30", "ATL Falcons"), CreateTeamInfo(true, "40", "ATL Falcons")), null, false, false, false, null,
                            new[] {
                                CreateBetInfo(BetStatus.Crossed, "ATL Falcons", "+100", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "20"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "+100", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Losing, "ATL Falcons", "+100", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "40"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Open, "ATL Falcons", "+100", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "50"
                                    }, null, null, null, false, false, false, null, null, false)
                            }, false)
                    },
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    SharingViewModel = null
                },
                new StorybookBetViewModel {
                    IsExpandable = true,
                    BetInfo = CreateBetInfo(BetStatus.Crossed, "", "SGPx on First Leg", "+2000", "", "", "", null, "", "", "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'", "Open", "", "", null,
                        new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, null, null, false, true, false, null, null, false),
                    BetsInfo = new[] {
                        CreateBetInfo(BetStatus.Losing, "", "4 PICKS SGP", "+100", "", "", "", null, "", "", "", "", "", "", null, null,
                            CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, "2:16 Q3, 1st & 10 ATL 75", CreateTeamInfo(false, "30", "ATL Falcons"), CreateTeamInfo(true, "40", "ATL Falcons")), null, false, false, true, null,
                            new[] {
                                CreateBetInfo(BetStatus.Crossed, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "20"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Losing, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "40"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Open, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "50"
                                    }, null, null, null, false, false, false, null, null, false)
                            }, false),
                        CreateBetInfo(BetStatus.Winning, "", "ATL Falcons", "+100", "", "", "", null, "", "", "Market Name", "", "", "", null, new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, "2:16 Q3, 1st & 10 ATL 75", CreateTeamInfo(false, "30", "ATL Falcons"), CreateTeamInfo(true, "40", "ATL Falcons")), null, false, false, false, null, null, false)
                    },
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    SharingViewModel = null
                },
                new StorybookBetViewModel {
                    IsExpandable = true,
                    BetInfo = CreateBetInfo(BetStatus.Crossed, "", "SGPx Leg Only", "+2000", "", "", "", null, "", "", "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'", "Open", "", "", null,
                        new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, null, null, false, true, false, null, null, false),
                    BetsInfo = new[] {
                        CreateBetInfo(BetStatus.Losing, "", "4 PICKS SGP", "+100", "", "", "", null, "", "", "", "", "", "", null, null,
                            CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, "2:16 Q3, 1st & 10 ATL 75", CreateTeamInfo(false, "30", "ATL Falcons"), CreateTeamInfo(true, "40", "ATL Falcons")), null, false, false, false, null,
                            new[] {
                                CreateBetInfo(BetStatus.Crossed, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "20"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Losing, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "40"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Open, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "50"
                                    }, null, null, null, false, false, false, null, null, false)
                            }, false)
                    },
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    SharingViewModel = null
                },
                new StorybookBetViewModel {
                    IsExpandable = true,
                    BetInfo = CreateBetInfo(BetStatus.Crossed, "", "SGPx with 19 Legs", "+2000", "", "", "", null, "", "", "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'", "Open", "", "", null,
                        new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, null, null, false, true, false, null, null, false),
                    BetsInfo = new[] {
                        CreateBetInfo(BetStatus.Losing, "", "19 PICKS SGP", "+100", "", "", "", null, "", "", "", "", "", "", null, null,
                            CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, "2:16 Q3, 1st & 10 ATL 75", CreateTeamInfo(false, "30", "ATL Falcons"), CreateTeamInfo(true, "40", "ATL Falcons")), null, false, false, false, null,
                            new[] {
                                CreateBetInfo(BetStatus.Crossed, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "20"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Losing, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "40"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Open, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "50"
                                    }, null, null, null, false, false, false, null, null, false)
                            }, false)
                    },
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    SharingViewModel = null
                },
                new StorybookBetViewModel {
                    IsExpandable = true,
                    BetInfo = CreateBetInfo(BetStatus.Crossed, "", "4 PICKS SGPx", "+2000", "", "", "", null, "", "", "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'", "Open", "", "", null,
                        new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, null, null, false, true, false, null, null, false),
                    BetsInfo = new[] {
                        CreateBetInfo(BetStatus.Losing, "", "4 PICKS SGP", "+100", "", "", "", null, "", "", "", "", "", "", null, null, null, null, false, false, false, null,
                            new[] {
                                CreateBetInfo(BetStatus.Crossed, "ATL Falcons 0", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "20"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons 1", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "", null, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Losing, "ATL Falcons 2", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "40"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Open, "ATL Falcons 3", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "", null, null, null, null, false, false, false, null, null, false)
                            }, false)
                    },
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    SharingViewModel = null
                },
                new StorybookBetViewModel {
                    IsExpandable = true,
                    BetInfo = CreateBetInfo(BetStatus.Crossed, "", "LONG TITLES SGPx", "+2000", "", "", "", null, "", "", "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'", "Open", "", "", null,
                        new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, null, null, false, true, false, null, null, false),
                    BetsInfo = new[] {
                        CreateBetInfo(BetStatus.Winning, "", "ATL Falcons", "+100", "", "", "", null, "", "", "Market Name", "", "", "", null, new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, "2:16 Q3, 1st & 10 ATL 75", CreateTeamInfo(false, "30", "ATL Falcons"), CreateTeamInfo(true, "40", "ATL Falcons")), null, false, false, true, null, null, false),
                        CreateBetInfo(BetStatus.Losing, "", "4 PICKS SGP", "+100", "", "", "", null, "", "", "", "", "", "", null, null, null, null, false, false, false, null,
                            new[] {
                                CreateBetInfo(BetStatus.Crossed, "Very very very very very very very very very very very very very long title", "", "", "", "", "", null, "", "", "Very very very very very very very very very very very very very long market name", "", "", "Blurbs goes here and can span over multiple lines of text or just one line of text.",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "20"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "Very very very very very very very very very very very very very long title", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "", null, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Losing, "Very very very very very very very very very very very very very long title", "", "", "", "", "", null, "", "", "Very very very very very very very very very very very very very long market name", "", "", "Blurbs goes here and can span over multiple lines of text or just one line of text.",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "40"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Open, "Very very very very very very very very very very very very very long title", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "", null, null, null, null, false, false, false, null, null, false)
                            }, false)
                    },
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    SharingViewModel = null
                },
                new StorybookBetViewModel {
                    IsExpandable = true,
                    BetInfo = CreateBetInfo(BetStatus.Crossed, "", "LONG TITLES SGPx", "+2000", "", "", "", null, "", "", "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'", "Open", "", "", null,
                        new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, null, null, false, true, false, null, null, false),
                    BetsInfo = new[] {
                        CreateBetInfo(BetStatus.Losing, "", "4 PICKS SGP", "+100", "", "", "", null, "", "", "", "", "", "", null, null,
                            CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, "2:16 Q3, 1st & 10 ATL 75", CreateTeamInfo(false, "30", "ATL Falcons"), CreateTeamInfo(true, "40", "ATL Falcons")), null, false, false, true, null,
                            new[] {
                                CreateBetInfo(BetStatus.Crossed, "Very very very very very very very very very very very very very long title", "", "", "", "", "", null, "", "", "Very very very very very very very very very very very very very long market name", "", "", "Blurbs goes here and can span over multiple lines of text or just one line of text.",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "20"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "Very very very very very very very very very very very very very long title", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "", null, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Losing, "Very very very very very very very very very very very very very long title", "", "", "", "", "", null, "", "", "Very very very very very very very very very very very very very long market name", "", "", "Blurbs goes here and can span over multiple lines of text or just one line of text.",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "40"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Open, "Very very very very very very very very very very very very very long title", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "", null, null, null, null, false, false, false, null, null, false)
                            }, false),
                        CreateBetInfo(BetStatus.Winning, "", "ATL Falcons", "+100", "", "", "", null, "", "", "Market Name", "", "", "", null, new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, "2:16 Q3, 1st & 10 ATL 75", CreateTeamInfo(false, "30", "ATL Falcons"), CreateTeamInfo(true, "40", "ATL Falcons")), null, false, false, false, null, null, false)
                    },
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    SharingViewModel = null
                },
                new StorybookBetViewModel {
                    IsExpandable = true,
                    BetInfo = CreateBetInfo(BetStatus.Crossed, "", "SGPx with blurb", "+2000", "", "", "", null, "", "", "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'", "Open", "", "", null,
                        new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, null, null, false, true, false, null, null, false),
                    BetsInfo = new[] {
                        CreateBetInfo(BetStatus.Winning, "", "ATL Falcons", "+100", "", "", "", null, "", "", "Market Name", "", "", "", null, new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, "2:16 Q3, 1st & 10 ATL 75", CreateTeamInfo(false, "30", "ATL Falcons"), CreateTeamInfo(true, "40", "ATL Falcons")), null, false, false, true, null, null, false),
                        CreateBetInfo(BetStatus.Losing, "", "3 PICKS SGP", "+100", "", "", "", null, "", "", "", "", "", "", null, null, null, null, false, false, false, null,
                            new[] {
                                CreateBetInfo(BetStatus.Crossed, "ATL Falcons", "", "", "", "", "", null, "", "", "Very very very very very very very very very very very very very long market name", "", "", "Blurbs goes here and can span over multiple lines of text or just one line of text.",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "20"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "Blurbs goes here and can span over multiple lines of text or just one line of text.", null, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Losing, "ATL Falcons", "", "", "", "", "", null, "", "", "Very very very very very very very very very very very very very long market name", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "40"
                                    }, null, null, null, false, false, false, null, null, false)
                            }, false)
                    },
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    SharingViewModel = null
                },
                new StorybookBetViewModel {
                    IsExpandable = true,
                    BetInfo = CreateBetInfo(BetStatus.Crossed, "", "SGPx and Round Robin", "+2000", "", "", "", null, "", "", "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='Off'", "3/3 SETTLED", "", "", null,
                        new StorybookInfoViewModel {
                            Title = "Wager: $500.00"
                        }, null, null, false, false, false, null, null, false),
                    BetsInfo = new[] {
                        CreateBetInfo(BetStatus.Losing, "", "ATL Falcons 1", "+400", "", "", "", null, "", "", "Spread", "", "", "",
                            new StorybookInfoViewModel {
                                Title = "Result:",
                                Info = "29"
                            }, null, CreateTeamScore(BetScoreInfoStatus.Watch, "Event Ended • Feb 23, 2022, 1:12:14PM", CreateTeamInfo(false, "", "ATL Falcons"), CreateTeamInfo(false, "", "ATL Falcons")), null, false, false, false, null, null, false),
                        CreateBetInfo(BetStatus.Losing, "", "4 PICKS SGP", "+100", "", "", "", null, "", "", "", "", "", "", null, null,
                            CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, "2:16 Q3, 1st & 10 ATL 75", CreateTeamInfo(false, "30", "ATL Falcons"), CreateTeamInfo(true, "40", "ATL Falcons")), null, false, false, false, null,
                            new[] {
                                CreateBetInfo(BetStatus.Crossed, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "20"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Winning, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "30"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Losing, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "40"
                                    }, null, null, null, false, false, true, null, null, false),
                                CreateBetInfo(BetStatus.Open, "ATL Falcons", "", "", "", "", "", null, "", "", "Next Touchdown", "", "", "",
                                    new StorybookInfoViewModel {
                                        Title = "Result:",
                                        Info = "50"
                                    }, null, null, null, false, false, false, null, null, false)
                            }, false),
                        CreateBetInfo(BetStatus.Losing, "", "ATL Falcons 3", "+400", "", "", "", null, "", "", "Spread", "", "", "Blurbs goes here and can span over multiple lines of text or just one line of text.",
                            new StorybookInfoViewModel {
                                Title = "Result:",
                                Info = "29"
                            }, null, CreateTeamScore(BetScoreInfoStatus.Watch, "Event Ended • Feb 23, 2022, 1:12:14PM", CreateTeamInfo(false, "", "ATL Falcons"), CreateTeamInfo(false, "", "ATL Falcons")), null, false, false, false, null, null, false)
                    },
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    SharingViewModel = new StorybookSharingViewModel(),
                    BetCombinationsContainerViewModel = new StorybookBetCombinationsContainerViewModel(CreateBetCombinations(2, 10))
                }
            }, BetTab.All, MainTab.MyBets, false, false);
            // The page goes back to the storybook host with its binding context already set, so
            // nothing else needs to happen before it is shown.
            return page;
        }

        /// <summary>
        /// Fixed label for this story. It is independent of the Page content, so renaming or
        /// reordering the bet entries leaves it unchanged.
        /// </summary>
        public override string Title => "SGPx bets";
    }
}
