/*
 * A read-only pair of strings: a title and its info text.
 */
namespace ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo
{
    public interface IInfoViewModel
    {
        string Title { get; }
        string Info { get; }
    }
}
