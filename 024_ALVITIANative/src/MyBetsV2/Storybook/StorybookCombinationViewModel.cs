/*
 * Fake combination whose Title is page times index and whose Status is picked at random once, in
 * the constructor. For example, i 3 and page 2 give "6".
 */
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class StorybookCombinationViewModel : ICombinationViewModel
    {
        public StorybookCombinationViewModel(int i, int page)
        {
            Title = (page*i).ToString();
            var generator = new System.Random();
            // The upper bound is exclusive, so this yields 1 to 4 and each of the four listed
            // statuses is equally likely.
            var random = generator.Next(1, 5);
            Status = random switch
            {
                1 => BetStatus.Open,
                2 => BetStatus.Lost,
                3 => BetStatus.Won,
                4 => BetStatus.Draw,
                _ => BetStatus.Open
            };
        }
        
        public string Title { get; }
        
        
        public BetStatus Status { get; }
    }
}
