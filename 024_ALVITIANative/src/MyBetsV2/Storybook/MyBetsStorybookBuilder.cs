/*
 * Static factories that build ready-filled storybook view models for the bets screens.
 * CreateWithContent wraps a list of bets in a screen view model together with its social panel.
 * CreateBetCombinations builds a grid of combination pages. CreateBetInfo has one full form, and
 * each of the other overloads maps its own parameter set onto that form, so every bet info ends up
 * built in one place. CreateTeamScore, CreateTeamInfo and CreateSocialViewModel supply the nested
 * parts with sample values.
 */
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using System;
using System.Collections.Generic;
using TeamInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    static class MyBetsStorybookBuilder
    {
        /// <summary>
        /// showSocial drives two things: the content of the social view model, through
        /// CreateSocialViewModel, and IsSocialViewVisible on the screen.
        /// </summary>
        public static IMyBetsViewModel CreateWithContent(IEnumerable<IBetViewModel> bets,
            BetTab tab = BetTab.All,
            MainTab mainTab = MainTab.MyBets,
            bool showOldBets = false,
            bool showSocial = false)
        {
            return new StorybookMyBetsViewModel
            {
                Content = new StorybookMyBetsContentViewModel
                {
                    Bets = bets,
                    ShowOldBetsAvailable = showOldBets
                },
                Tab = tab,
                SocialViewModel = CreateSocialViewModel(showSocial, mainTab),
                MainTab = mainTab,
                IsSocialViewVisible = showSocial
            };
        }

        /// <summary>
        /// With pages 2 and rows 3, the result is two lists, each holding items 1, 2 and 3, and
        /// each item is built with its own index and page number. Zero or negative pages give an
        /// empty outer list. Zero or negative rows give empty pages.
        /// </summary>
        public static IEnumerable<IEnumerable<IBetCombinationsViewModel>> CreateBetCombinations(int pages, int rows)
        {
            var combinationsPages = new List<List<IBetCombinationsViewModel>>();

            for (var page = 1; page <= pages; page++)
            {
                var pageCombinations = new List<IBetCombinationsViewModel>();
                // This is the same as index <= rows. In the default unchecked context, rows equal
                // to int.MaxValue wraps rows + 1 to a negative number, so that page comes out
                // empty.
                for (var index = 1; index < rows + 1; index++)
                {
                    pageCombinations.Add(new StorybookBetCombinationViewModel(index, page));
                }

                combinationsPages.Add(pageCombinations);
            }

            return combinationsPages;
        }


        public static IBetInfoViewModel CreateBetInfo(
            BetStatus betStatus = BetStatus.Open,
            string obsoleteTitle = "",
            string title = "",
            string odds = "",
            string oldOdds = "",
            string newOdds = "",
            string bonusLabel = "",
            BoostType? bonusLabelType = null,
            string boostDisclaimerText = "",
            string imageUrl = "",
            string topDescription = "",
            string statusTitle = "",
            string issue = "",
            string secondDescription = "",
            IInfoViewModel resultInfo = null,
            IInfoViewModel wagerInfo = null,
            TeamInfo.ITeamScoreInfoViewModel teamScore = null,
            IPayTableViewModel payTableViewModel = null,
            bool isSGP = false,
            bool isSGPx = false,
            bool isConnected = false,
            bool? isWinningHeaderAvailable = null,
            IEnumerable<IBetInfoViewModel> nestedBetsInfo = null,
            bool isProgressiveParlay = false,
            // Other versions of these stories name the wager info "info" and pass flags that this
            // bet info has no place for (the bet's cash-out view model decides cash-out).
            IInfoViewModel info = null,
            bool isCashOutDisabled = false,
            bool removeLine = false,
            bool removeBackingWatch = false,
            bool showWatch = true)
        {
            // A boost view model is always attached, even when every boost string is empty.
            // WagerInfo takes wagerInfo and falls back to info. Because ?? binds more loosely than
            // || and ==, an explicit isWinningHeaderAvailable always wins. Without it, the header
            // shows only for Won or CashOut: null with CashOut gives true, and false with Won
            // gives false.
            return new StorybookBetInfoViewModel
            {
                Odds = odds,
                ObsoleteTitle = obsoleteTitle,
                Title = title,
                BetBoost = new StorybookBetBoostViewModel()
                {
                    OldOdds = oldOdds,
                    NewOdds = newOdds,
                    BoostLabel = bonusLabel,
                    BoostLabelType = bonusLabelType,
                    BoostDisclaimerText = boostDisclaimerText
                },
                TopDescription = topDescription,
                StatusTitle = statusTitle,
                Issue = issue,
                Status = betStatus,
                SecondDescription = secondDescription,
                ResultInfo = resultInfo,
                WagerInfo = wagerInfo ?? info,
                TeamScore = teamScore,
                IsSGP = isSGP,
                IsConnected = isConnected,
                IsSGPx = isSGPx,
                IsProgressiveParlay = isProgressiveParlay,
                NestedBetsInfo = nestedBetsInfo,
                PayTable = payTableViewModel,
                IsWinningHeaderVisible = isWinningHeaderAvailable ?? betStatus == BetStatus.Won || betStatus == BetStatus.CashOut,
                OnTeamScoreClick = new Xamarin.Forms.Command(() => { })
            };
        }

        // Other versions of the stories call this builder under other parameter names. Each form
        // below passes its values on to the one above by position (its status is nullable, so
        // positional calls keep to the form above); the values this bet info has no place for
        // (event date, owners, icons, cash-out and expand flags) are not kept.
        public static IBetInfoViewModel CreateBetInfo(BetStatus? status, string boostBanner = "", string awayTeamName = "",
            string awayTeamOdds = "", string awayTeamAlternateInfo = "", string homeTeamName = "", string homeTeamOdds = "",
            BoostType? boostType = null, string boostDisclaimerText = "", string imageUrl = "", string statsName = "",
            string betStatus = "", string issue = "", string betBlurb = "", IInfoViewModel scoreInfoViewModel = null,
            IInfoViewModel betInfoViewModel = null, TeamInfo.ITeamScoreInfoViewModel scoreboardViewModel = null, string eventDate = "")
            => CreateBetInfo(status ?? BetStatus.Open, boostBanner, awayTeamName, awayTeamOdds, awayTeamAlternateInfo, homeTeamName,
                homeTeamOdds, boostType, boostDisclaimerText, imageUrl, statsName, betStatus, issue, betBlurb, scoreInfoViewModel,
                betInfoViewModel, scoreboardViewModel);

        /// <summary>
        /// Every parameter is required, so a call must supply all of them. The first seventeen go
        /// to the full form by position, so attentionTag becomes the obsolete title, blurb the old
        /// odds, info1 the result info, info2 the wager info and info3 the team score. The
        /// remaining six are dropped.
        /// </summary>
        public static IBetInfoViewModel CreateBetInfo(BetStatus? status, string attentionTag, string title, string odds,
            string blurb, string cancelReason, string voidReason, BoostType? boostType, string boostDescription, string MatchImage,
            string statusMarker, string betStatus, string gamePart, string attention, IInfoViewModel info1, IInfoViewModel info2,
            TeamInfo.ITeamScoreInfoViewModel info3, bool displayCashOut, bool expandable, bool expanded, bool? hasAvailableReplays,
            IEnumerable<IBetInfoViewModel> tipsManagement, bool isLoaded)
            => CreateBetInfo(status ?? BetStatus.Open, attentionTag, title, odds, blurb, cancelReason, voidReason, boostType,
                boostDescription, MatchImage, statusMarker, betStatus, gamePart, attention, info1, info2, info3);

        /// <summary>
        /// The two info strings are wrapped as titles of new info view models, so ResultInfo and
        /// WagerInfo are never null here, even for empty strings. description goes to
        /// SecondDescription. The cast holds because the full form always returns
        /// StorybookBetInfoViewModel.
        /// </summary>
        public static IBetInfoViewModel CreateBetInfo(BetStatus? selectionStatus, string topDescription = "", string title = "",
            string odds = "", string description = "", string statusTitle = "", string wagerInfo = "", string resultInfo = "",
            string issue = "", string marketName = "", string marketCategory = "", IBetBoostViewModel boostInfo = null,
            TeamInfo.ITeamScoreInfoViewModel teamScore = null, IInfoViewModel owner = null, bool showCheckIcon = false,
            bool showXIcon = false, bool isConnected = false, string imageUrl = "", IInfoViewModel boostOwner = null)
        {
            var betInfo = (StorybookBetInfoViewModel)CreateBetInfo(selectionStatus ?? BetStatus.Open, title: title, odds: odds,
                imageUrl: imageUrl, topDescription: topDescription, statusTitle: statusTitle, issue: issue, secondDescription: description,
                resultInfo: new StorybookInfoViewModel { Title = resultInfo }, wagerInfo: new StorybookInfoViewModel { Title = wagerInfo },
                teamScore: teamScore, isConnected: isConnected);
            // A null boostInfo keeps the empty boost that the full form created.
            betInfo.BetBoost = boostInfo ?? betInfo.BetBoost;
            return betInfo;
        }

        /// <summary>
        /// betTitle becomes the obsolete title, and each chain takes the first non-null value. For
        /// example, a null payout with outcome "+150" gives odds "+150". title becomes the wager
        /// info's title, and hasPayTable is passed on as the progressive-parlay flag.
        /// </summary>
        public static IBetInfoViewModel CreateBetInfo(BetStatus? status, string payout = null, string outcome = null,
            string betName = null, string name1 = null, string betTitle = "", string betType = null, string title = "",
            bool hasPayTable = false, IPayTableViewModel payTable = null, string settingsInfo = null, string footerNotification = "",
            string issuingMessage = "", TeamInfo.ITeamScoreInfoViewModel teamScore = null, bool nameIsPrimary = false)
            => CreateBetInfo(status ?? BetStatus.Open, betTitle, betName ?? name1 ?? "", payout ?? outcome ?? "",
                topDescription: settingsInfo ?? betType ?? "", statusTitle: footerNotification, issue: issuingMessage,
                wagerInfo: new StorybookInfoViewModel { Title = title }, teamScore: teamScore, payTableViewModel: payTable,
                isProgressiveParlay: hasPayTable);

        /// <summary>
        /// With neither team given, team 1 serves with 40 and team 2 has 30, and both use the
        /// default name. If only one team is given, the other stays null.
        /// </summary>
        public static TeamInfo.ITeamScoreInfoViewModel CreateTeamScore(
            TeamInfo.BetScoreInfoStatus tags = TeamInfo.BetScoreInfoStatus.None,
            string description = "2:16 Q3, 1st & 10 ATL 75",
            TeamInfo.ITeamInfoViewModel team1 = null,
            TeamInfo.ITeamInfoViewModel team2 = null
        )
        {
            return new StorybookTeamScoreViewModel
            {
                Tags = tags,
                Description = description,
                // Make sure team1 and team2 aren't passed as prameters or both are passed as parameters
                Team1 = team1 == null && team2 == null ? CreateTeamInfo(isServe: true, score: "40") : team1,
                Team2 = team1 == null && team2 == null ? CreateTeamInfo(isServe: false, score: "30") : team2,
            };
        }

        /// <summary>
        /// The icon address ends in a random number from 0 to 49, drawn from a new Random on each
        /// call, so icons can differ between otherwise equal teams.
        /// </summary>
        public static TeamInfo.ITeamInfoViewModel CreateTeamInfo(bool isServe = false,
        string score = "",
         string name = "ATL Falcons")
        {
            return new StorybookTeamInfoViewModel
            {
                IsServe = isServe,
                Score = score,
                IconUrl = $"https://picsum.photos/200?random={new Random().Next(50)}",
                Name = name
            };
        }

        /// <summary>
        /// When showSocial is false, this returns an empty instance rather than null. When it is
        /// true, the panel is visible only on the BettingGroups tab.
        /// </summary>
        public static IMyBetsSocialViewModel CreateSocialViewModel(bool showSocial, MainTab mainTab)
        {
            return showSocial ? new StorybookMyBetsSocialViewModel
            {
                IsSocialIntegrated = true,
                IsVisible = mainTab == MainTab.BettingGroups,
                Location = string.Empty,
                SelectedDisplayOption = SocialDisplayOptions.Show
            } : new StorybookMyBetsSocialViewModel();
        }
    }
}
