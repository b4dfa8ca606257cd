/*
 * Which team serves: None is 0, Team1 is 1 and Team2 is 2.
 */
namespace ALVITIA.Betting.MyBetsV2.Providers
{
    public enum ServeState
    {
        None = 0, Team1, Team2
    }
}
