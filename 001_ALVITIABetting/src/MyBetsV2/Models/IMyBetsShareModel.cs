/*
 * Shares a bet under a given title.
 */
namespace ALVITIA.Betting.MyBetsV2.Models
{
    public interface IMyBetsShareModel
    {
        void Share(string betTitle);
    }
}
