namespace ALVITIA.Betting.Services
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// This shares a bet from My Bets.
    /// </summary>
    public interface IBetSharingService
    {
        /// <summary>
        /// Share Bet - used by MyBets 
        /// </summary>
        Task ShareBet(string betName, string betStatus, int providerId, IEnumerable<string> receiptIds, IEnumerable<string> selectionIds);
    }
}
