using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using System;
using System.Collections.Generic;
using TeamInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    /// <summary>
    /// Builders for sample My Bets screens, bets, teams and social settings.
    /// </summary>
    static class MyBetsStorybookBuilder
    {
        /// <summary>
        /// The social view model is always built; showSocial decides both its content and
        /// IsSocialViewVisible.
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
        /// Indices are 1-based: pages = 2, rows = 3 gives two lists of three, indices 1 to 3 with
        /// page 1 or 2.
        /// </summary>
        public static IEnumerable<IEnumerable<IBetCombinationsViewModel>> CreateBetCombinations(int pages, int rows)
        {
            var combinationsPages = new List<List<IBetCombinationsViewModel>>();

            // Zero or negative pages give an empty outer list; zero rows give empty pages.
            for (var page = 1; page <= pages; page++)
            {
                var pageCombinations = new List<IBetCombinationsViewModel>();
                for (var index = 1; index < rows + 1; index++)
                {
                    pageCombinations.Add(new StorybookBetCombinationViewModel(index, page));
                }

                combinationsPages.Add(pageCombinations);
            }

            return combinationsPages;
        }


        /// <summary>
        /// Every boost field goes into a new boost view model, so BetBoost is never null even with
        /// no boost data.
        /// </summary>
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
            bool isProgressiveParlay = false)
        {
            // A null isWinningHeaderAvailable derives visibility from status: true only for Won or
            // CashOut.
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
                WagerInfo = wagerInfo,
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

        /// <summary>
        /// Default teams are supplied only when neither is passed; passing one leaves the other
        /// null.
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
        /// Each call picks a random icon id from 0 to 49, so repeated calls can give different
        /// icons.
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
        /// Returns an empty view model rather than null when social is off; when on, it is visible
        /// only on the BettingGroups tab.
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
