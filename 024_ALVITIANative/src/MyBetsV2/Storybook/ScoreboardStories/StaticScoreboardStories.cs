/*
 * Builds a storybook page of the my-bets screen filled with eighteen fixed mock bets, each
 * covering one scoreboard case: not started, in progress with or without game parts, timers, team
 * icons and serve markers, outrights with live and watch tags, and closed events. Page creates a
 * MyBetsPageV2 and sets its BindingContext from MyBetsStorybookBuilder.CreateWithContent. It
 * passes the mock array with the All bet tab, the MyBets main tab and two false flags. Each mock
 * comes from GetMockedBet, which wraps a hand-built StorybookTeamScoreViewModel in bet data that
 * is the same for every case. No state is kept between calls, so each Page call builds a new page
 * and new view models.
 */
using ALVITIA.Native.MyBetsV2.Storybook.MyBetsStories;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;
using ALVITIA.Native.MyBetsV2.Views;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Storybook.ScoreboardStories
{
	/// <summary>
	/// Every case is plain data inside Page, so adding a scoreboard case means appending one more
	/// GetMockedBet call to the array there, with a title that names what the case varies.
	/// </summary>
	public class StaticScoreboardStories : Story<ScoreboardChapter>
	{
		/// <summary>
		/// The array holds in-progress cases first, then four outrights that set only Team1, with
		/// no tag, Live, Watch, and Live | Watch combined as flags. Last come a closed fixture with
		/// two teams and no scores, and a closed outright. The page is built in two steps,
		/// construct then bind, so the BindingContext is already set when the page is returned.
		/// </summary>
		public override Page Page()
		{
			// The constructor argument is null, the same value the BettingGroups story passes.
			var page = new MyBetsPageV2(null);
			// The four trailing arguments are the bet tab, the main tab and two flags. Both flags
			// are false here, whereas the BettingGroups story passes false then true with an empty
			// IBetViewModel array. The array here is typed as StorybookBetViewModel.
			page.BindingContext = MyBetsStorybookBuilder.CreateWithContent(
				new StorybookBetViewModel[]
				{
					GetMockedBet("Pre-live", new StorybookTeamScoreViewModel
					{
						Status = EventStatus.NotStarted,
						Description = "4/4/2022 7:52PM EST",
						Team1 = new StorybookTeamInfoViewModel
						{
							Name = "Team name 1"
						},
						Team2 = new StorybookTeamInfoViewModel
						{
							Name = "Team name 2"
						}
					}
					),
					GetMockedBet("Pre-live WATCH", new StorybookTeamScoreViewModel
					{
						Status = EventStatus.NotStarted,
						Tags = BetScoreInfoStatus.Watch,
						Description = "4/4/2022 7:52PM EST",
						Team1 = new StorybookTeamInfoViewModel
						{
							Name = "Team name 1"
						},
						Team2 = new StorybookTeamInfoViewModel
						{
							Name = "Team name 2"
						}
					}
					),
					GetMockedBet("Pre-live WATCH IMAGE", new StorybookTeamScoreViewModel
					{
						Status = EventStatus.NotStarted,
						Tags = BetScoreInfoStatus.Watch,
						Description = "4/4/2022 7:52PM EST",
						Team1 = new StorybookTeamInfoViewModel
						{
							IconUrl = GetRandomIconUrl(),
							Name = "Team name 1"
						},
						Team2 = new StorybookTeamInfoViewModel
						{
							IconUrl = GetRandomIconUrl(),
							Name = "Team name 2"
						}
					}
					),
					GetMockedBet("Only CURRENT, NO label", new StorybookTeamScoreViewModel
					{
						Status = EventStatus.InProgress,
						Team1 = new StorybookTeamInfoViewModel
						{
							Name = "Team name 1"
						},
						Team2 = new StorybookTeamInfoViewModel
						{
							Name = "Team name 2"
						},
						Scores = new[]
						{
							new StorybookScoreInfoViewModel
							{
								// A single entry marked IsCurrentScore with no Description, next
								// to GamePart H1 and an EventTimer of 0 h 5 min 13 s, which is 313
								// seconds. No Tags are set, which is the no-label case the title
								// names.
								Team1 = "0",
								Team2 = "2",
								IsCurrentScore = true
							}
						},
						GamePart = "H1",
						EventTimer = new System.TimeSpan(0, 5, 13)
					}
					),
					GetMockedBet("Only Current, NO label, IMAGE", new StorybookTeamScoreViewModel
					{
						Status = EventStatus.InProgress,
						Team1 = new StorybookTeamInfoViewModel
						{
							IconUrl = GetRandomIconUrl(),
							Name = "Team name 1"
						},
						Team2 = new StorybookTeamInfoViewModel
						{
							IconUrl = GetRandomIconUrl(),
							Name = "Team name 2"
						},
						Scores = new[]
						{
							new StorybookScoreInfoViewModel
							{
								// Same data as the previous case except that both teams get an
								// icon URL and the timer is 6 min 55 s. The two cases can
								// therefore be compared with and without images.
								Team1 = "0",
								Team2 = "2",
								IsCurrentScore = true
							}
						},
						GamePart = "H1",
						EventTimer = new System.TimeSpan(0, 6, 55)
					}
					),
					GetMockedBet("GAMEPARTS", new StorybookTeamScoreViewModel
					{
						Status = EventStatus.InProgress,
						Team1 = new StorybookTeamInfoViewModel
						{
							Name = "Team name 1",
							IsServe = true
						},
						Team2 = new StorybookTeamInfoViewModel
						{
							Name = "This is slightly longer team name 2"
						},
						Scores = new[]
						{
							new StorybookScoreInfoViewModel
							{
								// Ten entries: the current score first, then nine finished parts
								// whose Description counts down from 9 to 1. Team1 also has
								// IsServe set, and Team2 has a longer name, so the name column and
								// the score columns have to share the width.
								Team1 = "0",
								Team2 = "2",
								IsCurrentScore = true
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "9"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "10",
								Team2 = "14",
								Description = "8"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "7"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "6"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "5"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "4"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "3"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "2"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "1"
							}
						},
						GamePart = "4th",
						EventTimer = new System.TimeSpan(0, 20, 13)
					}
					),
					GetMockedBet("GAMEPARTS, LONG GAME SCORES", new StorybookTeamScoreViewModel
					{
						Status = EventStatus.InProgress,
						Team1 = new StorybookTeamInfoViewModel
						{
							Name = "Team name 1",
							IsServe = true
						},
						Team2 = new StorybookTeamInfoViewModel
						{
							Name = "This is slightly longer team name 2"
						},
						Scores = new[]
						{
							new StorybookScoreInfoViewModel
							{
								// Same layout as the GAMEPARTS case but with score strings of up
								// to five characters, such as 22222 and 11333, and a current score
								// containing a slash. Each column must therefore fit uneven string
								// lengths rather than one or two digits.
								Team1 = "22/2",
								Team2 = "2",
								IsCurrentScore = true
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "222",
								Team2 = "14",
								Description = "9"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "22222",
								Team2 = "14",
								Description = "8"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "12",
								Description = "7"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "111",
								Description = "6"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "1122",
								Description = "5"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11333",
								Description = "4"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "3"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "2"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "1"
							}
						},
						GamePart = "4th",
						EventTimer = new System.TimeSpan(0, 20, 13)
					}
					),
					GetMockedBet("GAMEPARTS, IMAGE", new StorybookTeamScoreViewModel
					{
						Status = EventStatus.InProgress,
						Team1 = new StorybookTeamInfoViewModel
						{
							IconUrl = GetRandomIconUrl(),
							Name = "Team name 1",
							IsServe = true
						},
						Team2 = new StorybookTeamInfoViewModel
						{
							IconUrl = GetRandomIconUrl(),
							Name = "Team name 2"
						},
						Scores = new[]
						{
							new StorybookScoreInfoViewModel
							{
								// Here the current entry carries a Description of T, unlike the
								// earlier cases where it has none. Four finished parts follow with
								// Descriptions 4 down to 1, and the timer is exactly 10 minutes.
								Team1 = "0",
								Team2 = "2",
								Description = "T",
								IsCurrentScore = true
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "4"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "10",
								Team2 = "14",
								Description = "3"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "2"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "1"
							}
						},
						GamePart = "4th",
						EventTimer = new System.TimeSpan(0, 10, 00)
					}
					),
					GetMockedBet("GAMEPARTS, IMAGE, LONG NAMES", new StorybookTeamScoreViewModel
					{
						Status = EventStatus.InProgress,
						Team1 = new StorybookTeamInfoViewModel
						{
							IconUrl = GetRandomIconUrl(),
							Name = "Very very very very very long team name 1",
							IsServe = true
						},
						Team2 = new StorybookTeamInfoViewModel
						{
							IconUrl = GetRandomIconUrl(),
							Name = "Very very very very very long team name 2"
						},
						Scores = new[]
						{
							new StorybookScoreInfoViewModel
							{
								// Scores are identical to the previous case; only the team names
								// grow to long strings and the timer becomes 10 min 10 s. This
								// combines icons, a serve marker and long names in one card.
								Team1 = "0",
								Team2 = "2",
								Description = "T",
								IsCurrentScore = true
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "4"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "10",
								Team2 = "14",
								Description = "3"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "2"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "1"
							}
						},
						GamePart = "4th",
						EventTimer = new System.TimeSpan(0, 10, 10)
					}
					),
					GetMockedBet("GAMESCORES, NO GAMEPART, NO TIMER", new StorybookTeamScoreViewModel
					{
						Status = EventStatus.InProgress,
						Team1 = new StorybookTeamInfoViewModel
						{
							Name = "Team name 1",
							IsServe = true
						},
						Team2 = new StorybookTeamInfoViewModel
						{
							Name = "Team name 2"
						},
						Scores = new[]
						{
							new StorybookScoreInfoViewModel
							{
								// The current entry is labelled P and is followed by four finished
								// parts. Neither GamePart nor EventTimer is set, so both keep
								// whatever default StorybookTeamScoreViewModel gives them.
								Team1 = "0",
								Team2 = "2",
								Description = "P",
								IsCurrentScore = true
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "4"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "10",
								Team2 = "14",
								Description = "3"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "2"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "1"
							}
						}
					}
					),
					GetMockedBet("GAMEPARTS, NO TIMER", new StorybookTeamScoreViewModel
					{
						Status = EventStatus.InProgress,
						Team1 = new StorybookTeamInfoViewModel
						{
							Name = "Team name 1",
							IsServe = true
						},
						Team2 = new StorybookTeamInfoViewModel
						{
							Name = "Team name 2"
						},
						Scores = new[]
						{
							new StorybookScoreInfoViewModel
							{
								// Same scores as the previous case, but GamePart is set to Set 2
								// while EventTimer is still left out. The game-part label is shown
								// without a timer.
								Team1 = "0",
								Team2 = "2",
								Description = "P",
								IsCurrentScore = true
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "4"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "10",
								Team2 = "14",
								Description = "3"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "2"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "1"
							}
						},
						GamePart = "Set 2"
					}
					),
					GetMockedBet("LOT OF GAMEPARTS, CURRENT, SCORES, NO TIMER", new StorybookTeamScoreViewModel
					{
						Status = EventStatus.InProgress,
						Team1 = new StorybookTeamInfoViewModel
						{
							IconUrl = GetRandomIconUrl(),
							Name = "Team name 1"
						},
						Team2 = new StorybookTeamInfoViewModel
						{
							IconUrl = GetRandomIconUrl(),
							Name = "Team name 2",
							IsServe = true
						},
						Scores = new[]
						{
							new StorybookScoreInfoViewModel
							{
								// Thirty entries: one labelled H, then the current one labelled T
								// in second place, so the current score is not always the first
								// entry. After these come 28 down to 1. GamePart holds two lines
								// joined by Environment.NewLine. Here the serve marker is on Team2
								// rather than Team1, and neither team's EventTimer is set.
								Team1 = "14",
								Team2 = "13",
								Description = "H"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "0",
								Team2 = "2",
								Description = "T",
								IsCurrentScore = true
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "28"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "10",
								Team2 = "14",
								Description = "27"
							}, new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "26"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "25"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "24"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "10",
								Team2 = "14",
								Description = "23"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "22"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "21"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "20"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "10",
								Team2 = "14",
								Description = "19"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "18"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "17"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "16"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "15"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "14"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "13"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "12"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "11"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "10"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "9"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "8"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "7"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "6"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "5"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "14",
								Description = "4"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "10",
								Team2 = "14",
								Description = "3"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "2"
							},
							new StorybookScoreInfoViewModel
							{
								Team1 = "7",
								Team2 = "11",
								Description = "1"
							}
						},
						GamePart = "▼ 6th" + System.Environment.NewLine + "1 Out"
					}
					),
					GetMockedBet("Outright", new StorybookTeamScoreViewModel
					{
						Status = EventStatus.NotStarted,
						Description = "4/4/2022 7:52PM EST",
						Team1 = new StorybookTeamInfoViewModel
						{
							Name = "Outright name goes here and can be very long"
						}
					}
					),
					GetMockedBet("Outright LIVE", new StorybookTeamScoreViewModel
					{
						Status = EventStatus.InProgress,
						Tags = BetScoreInfoStatus.Live,
						Description = "4/4/2022 7:52PM EST",
						Team1 = new StorybookTeamInfoViewModel
						{
							Name = "Outright name goes here and can be very long"
						}
					}
					),
					GetMockedBet("Outright WATCH", new StorybookTeamScoreViewModel
					{
						Status = EventStatus.NotStarted,
						Tags = BetScoreInfoStatus.Watch,
						Description = "4/4/2022 7:52PM EST",
						Team1 = new StorybookTeamInfoViewModel
						{
							Name = "Outright name goes here and can be very long"
						}
					}
					),
					GetMockedBet("Outright LIVE and WATCH", new StorybookTeamScoreViewModel
					{
						Status = EventStatus.InProgress,
						Tags = BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch,
						Description = "4/4/2022 7:52PM EST",
						Team1 = new StorybookTeamInfoViewModel
						{
							Name = "Outright name goes here and can be very long"
						}
					}
					),
					GetMockedBet("Fixture ended", new StorybookTeamScoreViewModel
					{
						Team1 = new StorybookTeamInfoViewModel
						{
							Name = "Team name 1"
						},
						Team2 = new StorybookTeamInfoViewModel
						{
							Name = "Team name 2"
						},
						Status = EventStatus.Closed
					}
					),
					GetMockedBet("Outright ended", new StorybookTeamScoreViewModel
					{
						Description = "4/4/2022 7:52PM EST",
						Status = EventStatus.Closed,
						Team1 = new StorybookTeamInfoViewModel
						{
							Name = "Outright name goes here and can be very long"
						}
					}
					)
				},
				BetTab.All,
				MainTab.MyBets,
				false,
				false);

			// The same page instance that was bound above is returned; nothing else is configured
			// on it after the BindingContext is set.
			return page;
		}

		/// <summary>
		/// Wraps a scoreboard in a bet whose other data is constant, so only the title and score
		/// differ between calls. Every mock carries the same wager text, the same Description and
		/// the same ReceiptId.
		/// </summary>
		private static StorybookBetViewModel GetMockedBet(string title, ITeamScoreInfoViewModel score)
		{
			// CreateBetInfo takes 24 positional arguments. The title goes third and the scoreboard
			// seventeenth. The rest are empty strings, nulls, false values, the Open status and an
			// Open label, all identical for every mock. A new StorybookSharingViewModel is created
			// for each bet, so no sharing view model is reused across mocks.
			return new StorybookBetViewModel
			{
				BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
				BetStatus.Open,
				"",
				title,
				"",
				"",
				"",
				"",
				null,
				"",
				"",
				"",
				"Open",
				"",
				"",
				null,
				new StorybookInfoViewModel
				{
					Title = "Wager: $5.00    To pay: $6.26"
				},
				score,
				null,
				false,
				false,
				false,
				null,
				null,
				false),

				SharingViewModel = new StorybookSharingViewModel(),
				Description = "Placed: 2 Dec 2021, 8:36:38 pm",
				ReceiptId = "DK637622991434113819"
			};
		}

		/// <summary>
		/// Despite its name, this returns the same constant URL on every call, so every team icon
		/// in this story points at one image.
		/// </summary>
		private static string GetRandomIconUrl()
			=> "https://static.wikia.nocookie.net/logopedia/images/0/07/Mirilor.png/revision/latest?cb=20150926012315";

		/// <summary>
		/// Fixed title of this story, returned unchanged on every read.
		/// </summary>
		public override string Title => "Static scores";
	}
}
