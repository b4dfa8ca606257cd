/*
 * Chooses the empty-state content for My Bets from the model's empty content type: title,
 * description, button text, icon and button command. Everything is read once in the constructor
 * into get-only properties, so a later change to the content type or tab needs a new instance
 * before it shows.
 */
using System.Windows.Input;
using ALVITIA.Betting.MyBetsV2.Models;
using ALVITIA.Native.MyBetsV2.ViewModels;
using Xamarin.Forms;
using static ALVITIA.Native.MyBetsV2.ViewModels.EmptyContentTypeEnum;

namespace ALVITIA.Betting.MyBetsV2.ViewModels
{
    public class MyBetsEmptyViewModel : ALVITIA.Foundation.Core.BaseViewModel, ALVITIA.Native.MyBetsV2.ViewModels.IMyBetsEmptyViewModel
    {
        public ICommand? Command { get; }
        public string? Title { get; }
        public string? Description { get;  }
        public string? ButtonText { get; }
        public string? Icon { get; }

        public MyBetsEmptyViewModel(IMyBetsModel myBetsModel)
        {
            // The content type is read once here. An unlisted value falls to the default case and
            // throws ArgumentOutOfRangeException.
            var contentType = Read(myBetsModel.EmptyContentType);

            switch (contentType)
            {
                // None leaves every field null so the view shows nothing.
                case None:
                    Command = null;
                    Title = null;
                    Description = null;
                    ButtonText = null;
                    Icon = null;
                    break;
                case NotLoggedIn:
                    Command = new Command(myBetsModel.LogIn);
                    Title = Strings.Bet_Not_Logged_In_Title;
                    Description = Strings.Bet_Not_Logged_In_Description;
                    ButtonText = Strings.Bet_Not_Logged_In_Button;
                    Icon = "mybets_login";
                    break;
                case NoBets:
                    Command = new Command(myBetsModel.OpenGameLines);
                    Title = Strings.Bet_Didnt_Placed_Any_Bets_Title;
                    // When there are no bets, the description depends on the selected tab, read
                    // directly from Tab.Value. A tab outside the five listed throws.
                    Description = myBetsModel.Tab.Value switch
                    {
                        BetTab.All => Strings.Bet_Didnt_Placed_Any_Bets_Description,
                        BetTab.Open => Strings.Bet_No_Open_Bets_Description,
                        BetTab.Settled => Strings.Bet_No_Settled_Bets_Description,
                        BetTab.Won => Strings.Bet_No_Won_Bets_Description,
                        BetTab.Lost => Strings.Bet_No_Lost_Bets_Description,
                        _ => throw new System.ArgumentOutOfRangeException()
                    };
                    ButtonText = Strings.Bet_Didnt_Placed_Any_Bets_Button;
                    Icon = "mybets_no_bets";
                    break;
                // Error offers Refresh as a retry and reuses the no-bets icon.
                case Error:
                    Command = new Command(myBetsModel.Refresh);
                    Title = Strings.Something_Went_Wrong_Title;
                    Description = Strings.Bet_Unknown_Error_Occurred;
                    ButtonText = Strings.EmptyStateButtonLabelRetry;
                    Icon = "mybets_no_bets";
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }
    }
}
