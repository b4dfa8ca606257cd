/*
 * Gets a stream URL for a provider event asynchronously, and exposes login and deposit checks
 * along with navigation to each.
 */
using System.Threading.Tasks;

namespace ALVITIA.Betting.EventDetails.Services
{
    public interface ILivestreamService
    {
        Task<string> GetStreamUrlAsync(string providerEventId);
        void GoToDeposit();
        void GoToLogin();
        bool IsAuthenticated();
        bool IsDepositAvailable();
    }
}
