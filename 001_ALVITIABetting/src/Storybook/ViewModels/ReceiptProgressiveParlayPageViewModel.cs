/*
 * Builds sample data for a progressive parlay receipt and exposes it through one read-only
 * property filled in the constructor. A SlipOddsViewModel is made only to carry the display odds,
 * which are read back and passed on as a string. Six sample picks with short, medium and long text
 * share one market id, and their count also forms the receipt title.
 */
using System.Collections.Generic;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;
using ALVITIA.Inf.Native.ViewModels;


namespace ALVITIA.Betting.Storybook.ViewModels
{
    public class ReceiptProgressiveParlayPageViewModel : BaseViewModel
    {
        public ReceiptProgressiveParlayViewModel ReceiptProgressiveParlayViewModel { get; }

        public ReceiptProgressiveParlayPageViewModel()
        {
            // Sample Data
            int sampleLineNumber = 50;
           
            // The stake view model is created inline and not kept; only DisplayOdds from this
            // object reaches the receipt.
            var sampleOdds = new SlipOddsViewModel(new InputStakeViewModel(null, null, "progressiveparlay"))
            {
                DisplayOdds = "+20000",
            };

            // All three lines share "Over" and 50; the first text grows from short through medium
            // to long.
            var sampleLine = new SlipLineViewModel("Over 50", "Over", sampleLineNumber, null);
            var sampleLongLine = new SlipLineViewModel("Over 50 Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text", "Over", sampleLineNumber, null);
            var sampleMediumLine = new SlipLineViewModel("Over 50 Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text", "Over", sampleLineNumber, null);
            // Picks use ids "1" to "6"; only the last one passes true for its boolean argument and
            // carries the long line.
            var ProgressiveParlayPicksInfo = new List<ProgressiveParlayPickInfoViewModel>() {
                                                                                    new ProgressiveParlayPickInfoViewModel(sampleLine, "Test", "TestEvent (Today)", "Test 2", false, "6456", "1","market1"),
                                                                                    new ProgressiveParlayPickInfoViewModel(sampleLine, "Test Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text", "TestEvent (Today)", "Test 2", false, "6456", "2","market1"),
                                                                                    new ProgressiveParlayPickInfoViewModel(sampleLine, "Test", "Test 2 Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text", "TestEvent (Today)", false, "6456", "3","market1"),
                                                                                    new ProgressiveParlayPickInfoViewModel(sampleLine, "Test Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text", "TestEvent (Today)", "Test 2 Plus Extra Text Plus Extra Text Plus Extra Text Plus Extra Text", false, "6456", "4","market1"),
                                                                                    new ProgressiveParlayPickInfoViewModel(sampleMediumLine, "Test Plus Extra Text Plus Extra Text", "Test 2 Plus Extra Text Plus Extra Text", "TestEvent (Today)", false, "6456", "5","market1"),
                                                                                    new ProgressiveParlayPickInfoViewModel(sampleLongLine, "Test", "TestEvent (Today)", "Test 2", true, "6456", "6","market1")
                                                                                };
            // The title comes from the list count, so six picks give "6 Pick Progressive Parlay",
            // and adding or removing a pick changes it with no other edit. The two leading
            // booleans are fixed at true and false.
            ReceiptProgressiveParlayViewModel = new ReceiptProgressiveParlayViewModel(true,
                                                                                    false, 
                                                                                    $"{ProgressiveParlayPicksInfo.Count} Pick Progressive Parlay", 
                                                                                    sampleOdds.DisplayOdds,
                                                                                    ProgressiveParlayPicksInfo);
        }
    }
}
