/*
 * Builds sample data for a progressive parlay slip and exposes it through one read-only property
 * set in the constructor. One InputStakeViewModel is created first and given both to the odds view
 * model and to the slip view model, so both hold the same stake object. Six sample picks with
 * short, medium and long text are combined with two payout options, services looked up from the
 * running app, and a mock tracker.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;

namespace ALVITIA.Betting.Storybook.ViewModels
{
    public class ProgressiveParlayPageViewModel : BaseViewModel
    {
        public SlipProgressiveParlayViewModel SlipProgressiveParlayViewModel { get; }
        public ProgressiveParlayPageViewModel()
        {
            // Sample data
            int sampleLineNumber = 50;
            const string sampleMarketId = "market1";

            // The two nulls and the type string are passed as they are; this same instance is
            // reused below rather than a second one being created.
            var sampleBetInfo = new InputStakeViewModel(null, null, "progressiveparlay");

            var sampleOdds = new SlipOddsViewModel(sampleBetInfo)
            {
                IsProgressiveParlay = true,
                DisplayOdds = "+3000",
            };

            // All three lines share the label "Over" and the number 50; only the first text
            // differs, growing from short through medium to long.
            var sampleLine = new SlipLineViewModel("Over 50", "Over", sampleLineNumber, null);
            var sampleLongLine = new SlipLineViewModel("Over 50 Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text", "Over", sampleLineNumber, null);
            var sampleMediumLine = new SlipLineViewModel("Over 50 Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text", "Over", sampleLineNumber, null);
            // The null-conditional access yields null for both services when NativeApp.Instance is
            // null, and those nulls are passed on to the slip view model unchanged.
            var navContext = ALVITIA.Native.NativeApp.Instance?.DependencyLocator.Get<INavigationContext>();
            var bettingFeatureManager = ALVITIA.Native.NativeApp.Instance?.DependencyLocator.Get<IBettingFeatureManagerHelper>();

            // Sample ProgressivePRaly Array
            ProgressiveParlayOption[] progressiveParlayOptions = new ProgressiveParlayOption[] {
                new ProgressiveParlayOption()
                {
                    // Each display string matches its decimal TrueOdds under the usual conversion:
                    // 7 gives (7 − 1) × 100 = +600, and 1.25 gives −100 / 0.25 = −400.
                    DisplayOdds = "+600",
                    TrueOdds = 7M,
                    NumberOfSelections = 4
                },
               new ProgressiveParlayOption()
                {
                    DisplayOdds = "-400",
                    TrueOdds = 1.25M,
                    NumberOfSelections = 3
                }
            };

            // Argument order is odds, navigation, stake, picks, options, feature manager, tracker;
            // the first four picks use the short line, the fifth the medium one, and only the last
            // passes true for its boolean argument and uses the long line.
            SlipProgressiveParlayViewModel = new SlipProgressiveParlayViewModel(sampleOdds,
                                                                                navContext,
                                                                                sampleBetInfo,
                                                                                new List<ProgressiveParlayPickInfoViewModel>() {
                                                                                    new ProgressiveParlayPickInfoViewModel(sampleLine, "Test", "TestEvent (Today)", "Test 2", false, "6456", "1",sampleMarketId),
                                                                                    new ProgressiveParlayPickInfoViewModel(sampleLine, "Test Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text", "TestEvent (Today)", "Test 2", false, "6456", "2",sampleMarketId),
                                                                                    new ProgressiveParlayPickInfoViewModel(sampleLine, "Test", "TestEvent (Today)", "Test 2 Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text", false, "6456", "3",sampleMarketId),
                                                                                    new ProgressiveParlayPickInfoViewModel(sampleLine, "Test Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text", "TestEvent (Today)", "Test 2 Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text", false, "6456", "4",sampleMarketId),
                                                                                    new ProgressiveParlayPickInfoViewModel(sampleMediumLine, "Test Plus Extra Text Plus Extra Text", "TestEvent (Today)", "Test 2 Plus Extra Text Plus Extra Text", false, "6456", "6",sampleMarketId),
                                                                                    new ProgressiveParlayPickInfoViewModel(sampleLongLine, "Test", "TestEvent (Today)", "Test 2", true, "6456", "7",sampleMarketId)
                                                                                }
                                                                                , progressiveParlayOptions, bettingFeatureManager, new MockXamarinTracker());
        }
    }
}
