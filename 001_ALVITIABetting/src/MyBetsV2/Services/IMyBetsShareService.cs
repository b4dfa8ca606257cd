/*
 * Shares a ShelbyBet under a title, asynchronously.
 */
using ALVITIA.Betting.Api.Shelby.Contracts;
using System.Threading.Tasks;

namespace ALVITIA.Betting.MyBetsV2.Services
{
    public interface IMyBetsShareService
    {
        Task ShareBet(ShelbyBet shelbyBet, string betTitle);
    }
}
