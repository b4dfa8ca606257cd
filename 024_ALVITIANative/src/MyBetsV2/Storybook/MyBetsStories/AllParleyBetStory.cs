/*
 * Builds a storybook story that shows the bets page filled with six sample parlay bets, so each
 * look of a parlay can be checked without live data. Page() creates the page, sets its
 * BindingContext to content made by MyBetsStorybookBuilder.CreateWithContent, and returns it. Each
 * parlay is a StorybookBetViewModel whose BetInfo describes the parlay itself and whose BetsInfo
 * array holds its legs, each built with CreateBetInfo and, for most legs, a team score from
 * CreateTeamScore and CreateTeamInfo. The parent status of each parlay is written out by hand
 * rather than worked out from its legs. No state is shared between calls: every call to Page()
 * builds new view models.
 */
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;
using ALVITIA.Native.MyBetsV2.Views;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Storybook.MyBetsStories
{
	/// <summary>
	/// A story in the AllBetTypesChapter chapter; its only work is the page returned by Page(),
	/// with the title below as its label.
	/// </summary>
	public class AllParleyBetStory : Story<AllBetTypesChapter>
	{
		/// <summary>
		/// A fixed label for this story; it does not depend on the sample data.
		/// </summary>
		public override string Title => "Parlay bets";

		/// <summary>
		/// Returns a fully bound page on each call, building all sample view models again every
		/// time, so edits made to one returned page's data do not carry over to the next.
		/// </summary>
		public override Page Page()
		{
			// The constructor gets only the default value of its parameter; the bets shown come
			// from the BindingContext assigned on the next statement, not from this argument.
			var myBetsPageV2 = new MyBetsPageV2(default);
			myBetsPageV2.BindingContext = MyBetsStorybookBuilder.CreateWithContent(new StorybookBetViewModel[]
			{
				// LOST status
				new StorybookBetViewModel
				{
					// All six parlays set IsExpandable to true and put their legs in BetsInfo, so
					// each sample keeps both the parent line and the list of legs under it.
					IsExpandable = true,
					BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Lost, "", "4 PICKS PARLAY WITH LOST STATUS", "+2000", "", "","",
						default, "", "", "Status='Lost' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='Off'", "Lost", "", "", default, info: new StorybookInfoViewModel { Title = "Wager: $500.00" }),
						BetsInfo = new IBetInfoViewModel[]
					{
						MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, "", "ATL Falcons", "100", "", "", "", default, "",
							string.Empty, "Spread", "", "", "", default,
							info: new StorybookInfoViewModel { Title = "Wager: $5.00" }, teamScore:  MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch,
								"2:16 Q3, 1st & 10 ATL 75", team1: MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"), team2: MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons")), isCashOutDisabled: true),
						
						MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Lost, "", "ATL Falcons 2", "200", "", "", "", default, "",
							string.Empty, "Spread", "", "", "", default,
							info: new StorybookInfoViewModel { Title = "Wager: $100.00" }, teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
								"2:16 Q3, 1st & 10 ATL 75", team1: MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"), team2: MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons")), isCashOutDisabled: true),
						
						MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Voided, "", "ATL Falcons 3", "+300", "", "", "", default, "",
							string.Empty, "Spread", "", "JAX Jaguars @ ATL Falcons (Feb 23, 2022, 1:30 pm) has been voided. Reason for voiding: Covid-19", "", default, isCashOutDisabled: true),

						MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open, "", "ATL Falcons 3", "400", "", "", "", default, "",
							string.Empty, "Spread", "", "", "", default,
							info: new StorybookInfoViewModel { Title = "Wager: $500.00    To Pay: $650.78" },
							teamScore:MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
								"2:16 Q3, 1st & 10 ATL 75", team1: MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"), team2: MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"))),
					},
					Description = "Placed: 2 Dec 2021, 8:36:38 pm",
					ReceiptId = "DK637622991434113819",

					SharingViewModel = new StorybookSharingViewModel(),
				},

				//  OPEN status AND CASHOUT DISABLED
				new StorybookBetViewModel
				{
					IsExpandable = true,
					BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open, "", "2 PICKS PARLAY WITH 2 OPEN BETS", "+2000", "", "","",
						default, "", "", "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='Off'", "Open", "", "", default, info: new StorybookInfoViewModel { Title = "Wager: $500.00    To Pay: $650.78" }),
					
				BetsInfo = new IBetInfoViewModel[]
					{
						MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open, "", "ATL Falcons 3", "+400", "", "","",
							default, "", "", "Status='Open' | Blurb='Off' | BetInfo='Off' | Issue='Off' | Scoreboard='On' | MatchStatus='Watch'", "", "", "", default, teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
								"2:16 Q3, 1st & 10 ATL 75", team1: MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"), team2: MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons")), isCashOutDisabled: true),
						
						MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open, "", "ATL Falcons 3", "+400", "", "","",
							default, "", "", "Status='Open' | Blurb='On' | BetInfo='Off' | Issue='Off' | Scoreboard='On' | MatchStatus='Watch'", "", "", "Blurbs goes here and can span over multiple lines of text or just one line of text.", default, teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
								"2:16 Q3, 1st & 10 ATL 75", team1: MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"), team2: MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"))),
						
					},

					Description = "Placed: 2 Dec 2021, 8:36:38 pm",
					ReceiptId = "DK637622991434113819",
					
					SharingViewModel = new StorybookSharingViewModel(),
				},


				//  WON AND LOST STATUS
				new StorybookBetViewModel
				{
					IsExpandable = true,
					BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Lost, "", "2 PICKS PARLAY WITH 1 LOST AND 1 WON BET", "+2000", "", "","",
						default, "", "", "Status='Lost' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='Off'", "Lost", "", "", default, info: new StorybookInfoViewModel { Title = "Wager: $500.00" }),
					
					BetsInfo = new IBetInfoViewModel[]
					{
						MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Lost, "", "ATL Falcons 3", "+400", "", "","",
							default, "", "", "Status='Lost' | Blurb='Off' | BetInfo='Off' | Issue='Off' | Scoreboard='On' | MatchStatus='Watch'", "", "", "", new StorybookInfoViewModel { Title = "Result:", Info = "29" }, teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
								"2:16 Q3, 1st & 10 ATL 75", team1: MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons"), team2: MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons")), isCashOutDisabled: true),
						
						MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, "", "ATL Falcons 3", "+400", "", "","",
							default, "", "", "Status='Won' | Blurb='On' | BetInfo='Off' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'", "", "", "Blurbs goes here and can span over multiple lines of text or just one line of text.", new StorybookInfoViewModel { Title = "Result:", Info = "29" }, teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Live|BetScoreInfoStatus.Watch,
								"2:16 Q3, 1st & 10 ATL 75", team1: MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons"), team2: MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"))),
						
					},

					Description = "Placed: 2 Dec 2021, 8:36:38 pm",
					ReceiptId = "DK637622991434113819",
					
					SharingViewModel = new StorybookSharingViewModel(),
				},

				// WON STATUS
				new StorybookBetViewModel
				{
					IsExpandable = true,
					BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, "", "2 PICKS PARLAY WITH WON BETS", "+2000", "", "","",
						default, "", "", "Status='Won' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='Off'", "Won", "", "", default, info: new StorybookInfoViewModel { Title = "Wager: $500.00    Paid: $1250" }),
					
					BetsInfo = new IBetInfoViewModel[]
					{
						MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, "", "ATL Falcons 3", "+400", "", "","",
							default, "", "", "Status='Won' | Blurb='Off' | BetInfo='Off' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'", "", "", "", new StorybookInfoViewModel { Title = "Result:", Info = "29" }, teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Live|BetScoreInfoStatus.Watch,
								"2:16 Q3, 1st & 10 ATL 75", team1: MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons"), team2: MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons")), isCashOutDisabled: true),
						
						MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, "", "ATL Falcons 3", "+400", "", "","",
							default, "", "", "Status='Won' | Blurb='Off' | BetInfo='Off' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'", "", "", "", new StorybookInfoViewModel { Title = "Result:", Info = "29" }, teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Live|BetScoreInfoStatus.Watch,
								"2:16 Q3, 1st & 10 ATL 75", team1: MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons"), team2: MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"))),
						
					},

					Description = "Placed: 2 Dec 2021, 8:36:38 pm",
					ReceiptId = "DK637622991434113819",
					
					SharingViewModel = new StorybookSharingViewModel(),
				},

				//  OPEN status with Cashout

				new StorybookBetViewModel
				{
					IsExpandable = true,
					BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open, "", "2 PICKS PARLAY WITH 2 OPEN BETS AND CASHOUT", "+2000", "", "","",
						default, "", "", "Status='Open' | Blurb='Off' | Cashout='On' | BetInfo='On' | Issue='Off' | Scoreboard='Off'", "Open", "", "", default, info: new StorybookInfoViewModel { Title = "Wager: $5.00    To Pay: $50.26" }),
					
					BetsInfo = new IBetInfoViewModel[]
					{
						MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open, "", "ATL Falcons 3", "+400", "", "","",
							default, "", "", "Status='Open' | Blurb='Off' | BetInfo='Off' | Issue='Off' | Scoreboard='On' | MatchStatus='Watch'", "", "", "", default, teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
								"2:16 Q3, 1st & 10 ATL 75", team1: MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"), team2: MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons")), isCashOutDisabled: true),
						
						MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open, "", "ATL Falcons 3", "+400", "", "","",
							default, "", "", "Status='Open' | Blurb='Off' | BetInfo='Off' | Issue='Off' | Scoreboard='On' | MatchStatus='Watch'", "", "", "", default, teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
								"2:16 Q3, 1st & 10 ATL 75", team1: MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"), team2: MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"))),
						
					},

					Description = "Placed: 2 Dec 2021, 8:36:38 pm",
					ReceiptId = "DK637622991434113819",
					
					CashOutViewModel = new StorybookCashOutViewModel(),

					SharingViewModel = new StorybookSharingViewModel(),
				},

				// PARLAY WITH VOIDED STATUS
				new StorybookBetViewModel
				{
					IsExpandable = true,
					BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Voided, "", "2 PICKS PARLAY WITH VOIDED STATUS", "+2000", "", "","",
						default, "", "", "Status='Voided' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='Off'", "Voided", "", "", default, info: new StorybookInfoViewModel { Title = "Wager: $5.00    Returned: $5.00" }),
					
					BetsInfo = new IBetInfoViewModel[]
					{
						MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Voided, "", "ATL Falcons 3", "+400", "", "","",
							default, "", "", "Status='Voided' | Blurb='Off' | BetInfo='Off' | Issue='On' | Scoreboard='off'", "", "JAX Jaguars @ ATL Falcons (Feb 23, 2022, 1:30 pm) has been voided. Reason for voiding: Covid-19", "", default, isCashOutDisabled: true),
						
						MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open, "", "ATL Falcons 3", "+400", "", "","",
							default, "", "", "Status='Open' | Blurb='Off' | BetInfo='Off' | Issue='Off' | Scoreboard='On' | MatchStatus='Watch'", "", "", "", default, teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
								"2:16 Q3, 1st & 10 ATL 75", team1: MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"), team2: MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"))),
						
					},

					Description = "Placed: 2 Dec 2021, 8:36:38 pm",
					ReceiptId = "DK637622991434113819",
					
					SharingViewModel = new StorybookSharingViewModel(),
				},


			}, BetTab.All, MainTab.MyBets);

			// The page goes back to the storybook with its BindingContext already set, so nothing
			// else has to supply data before it is shown.
			return myBetsPageV2;
		}
	}
}
