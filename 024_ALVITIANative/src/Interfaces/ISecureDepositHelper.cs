/*
 * Contract to open deposit, optionally given the extra balance needed, which is null when omitted.
 */
using System.Threading.Tasks;

namespace ALVITIA.Native.Interfaces
{
    public interface ISecureDepositHelper
    {
        Task<bool> GoToDeposit(decimal? additionalBalanceNeeded = null);
    }
}
