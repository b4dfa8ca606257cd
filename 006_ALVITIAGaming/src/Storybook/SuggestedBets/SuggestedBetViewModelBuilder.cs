/*
 * Builds filled-in StorybookSuggestedBetViewModel instances for storybook samples, with a default
 * for every argument so callers can override only the text they want.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Storybook.SuggestedBets
{
    /// <summary>
    /// Holds the logic for getting a suggested bet's view model
    /// </summary>
    public abstract class SuggestedBetViewModelBuilder
    {
        public static StorybookSuggestedBetViewModel CreateBetViewModel(
                                                        string title = "Title",
                                                        string marketName = "Market",
                                                        string teams = "Team @ Team",
                                                        string time = "12 May, 8:00 PM",
                                                        string displayOdds = "+120")
        {
            // title becomes OutcomeLabel, teams becomes EventName and time becomes Timestamp;
            // calling with no arguments gives "Title", "Market", "Team @ Team" and "12 May, 8:00
            // PM".
            return new StorybookSuggestedBetViewModel()
            {
                OutcomeLabel = title,
                MarketName = marketName,
                EventName = teams,
                Timestamp = time
            };
        }
    }
}
