/*
 * Pay table row for stories. Its Title is built once in the constructor from the selection counts,
 * and status, odds and payout are stored as given.
 */
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class StorybookPayTableOutcomeViewModel : IPayTableOutcomeViewModel
    {
        public StorybookPayTableOutcomeViewModel(
            OutcomeStatus status,
            int totalNumberOfSelections, 
            int currentNumberOfSelections, 
            string displayOdds, 
            string payout, 
            bool isLosingOutcome = false)
        {
            Status = status;
            Title = BuildTitle(totalNumberOfSelections, currentNumberOfSelections, isLosingOutcome);
            DisplayOdds = displayOdds;
            Payout = payout;
        }

        public OutcomeStatus Status { get; }
        public string Title { get; }
        public string DisplayOdds { get; }
        public string Payout { get; }
        
        /// <summary>
        /// The losing flag is checked first and uses only currentNumber, so 3 gives "LESS THAN 3
        /// LEGS WIN". Otherwise equal counts of 4 give "ALL 4 LEGS WIN", and 2 of 4 gives "2 OF 4
        /// LEGS WIN".
        /// </summary>
        private string BuildTitle(int totalNumber, int currentNumber, bool isLosingOutcome)
        {
            if (isLosingOutcome)
            {
                return $"LESS THAN {currentNumber} LEGS WIN";
            }
            
            if (currentNumber == totalNumber)
            {
                return $"ALL {totalNumber} LEGS WIN";
            }

            return $"{currentNumber} OF {totalNumber} LEGS WIN";
        }
    }
}
