/*
 * Builds a storybook page that stacks one pay-table card per sample in a fixed static list. Each
 * sample pay table is placed inside a StorybookBetViewModel whose other fields are blank, null or
 * fixed. That bet is then wrapped in BetsWrapper.BetPayTableViewModel and set as a PayTable view's
 * BindingContext. Cards are added to StoriesLayout in list order, so the page shows the samples
 * from top to bottom as listed.
 */
using System.Collections.Generic;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.Storybook;
using ALVITIA.Native.MyBetsV2.Views.Cards;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayTablePage : ContentPage
    {
        /// <summary>
        /// Static and readonly, so every page instance renders the same four samples. Their
        /// startIndex, numberOfOutcomes and currentLevel values are 3, 4, 5 and 12, and their
        /// outcome lists hold 3, 3, 4 and 12 entries. Levels step down through each list, and each
        /// list ends with a Void entry that has isLosingLeg true, odds "–" and amount "bet losses".
        /// The samples cover Active/Lost, Pending, all-Won, and Active followed by ten Lost
        /// outcomes. Only the third sample sets numberOfVoids (6) and a comment; the rest pass 0
        /// and null.
        /// </summary>
        private static readonly IList<IPayTableViewModel> _payTableViewModels = new List<IPayTableViewModel>
        {
            new StorybookPayTableViewModel(
                startIndex: 3, numberOfOutcomes: 3, currentLevel: 3, outcomes: new List<IPayTableOutcomeViewModel>
                {
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Active, numberOfOutcomes: 3, level: 3, odds: "+125", amount: "$11.15", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Lost, numberOfOutcomes: 3, level: 2, odds: "-1000", amount: "$5.05", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Void, numberOfOutcomes: 3, level: 2, odds: "–", amount: "bet losses",  isLosingLeg: true)
                }, numberOfVoids: 0, comment: null),

            new StorybookPayTableViewModel(
                startIndex: 4, numberOfOutcomes: 4, currentLevel: 4, outcomes: new List<IPayTableOutcomeViewModel>
                {
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Pending, numberOfOutcomes: 4, level: 4, odds: "+400", amount: "$20.00", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Pending, numberOfOutcomes: 4, level: 3, odds: "-400", amount: "$6.25", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Void, numberOfOutcomes: 4, level: 3, odds: "–", amount: "bet losses",  isLosingLeg: true)
                }, numberOfVoids: 0, comment: null),

            new StorybookPayTableViewModel(
                startIndex: 5, numberOfOutcomes: 5, currentLevel: 5, outcomes: new List<IPayTableOutcomeViewModel>
                {
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Won, numberOfOutcomes: 5, level: 5, odds: "+600", amount: "$35.00", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Won, numberOfOutcomes: 5, level: 4, odds: "-400", amount: "$6.25", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Won, numberOfOutcomes: 5, level: 3, odds: "-100", amount: "$5.05", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Void, numberOfOutcomes: 5, level: 3, odds: "–", amount: "bet losses",  isLosingLeg: true)
                },
                numberOfVoids: 6,
                comment: "One or more of the legs has voided. Your new odds are reflected below"),

            new StorybookPayTableViewModel(
                startIndex: 12, numberOfOutcomes: 12, currentLevel: 12, outcomes: new List<IPayTableOutcomeViewModel>
                {
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Active, numberOfOutcomes: 12, level: 12, odds: "+600", amount: "$35.00", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Lost, numberOfOutcomes: 12, level: 11, odds: "-400", amount: "$6.25", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Lost, numberOfOutcomes: 12, level: 10, odds: "-400", amount: "$6.25", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Lost, numberOfOutcomes: 12, level: 9, odds: "-100", amount: "$5.05", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Lost, numberOfOutcomes: 12, level: 8, odds: "-100", amount: "$5.05", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Lost, numberOfOutcomes: 12, level: 7, odds: "-100", amount: "$5.05", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Lost, numberOfOutcomes: 12, level: 6, odds: "-100", amount: "$5.05", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Lost, numberOfOutcomes: 12, level: 5, odds: "-100", amount: "$5.05", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Lost, numberOfOutcomes: 12, level: 4, odds: "-100", amount: "$5.05", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Lost, numberOfOutcomes: 12, level: 3, odds: "-100", amount: "$5.05", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Lost, numberOfOutcomes: 12, level: 2, odds: "-100", amount: "$5.05", isLosingLeg: false),
                    new StorybookPayTableOutcomeViewModel(
                        OutcomeStatus.Void, numberOfOutcomes: 12, level: 2, odds: "–", amount: "bet losses",  isLosingLeg: true)
                }, numberOfVoids: 0, comment: null), };

        /// <summary>
        /// Builds one card per sample each time the page is constructed. There is no later refresh,
        /// so edits to the list take effect on the next page instance.
        /// </summary>
        public PayTablePage()
        {
            // Must run before the loop, because StoriesLayout is the element named in the XAML and
            // exists only after InitializeComponent.
            InitializeComponent();

            // Appends rather than inserts, so the card order matches the order of
            // _payTableViewModels.
            foreach (var payTableViewModel in _payTableViewModels)
            {
                // Only BetInfo.PayTable changes per iteration; every other bet field is the same
                // placeholder. Strings are empty, ResultInfo, WagerInfo, TeamScore, NestedBetsInfo
                // and OnTeamScoreClick are null, Status is Open, the boost label type is Boosted,
                // and IsProgressiveParlay and IsExpandable are true. The PayTable view binds to
                // the wrapper object, not to the pay table sample itself.
                this.StoriesLayout.Children.Add(new PayTable
                {
                    BindingContext = new BetsWrapper.BetPayTableViewModel(new StorybookBetViewModel
                    {
                        BetInfo = new StorybookBetInfoViewModel
                        {
                            Odds = "",
                            Title = "",
                            BetBoost = new StorybookBetBoostViewModel
                            {
                                OldOdds = "",
                                NewOdds = "",
                                BoostLabel = "",
                                BoostLabelType = BoostType.Boosted,
                                BoostDisclaimerText = ""
                            },
                            TopDescription = "",
                            StatusTitle = "",
                            Issue = "",
                            Status = BetStatus.Open,
                            SecondDescription = "",
                            ResultInfo = null,
                            WagerInfo = null,
                            TeamScore = null,
                            IsSGP = false,
                            IsConnected = false,
                            IsSGPx = false,
                            NestedBetsInfo = null,
                            PayTable = payTableViewModel,
                            IsWinningHeaderVisible = false,
                            OnTeamScoreClick = null,
                            IsProgressiveParlay = true
                        },
                        IsExpandable = true
                    })
                });
            }
        }
    }
}
