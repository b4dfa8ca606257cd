/*
 * Builds a storybook page that renders the My Bets screen filled with seventeen sample bets, each
 * showing a different bonus or boost state. The single Page override creates a MyBetsPageV2 and
 * passes an array of StorybookBetViewModel objects plus tab settings to
 * MyBetsStorybookBuilder.CreateWithContent. It sets the builder's result as the page's
 * BindingContext, so the view binds only to this fixed data. Title supplies the name the story is
 * listed under in the MyBetsChapters group. Every call to Page rebuilds the page and all view
 * models from literals, so nothing carries over from one render to the next.
 */
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;
using ALVITIA.Native.MyBetsV2.Views;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Storybook.MyBetsStories
{
    /// <summary>
    /// A Story&lt;MyBetsChapters&gt; whose page is the bet list with bonus labels. The generic
    /// argument puts it in the MyBetsChapters grouping, and the Title override gives its display
    /// name. It declares no fields, so the story holds no state apart from what Page builds on each
    /// call.
    /// </summary>
    public class BoostStory : Story<MyBetsChapters>
    {
        /// <summary>
        /// Builds the preview in three steps: create the view, bind the sample data, return it. The
        /// last two entries are parlays. They set IsExpandable and IsConnected and add BetsInfo, a
        /// two-leg IBetInfoViewModel array built by CreateBetInfo. Their legs carry team data from
        /// CreateTeamInfo, while single bets pass null for both teams. The first leg of each parlay
        /// combines BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, so that enum is used as a
        /// set of flags. One single bet, the voided early win, sets no TeamScore at all.
        /// </summary>
        public override Page Page()
        {
            // A new MyBetsPageV2 on each call, so a preview never reuses a page that an earlier
            // render already bound.
            var page = new MyBetsPageV2();

            // The first argument is the array of seventeen single and parlay bets. The trailing
            // BetTab.All, MainTab.MyBets, false, false are passed to CreateWithContent unchanged,
            // and their effect is decided there. Each entry pairs a BetInfo with receipt-level
            // fields: Description, ReceiptId and a fresh StorybookSharingViewModel. A
            // CashOutViewModel is given on only three entries. The first entry has
            // CashOutButtonStatus.CashOut and a message, and the two later odds-boost entries have
            // a message only. Every other entry leaves CashOutViewModel unset, so both the with
            // and without cash-out layouts appear in one list. The array order is the order the
            // builder receives the bets.
            page.BindingContext = MyBetsStorybookBuilder.CreateWithContent(
                new []
                {
                    new StorybookBetViewModel
                    {
                        // The BoostLabelType values cover the bonus kinds: EarlyWinActive,
                        // EarlyWinStroke and EarlyWinNotActive; FreeBet; BoostActive and
                        // BoostNotActive, whose entries also carry OldOdds and NewOdds; and
                        // QualifyingBetActive and QualifyingBetNotActive for the promo labels.
                        // BoostDisclaimerText, SuccessfulBonusUsageText and
                        // BoostClickableDisclaimerText are filled on only some entries, so both
                        // filled and empty variants render. StatusTitle is a separate string from
                        // the Status enum and is set on its own in each entry. The free bet entry
                        // is the only BetInfo here that sets Odds.
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Title = "Early win",
                            BetBoost = new StorybookBetBoostViewModel
                                       {
                                           BoostLabel = "UP 1 EARLY WIN",
                                           BoostLabelType = BoostType.EarlyWinActive
                                       },
                            TopDescription = "Spread",
                            StatusTitle = "Open",
                            Status = BetStatus.Open,
                            WagerInfo = new StorybookInfoViewModel
                            {
                                Title = "Wager: $5.00 To Pay: $6.26"
                            },
                            TeamScore = MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Watch, 
                                "2:16 Q3, 1st & 10 ATL 75", null, null)
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel(),
                        CashOutViewModel = new StorybookCashOutViewModel
                        {
                            CashOutButtonStatus = CashOutButtonStatus.CashOut,
                            Message = "If the bet is cashed out the early payout will be canceled"
                        }
                    },
                    new StorybookBetViewModel
                    {
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Title = "Early win cash out",
                            BetBoost = new StorybookBetBoostViewModel
                            {
                                BoostLabel = "UP 99999 EARLY WIN",
                                BoostDisclaimerText = "Early win was not applied since the bet was cashed out",
                                BoostLabelType = BoostType.EarlyWinStroke
                            },
                            TopDescription = "Spread",
                            StatusTitle = "Cashed out",
                            Status = BetStatus.CashOut,
                            WagerInfo = new StorybookInfoViewModel
                            {
                                Title = "Wager: $5.00 To Pay: $6.26"
                            },
                            TeamScore = MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Watch, 
                                "2:16 Q3, 1st & 10 ATL 75", null, null)
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Title = "Early win voided",
                            BetBoost = new StorybookBetBoostViewModel
                            {
                                BoostLabel = "EARLY WIN",
                                BoostLabelType = BoostType.EarlyWinNotActive,
                                BoostDisclaimerText = "Early win was not applied. It was credited back to your account to use on another bet."
                            },
                            TopDescription = "Spread",
                            StatusTitle = "Voided",
                            Status = BetStatus.Void,
                            WagerInfo = new StorybookInfoViewModel
                            {
                                Title = "Wager: $5.00 To Pay: $6.26"
                            }
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Title = "Early win won",
                            BetBoost = new StorybookBetBoostViewModel
                            {
                                BoostLabel = "UP 10 EARLY WIN",
                                BoostLabelType = BoostType.EarlyWinActive
                            },
                            TopDescription = "Spread",
                            StatusTitle = "Won",
                            Status = BetStatus.Won,
                            WagerInfo = new StorybookInfoViewModel
                            {
                                Title = "Wager: $5.00 To Pay: $6.26"
                            },
                            TeamScore = MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Watch, 
                                "2:16 Q3, 1st & 10 ATL 75", null, null)
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Title = "Early win not applied won",
                            BetBoost = new StorybookBetBoostViewModel
                            {
                                BoostLabel = "EARLY WIN",
                                BoostLabelType = BoostType.EarlyWinNotActive,
                                BoostDisclaimerText = "Early win was not applied"
                            },
                            TopDescription = "Spread",
                            StatusTitle = "Won",
                            Status = BetStatus.Won,
                            WagerInfo = new StorybookInfoViewModel
                            {
                                Title = "Wager: $5.00 To Pay: $6.26"
                            },
                            TeamScore = MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Watch, 
                                "2:16 Q3, 1st & 10 ATL 75", null, null)
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Title = "Early win not applied lost",
                            BetBoost = new StorybookBetBoostViewModel
                            {
                                BoostLabel = "EARLY WIN",
                                BoostLabelType = BoostType.EarlyWinNotActive,
                                BoostDisclaimerText = "Early win was not applied"
                            },
                            TopDescription = "Spread",
                            StatusTitle = "Lost",
                            Status = BetStatus.Lost,
                            WagerInfo = new StorybookInfoViewModel
                            {
                                Title = "Wager: $5.00 To Pay: $6.26"
                            },
                            TeamScore = MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Watch, 
                                "2:16 Q3, 1st & 10 ATL 75", null, null)
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Odds = "+2000",
                            Title = "Free bet",
                            BetBoost = new StorybookBetBoostViewModel
                            {
                                BoostLabel = "$5.00 FREE BET",
                                BoostLabelType = BoostType.FreeBet
                            },
                            TopDescription = "Spread",
                            StatusTitle = "Open",
                            Status = BetStatus.Open,
                            WagerInfo = new StorybookInfoViewModel
                            {
                                Title = "Wager: FREE    To Pay: $6.26"
                            },
                            TeamScore = MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Watch, 
                                "2:16 Q3, 1st & 10 ATL 75", null, null)
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Title = "Odds boost",
                            BetBoost = new StorybookBetBoostViewModel
                            {
                                OldOdds = "+2000",
                                NewOdds = "+3000",
                                BoostLabel = "+100% BOOST",
                                BoostLabelType = BoostType.BoostActive
                            },
                            TopDescription = "Spread",
                            StatusTitle = "Open",
                            Status = BetStatus.Open,
                            SecondDescription = "",
                            WagerInfo = new StorybookInfoViewModel
                            {
                                Title = "Wager: $5.00    To Pay: $6.26"
                            },
                            TeamScore = MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Watch, 
                                "2:16 Q3, 1st & 10 ATL 75", null, null)
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Title = "No sweat bonus active",
                            BetBoost = new StorybookBetBoostViewModel
                            {
                                BoostLabel = "NO SWEAT",
                                BoostLabelType = BoostType.QualifyingBetActive
                            },
                            TopDescription = "Spread",
                            StatusTitle = "Open",
                            Status = BetStatus.Open,
                            SecondDescription = "",
                            WagerInfo = new StorybookInfoViewModel
                            {
                                Title = "Wager: $5.00    To Pay: $6.26"
                            },
                            TeamScore = MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Watch, 
                                "2:16 Q3, 1st & 10 ATL 75", null, null)
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Title = "New customer offer bonus not active",
                            BetBoost = new StorybookBetBoostViewModel
                            {
                                BoostLabel = "NEW CUSTOMER",
                                BoostLabelType = BoostType.QualifyingBetNotActive
                            },
                            TopDescription = "Spread",
                            StatusTitle = "Open",
                            Status = BetStatus.Open,
                            SecondDescription = "",
                            WagerInfo = new StorybookInfoViewModel
                            {
                                Title = "Wager: $5.00    To Pay: $6.26"
                            },
                            TeamScore = MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Watch, 
                                "2:16 Q3, 1st & 10 ATL 75", null, null)
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Title = "Bet & Get bonus stroke",
                            BetBoost = new StorybookBetBoostViewModel
                            {
                                BoostLabel = "BET & GET",
                                BoostLabelType = BoostType.QualifyingBetNotActive
                            },
                            TopDescription = "Spread",
                            StatusTitle = "Cashed Out",
                            Status = BetStatus.CashOut,
                            SecondDescription = "",
                            WagerInfo = new StorybookInfoViewModel
                            {
                                Title = "Wager: $5.00    To Pay: $6.26"
                            },
                            TeamScore = MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Watch, 
                                "2:16 Q3, 1st & 10 ATL 75", null, null)
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Title = "No sweat bonus",
                            BetBoost = new StorybookBetBoostViewModel
                            {
                                BoostLabel = "NO SWEAT",
                                BoostLabelType = BoostType.QualifyingBetActive,
                                SuccessfulBonusUsageText = "No Sweat! A Bonus Bet was credited to your account."
                            },
                            TopDescription = "Spread",
                            StatusTitle = "Lost",
                            Status = BetStatus.Lost,
                            SecondDescription = "",
                            WagerInfo = new StorybookInfoViewModel
                            {
                                Title = "Wager: $5.00    To Pay: $6.26"
                            },
                            TeamScore = MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Watch, 
                                "2:16 Q3, 1st & 10 ATL 75", null, null)
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Title = "No sweat bonus",
                            BetBoost = new StorybookBetBoostViewModel
                            {
                                BoostLabel = "NO SWEAT",
                                BoostLabelType = BoostType.QualifyingBetNotActive,
                                BoostDisclaimerText = "No Sweat promo was not applied since the bet was a winner!"
                            },
                            TopDescription = "Spread",
                            StatusTitle = "Won",
                            Status = BetStatus.Won,
                            SecondDescription = "",
                            WagerInfo = new StorybookInfoViewModel
                            {
                                Title = "Wager: $5.00    To Pay: $6.26"
                            },
                            TeamScore = MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Watch, 
                                "2:16 Q3, 1st & 10 ATL 75", null, null)
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Title = "Odds boost with cashout",
                            BetBoost = new StorybookBetBoostViewModel
                            {
                                OldOdds = "+2000",
                                NewOdds = "+3000",
                                BoostLabel = "+100% BOOST",
                                BoostLabelType = BoostType.BoostActive
                            },
                            TopDescription = "Spread",
                            StatusTitle = "Open",
                            Status = BetStatus.Open,
                            WagerInfo = new StorybookInfoViewModel
                            {
                                Title = "Wager: $5.00    To Pay: $6.26"
                            },
                            TeamScore = MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Watch, 
                                "2:16 Q3, 1st & 10 ATL 75", null, null)
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        CashOutViewModel = new StorybookCashOutViewModel
                        {
                            Message = "If the bet is cashed out the boost will be canceled"
                        },
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Title = "Cashed out - Not Applied",
                            BetBoost = new StorybookBetBoostViewModel
                            {
                                OldOdds = "+2000",
                                NewOdds = "+3000",
                                BoostLabel = "+100% BOOST",
                                BoostLabelType = BoostType.BoostNotActive,
                                BoostDisclaimerText = "Boost was not applied since the bet was cashed out"
                            },
                            TopDescription = "Spread",
                            StatusTitle = "Open",
                            Status = BetStatus.CashOut,
                            WagerInfo = new StorybookInfoViewModel
                            {
                                Title = "Wager: $5.00    To Pay: $6.26"
                            },
                            TeamScore = MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Watch, 
                                "2:16 Q3, 1st & 10 ATL 75", null, null)
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        CashOutViewModel = new StorybookCashOutViewModel
                        {
                            Message = "If the bet is cashed out the boost will be canceled"
                        },
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        IsExpandable = true,
                        IsConnected = true,
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Status = BetStatus.Open,
                            Title = "Parlay boost",
                            BetBoost = new StorybookBetBoostViewModel
                            {
                                OldOdds = "+2000",
                                NewOdds = "+3000",
                                BoostLabel = "+100% BOOST",
                                BoostLabelType = BoostType.BoostActive,
                                BoostDisclaimerText = "The boost applied on 3 picks.",
                                BoostClickableDisclaimerText = "Learn more"
                            },
                            StatusTitle = "Lost",
                            TopDescription = "Some description",
                            WagerInfo = new StorybookInfoViewModel
                            {
                                Title = "Wager: $5.00    To Pay: $6.26"
                            }
                        },
                        BetsInfo = new IBetInfoViewModel[]
                        {
                            MyBetsStorybookBuilder.CreateBetInfo(
                                BetStatus.Open, "", "ATL Falcons", "", "+1000", "+1500", "", null, "", string.Empty, 
                                "Spread", "", "", "",
                                null, new StorybookInfoViewModel
                                      {
                                          Title = "Wager: $5.00"
                                      }, 
                                MyBetsStorybookBuilder.CreateTeamScore(
                                    BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, 
                                    "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"),
                                    MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons"))),
                            MyBetsStorybookBuilder.CreateBetInfo(
                                BetStatus.Lost, "", "ATL Falcons 2", "", "+100", "+200", "", null, "", string.Empty, 
                                "Spread", "", "", "",
                                null, new StorybookInfoViewModel
                                      {
                                          Title = "Wager: $10.00"
                                      }, 
                                MyBetsStorybookBuilder.CreateTeamScore(
                                    BetScoreInfoStatus.Watch, 
                                    "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"),
                                    MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL  Falcons"))),
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        IsExpandable = true,
                        IsConnected = true,
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Title = "Parlay boost - Voided",
                            BetBoost = new StorybookBetBoostViewModel
                            {
                                OldOdds = "+2000",
                                NewOdds = "+3000",
                                BoostLabel = "+100% BOOST",
                                BoostLabelType = BoostType.BoostNotActive,
                                BoostDisclaimerText = "The Boost was not applied. It was credited back to your account to use on another bet."
                                
                            },
                            TopDescription = "Some description",
                            StatusTitle = "Lost",
                            Status = BetStatus.Draw,
                            WagerInfo = new StorybookInfoViewModel
                            {
                                Title = "Wager: $500.00"
                            }
                        },
                        BetsInfo = new IBetInfoViewModel[]
                        {
                            MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Void, "", "ATL Falcons", "", "+1000", "+1500", "",
                                                                 null, "", string.Empty, 
                                                                 "Spread", "", "", "",
                                                                 null, new StorybookInfoViewModel
                                                                       {
                                                                           Title = "Wager: $5.00"
                                                                       },
                                                                 MyBetsStorybookBuilder.CreateTeamScore(
                                                                     BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch,
                                                                     "2:16 Q3, 1st & 10 ATL 75",
                                                                     MyBetsStorybookBuilder.CreateTeamInfo(false, "30",
                                                                      "ATL Falcons"),
                                                                     MyBetsStorybookBuilder.CreateTeamInfo(true, "40",
                                                                      "ATL Falcons"))),
                            MyBetsStorybookBuilder.CreateBetInfo(
                                BetStatus.Lost, "", "ATL Falcons 2", "", "+100", "+200", "", null, "", string.Empty,
                                "Spread", "", "", "",
                                null, new StorybookInfoViewModel
                                      {
                                          Title = "Wager: $10.00"
                                      }, 
                                MyBetsStorybookBuilder.CreateTeamScore(
                                    BetScoreInfoStatus.Watch,
                                    "2:16 Q3, 1st & 10 ATL 75",
                                    MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"),
                                    MyBetsStorybookBuilder.CreateTeamInfo(false, "",
                                                                          "ATL Falcons"))),
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    }
                },
                BetTab.All, MainTab.MyBets, false, false);
            // Returns the page with its BindingContext already assigned, so the caller gets a view
            // that needs no further setup before display.
            return page;
        }

        /// <summary>
        /// Display name of the story in the storybook list. It is independent of the class name, so
        /// renaming the class leaves the shown label unchanged.
        /// </summary>
        public override string Title => "Bonuses";
    }
}
