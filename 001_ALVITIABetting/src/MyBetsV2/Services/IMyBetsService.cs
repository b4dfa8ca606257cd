/*
 * Navigation and state for My Bets: login and leg tracking flags, plus opening game lines, events,
 * old bets and boost pages. The boost ladder takes an optional original percentage.
 */
namespace ALVITIA.Betting.MyBetsV2.Services
{
    public interface IMyBetsService
    {
        bool IsLoggedIn { get; }

        void OpenGameLines();
        void LogIn(string loginMessage);
        void GoToBetBoostLadder(string playerBonusId, int currentBoostPercentage, int? originalBoostPercentage = null);
        void OpenBetBoostMoreInfo();
        void OpenEvent(string eventId);
        void ViewOldBets();

        bool IsLegTrackingEnabled { get; }
    }
}
